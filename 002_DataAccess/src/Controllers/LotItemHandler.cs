/*
 * Resolves a scanned lot barcode to a lot code for the transaction's most recent item, and after a
 * sale updates each lot's stock and logs a sale or return history row. ProcessScannedLot must run
 * before AddItemEntryComment, because the lot code it finds is kept in a static field that
 * AddItemEntryComment then reads. Each public operation opens its own repository on a new
 * connection. UpdateLotItemCodeAttribute queues every change and writes them all with one Save at
 * the end.
 */
namespace VeldaNor.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using VeldaNor.Configuration;
    using VeldaNor.Constant;
    using VeldaNor.DataAccess;
    using VeldaNor.DataAccess.ActiveUserRepository;
    using VeldaNor.DataAccess.ExtendedPropertyRepository;
    using VeldaNor.DataAccess.LotRepository;
    using VeldaNor.Properties;
    using RetailHero.POS.Core.Services;
    using RetailHero.POS.Core.Shared.Contracts.Models;
    using RetailHero.POS.Core.Shared.Contracts.ViewModels;
    using RetailHero.POS.Core.Shared.Contracts.Views;
    using RetailHero.POS.Core.Shared.Enumerations;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    public class LotItemHandler
    {
        /// <summary>
        /// Must be set before any method runs, because lookups read the transaction's items; the
        /// controller sets it through an object initializer.
        /// </summary>
        private ITransaction transaction;
        /// <summary>
        /// Static, so the last scanned lot code is shared by every LotItemHandler instance, not
        /// only the one that stored it.
        /// </summary>
        private static string lotCodeDetails;
        public ITransaction Transaction
        {
            get
            {
                return this.transaction;
            }
            set
            {
                this.transaction = value;
            }
        }

        private static string LotCodeDetails
        {
            get
            {
                return lotCodeDetails;
            }
            set
            {
                lotCodeDetails = value;
            }
        }

        /// <summary>
        /// Updates the lot item code attribute.
        /// </summary>
        /// <param name="itemKeyLot">The item key lot.</param>
        public void UpdateLotItemCodeAttribute(
            Dictionary<int, string> itemKeyLot)
        {
            // The repository's data context only queues changes, so nothing reaches the database
            // until Save; if any item in the loop throws, Save is never reached and no queued
            // change is written.
            var lotRepository = CreateRepository();
            this.UpdateLotAttributes(lotRepository, itemKeyLot);
            lotRepository.Save();
        }

        /// <summary>
        /// Updates the lot attributes of the given items.
        /// </summary>
        /// <param name="lotRepository">The lot repository.</param>
        /// <param name="itemKeyLot">The item key lot.</param>
        private void UpdateLotAttributes(
            LotRepository lotRepository,
            Dictionary<int, string> itemKeyLot)
        {
            foreach (KeyValuePair<int, string> itemLot in itemKeyLot)
            {
                // First throws when no transaction item has the dictionary's entry key, so the
                // dictionary must only hold keys of items still in the transaction.
                ITransactionItem item = this.Transaction.Items.First(entry => entry.EntryKey == itemLot.Key);
                ItemLotCode itemLotCode = lotRepository.GetItemLotCodeFromItemID(item.ItemID, itemLot.Value);
                // Relies on both the lot code row and its attribute row existing; if either lookup
                // returns null, the next member access throws and the whole update is abandoned.
                ItemLotAttribute itemLotAttribute = lotRepository.GetItemLotAttributeFromLotCodeId(itemLotCode.ID);
                // Quantity is signed, so a return adds stock back; for example, attribute 10 with
                // item quantity -2 gives 12, and quantity 3 gives 7.
                itemLotAttribute.Quantity -= item.Quantity;
                itemLotAttribute.LastUpdated = DateTime.Now;
                lotRepository.UpdateItemLotAttribte(itemLotAttribute);
                // The history row keeps only the size of the change, and ActionType carries its
                // direction; for example, quantity -2 is stored as Return with 2.
                lotRepository.InsertItemActionHistory(new ItemLotActionHistory
                {
                    ItemLotCodeID = itemLotCode.ID,
                    ActionType = (int)(item.Quantity < 0 ? LotActionType.Return : LotActionType.Sale),
                    Quantity = Math.Abs(item.Quantity),
                    ActionDate = DateTime.Now
                });
            }
        }

        /// <summary>
        /// Process the scanned lot.
        /// </summary>
        /// <param name="barCodeInput">The barcode input.</param>
        /// <returns>The lotCode details</returns>
        public string ProcessScannedLot(string barCodeInput)
        {
            if (string.IsNullOrWhiteSpace(barCodeInput))
            {
                return null;
            }

            // Only the text before the first delimiter is the lot number; for example, "L1"
            // followed by the delimiter and "X" yields "L1". Input without the delimiter is used
            // whole, after trimming.
            string lotNumber = barCodeInput.Split(LotScanConfiguration.BarCodeDelimiter)[0].Trim();
            var lotRepository = CreateRepository();
            // Matches against the last item in the transaction, assuming the prompt belongs to the
            // item just scanned; Last throws if the transaction has no items.
            ItemLotCode itemLotCode = lotRepository.GetItemLotCodeFromItemID(this.Transaction.Items.Last().ItemID, lotNumber);
            // Null when the item has no such lot; the caller treats null as a rejected scan.
            LotCodeDetails = itemLotCode == null ? null : itemLotCode.LotCode;
            return LotCodeDetails;
        }

        /// <summary>
        /// Adds the item entry comment.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>ListofItems</returns>
        public Dictionary<int, string> AddItemEntryComment(ITransactionItem item)
        {
            // The comment is "Lot " plus the stored code; the returned single-entry dictionary
            // maps the item's entry key to that code, for the caller to merge.
            item.Comment = "Lot " + LotCodeDetails;
            return new Dictionary<int, string> { { item.EntryKey, LotCodeDetails } };
        }

        private static LotRepository CreateRepository()
        {
            // Each repository gets a fresh connection built from the configured connection string.
            return new LotRepository(new SqlConnection(Settings.Default.rmhcentralstore1ConnectionString));
        }
    }
}
