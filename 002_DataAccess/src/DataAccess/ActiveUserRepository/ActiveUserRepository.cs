namespace VeldaNor.DataAccess.ActiveUserRepository
{
    using System;
    using System.Data.SqlClient;
    using RetailHero.POS.Core.DataAccess.DataModel;
    using RetailHero.POS.Core.DataAccess.Helper;

    /// <summary>
    /// Represents an ActiveUserRepository
    /// </summary>
    public class ActiveUserRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveUserRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public ActiveUserRepository(
            SqlConnection connection)
        {
            
        }

        /// <summary>
        /// Inserts the ActiveUser.
        /// </summary>
        /// <param name="user">The object.</param>
        public void InsertActiveUser(
            ActiveUser user)
        {
            
        }

        /// <summary>
        /// Delete the ActiveUser.
        /// </summary>
        /// <param name="sessionkey">The object.</param>
        public void DeleteActiveUser(
            string sessionkey)
        {
            
        }

        /// <summary>
        /// Checks for the active user session.
        /// </summary>
        /// <param name="sessionkey">The object.</param>
        public bool ActiveUserSessionExists(
            string sessionkey)
        {
            return true;
        }

        /// <summary>
        /// Checks if the active user is elevated.
        /// </summary>
        /// <param name="cashierId">The cashier ID.</param>
        /// <returns>Boolean value of whether user is elevated or not.</returns>
        public bool IsActiveUserElevated(
            int cashierId)
        {
            return true;
        }
        
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            
        }
    }
}
