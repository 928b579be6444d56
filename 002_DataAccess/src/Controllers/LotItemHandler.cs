namespace VeldaNor.Controllers
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using VeldaNor.Configuration;
    using VeldaNor.DataAccess.ActiveUserRepository;
    using VeldaNor.DataAccess.ExtendedPropertyRepository;
    using VeldaNor.DataAccess.LotRepository;
    using RetailHero.POS.Core.Services;
    using RetailHero.POS.Core.Shared.Contracts.Models;
    using RetailHero.POS.Core.Shared.Contracts.ViewModels;
    using RetailHero.POS.Core.Shared.Contracts.Views;
    using RetailHero.POS.Core.Shared.Enumerations;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    public class LotItemHandler
    {
        private ITransaction transaction;
        private static string lotCodeDetails;
        public ITransaction Transaction
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        private static string LotCodeDetails
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Updates the lot item code attribute.
        /// </summary>
        /// <param name="itemKeyLot">The item key lot.</param>
        public void UpdateLotItemCodeAttribute(
            Dictionary<int, string> itemKeyLot)
        {
            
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
            
        }

        /// <summary>
        /// Process the scanned lot.
        /// </summary>
        /// <param name="barCodeInput">The barcode input.</param>
        /// <returns>The lotCode details</returns>
        public string ProcessScannedLot(string barCodeInput)
        {
            return null;
        }

        /// <summary>
        /// Adds the item entry comment.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>ListofItems</returns>
        public Dictionary<int, string> AddItemEntryComment(ITransactionItem item)
        {
            return null;
        }
    }
}
