namespace VeldaNor.DataAccess.LotRepository
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using VeldaNor.Controllers;
    using RetailHero.POS.Core.DataAccess.DataModel;
    using RetailHero.POS.Core.DataAccess.Helper;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    /// <summary>
    /// Represents a LotRepository
    /// </summary>
    public class LotRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LotRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public LotRepository(
            SqlConnection connection)
        {
            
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
            return null;
        }

        /// <summary>
        /// Gets the ItemID from LotNumber.
        /// </summary>
        /// <param name="lotNumber">The lot number.</param>
        /// <returns>The item identifier.</returns>
        public int GetItemIDFromLotNumber(
            string lotNumber)
        {
            return default(int);
        }

        /// <summary>
        /// Gets the ItemLotCode from LotNumber.
        /// </summary>
        /// <param name="lotNumber">The lot number.</param>
        /// <returns>LotCode as a ItemLotCode.</returns>
        public ItemLotCode GetItemLotCodeFromLotNumber(
            string lotNumber)
        {
            return null;
        }

        /// <summary>
        /// Gets the ItemLotAttribute from itemlotcodeid
        /// </summary>
        /// <param name="itemLotCodeId">The item lot code identifier.</param>
        /// <returns>The item lot attribute.</returns>
        public ItemLotAttribute GetItemLotAttributeFromLotCodeId(
            int itemLotCodeId)
        {
            return null;
        }

        /// <summary>
        /// Updates the item lot code.
        /// </summary>
        /// <param name="itemLotCode">The item lot code.</param>
        public void UpdateItemLotCode(
            ItemLotCode itemLotCode)
        {
            
        }
        
        /// <summary>
        /// Updates the item lot attribute.
        /// </summary>
        /// <param name="itemLotAttribute">The item lot attribute.</param>
        public void UpdateItemLotAttribte(
            ItemLotAttribute itemLotAttribute)
        {
            
        }

        /// <summary>
        /// Inserts the Item Action History.
        /// </summary>
        /// <param name="itemLotActionHistory">The item lot action history.</param>
        public void InsertItemActionHistory(
            ItemLotActionHistory itemLotActionHistory)
        {
            
        }

        /// <summary>
        /// Refreshes the repository.
        /// </summary>
        public void RefreshRepositoryData()
        {
            
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            
        }
    }
}
