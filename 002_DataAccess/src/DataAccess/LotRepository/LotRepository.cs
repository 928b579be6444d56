namespace VeldaNor.DataAccess.LotRepository
{
    using System;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Linq;
    using VeldaNor.Controllers;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    /// <summary>
    /// Represents a LotRepository
    /// </summary>
    public class LotRepository
    {
        private readonly RMHStoreDataContext dataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="LotRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public LotRepository(
            SqlConnection connection)
        {
            this.dataContext = new RMHStoreDataContext(connection);
        }

        /// <summary>
        /// Gets the ItemLotCode from itemID and lotCode
        /// </summary>
        /// <param name="itemID">The itemID.</param>
        /// <param name="lotCode">The lotCode.</param>
        /// <returns>The item lot code.</returns>
        public ItemLotCode GetItemLotCodeFromItemID(
            int itemID,
            string lotCode)
        {
            // Null when no lot with this code belongs to the item; the same code under a different
            // item does not match.
            return this.dataContext.ItemLotCodes.FirstOrDefault(lot => lot.ItemID == itemID && lot.LotCode == lotCode);
        }

        /// <summary>
        /// Gets the ItemID from LotNumber.
        /// </summary>
        /// <param name="lotNumber">The lot number.</param>
        /// <returns>The item identifier.</returns>
        public int GetItemIDFromLotNumber(
            string lotNumber)
        {
            // Returns 0 when no lot has this code.
            return this.dataContext.ItemLotCodes.Where(lot => lot.LotCode == lotNumber).Select(lot => lot.ItemID).FirstOrDefault();
        }

        /// <summary>
        /// Gets the ItemLotCode from LotNumber.
        /// </summary>
        /// <param name="lotNumber">The lot number.</param>
        /// <returns>LotCode as a ItemLotCode.</returns>
        public ItemLotCode GetItemLotCodeFromLotNumber(
            string lotNumber)
        {
            return this.dataContext.ItemLotCodes.FirstOrDefault(lot => lot.LotCode == lotNumber);
        }

        /// <summary>
        /// Gets the ItemLotAttribute from itemlotcodeid
        /// </summary>
        /// <param name="itemLotCodeId">The item lot code identifier.</param>
        /// <returns>The item lot attribute.</returns>
        public ItemLotAttribute GetItemLotAttributeFromLotCodeId(
            int itemLotCodeId)
        {
            // Null when the lot code has no attribute row.
            return this.dataContext.ItemLotAttributes.FirstOrDefault(attribute => attribute.ItemLotCodeID == itemLotCodeId);
        }

        /// <summary>
        /// Updates the item lot code.
        /// </summary>
        /// <param name="itemLotCode">The item lot code.</param>
        public void UpdateItemLotCode(
            ItemLotCode itemLotCode)
        {
            // Entities already tracked by this context return their original state and are not
            // attached again. Their changes are submitted anyway, and attaching a tracked entity
            // would throw.
            if (this.dataContext.ItemLotCodes.GetOriginalEntityState(itemLotCode) == null)
            {
                this.dataContext.ItemLotCodes.Attach(itemLotCode, true);
            }
        }
        
        /// <summary>
        /// Updates the item lot attribute.
        /// </summary>
        /// <param name="itemLotAttribute">The item lot attribute.</param>
        public void UpdateItemLotAttribte(
            ItemLotAttribute itemLotAttribute)
        {
            if (this.dataContext.ItemLotAttributes.GetOriginalEntityState(itemLotAttribute) == null)
            {
                // Attach with true marks the whole entity as modified, so Save writes it as an
                // update.
                this.dataContext.ItemLotAttributes.Attach(itemLotAttribute, true);
            }
        }

        /// <summary>
        /// Inserts the Item Action History.
        /// </summary>
        /// <param name="itemLotActionHistory">The item lot action history.</param>
        public void InsertItemActionHistory(
            ItemLotActionHistory itemLotActionHistory)
        {
            this.dataContext.ItemLotActionHistories.InsertOnSubmit(itemLotActionHistory);
        }

        /// <summary>
        /// Refreshes the repository.
        /// </summary>
        public void RefreshRepositoryData()
        {
            // Replaces cached values with database values and discards unsaved edits to lot codes
            // and attributes.
            this.dataContext.Refresh(RefreshMode.OverwriteCurrentValues, this.dataContext.ItemLotCodes);
            this.dataContext.Refresh(RefreshMode.OverwriteCurrentValues, this.dataContext.ItemLotAttributes);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            // Submits all queued inserts, updates and deletes from this context together.
            this.dataContext.SubmitChanges();
        }
    }
}
