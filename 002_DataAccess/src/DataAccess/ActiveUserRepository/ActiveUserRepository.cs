namespace VeldaNor.DataAccess.ActiveUserRepository
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Represents an ActiveUserRepository
    /// </summary>
    public class ActiveUserRepository
    {
        private readonly RMHStoreDataContext dataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveUserRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public ActiveUserRepository(
            SqlConnection connection)
        {
            this.dataContext = new RMHStoreDataContext(connection);
        }

        /// <summary>
        /// Inserts the ActiveUser.
        /// </summary>
        /// <param name="user">The object.</param>
        public void InsertActiveUser(
            ActiveUser user)
        {
            // Queued only; written when Save is called.
            this.dataContext.ActiveUsers.InsertOnSubmit(user);
        }

        /// <summary>
        /// Delete the ActiveUser.
        /// </summary>
        /// <param name="sessionkey">The object.</param>
        public void DeleteActiveUser(
            string sessionkey)
        {
            // Removes every row with this session key. If no row matches, nothing happens. Takes
            // effect on Save.
            this.dataContext.ActiveUsers.DeleteAllOnSubmit(this.dataContext.ActiveUsers.Where(user => user.SessionKey == sessionkey));
        }

        /// <summary>
        /// Checks for the active user session.
        /// </summary>
        /// <param name="sessionkey">The object.</param>
        public bool ActiveUserSessionExists(
            string sessionkey)
        {
            // Runs a query right away and is not affected by changes still waiting for Save.
            return this.dataContext.ActiveUsers.Any(user => user.SessionKey == sessionkey);
        }

        /// <summary>
        /// Checks if the active user is elevated.
        /// </summary>
        /// <param name="cashierId">The cashier ID.</param>
        /// <returns>Boolean value of whether user is elevated or not.</returns>
        public bool IsActiveUserElevated(
            int cashierId)
        {
            // True if any role row for the cashier is elevated; a cashier with no role rows gives
            // false.
            return this.dataContext.RMH_LoginRoles.Any(role => role.CashierID == cashierId && role.IsElevated);
        }
        
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            this.dataContext.SubmitChanges();
        }
    }
}
