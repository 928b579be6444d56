/*
 * Records, removes and checks cashier login sessions in the central store database, keyed by a
 * session key. Each call builds its own repository over a new SqlConnection from the configured
 * connection string, so nothing is kept between calls. The insert and delete methods call Save so
 * that their change is written.
 */
using System;
using System.Data.SqlClient;
using VeldaNor.DataAccess;
using VeldaNor.DataAccess.ActiveUserRepository;
using VeldaNor.Properties;
using RetailHero.POS.Core;

namespace VeldaNor
{
    public class ActiveUserHandler
    {
        public void InsertActiveUserRecord(int cashierId, string cashierName, string sessionKey)
        {
            ActiveUserRepository repository = CreateRepository();
            // LoginTime is stamped with the local machine time, not UTC.
            repository.InsertActiveUser(new ActiveUser { CashierID = cashierId, CashierName = cashierName, SessionKey = sessionKey, LoginTime = DateTime.Now });
            repository.Save();
        }

        public void DeleteActiveUserRecord(string sessionKey)
        {
            ActiveUserRepository repository = CreateRepository();
            repository.DeleteActiveUser(sessionKey);
            repository.Save();
        }

        public bool ActiveUserRecordExists(string sessionKey)
        {
            return CreateRepository().ActiveUserSessionExists(sessionKey);
        }

        private static ActiveUserRepository CreateRepository()
        {
            return new ActiveUserRepository(new SqlConnection(Settings.Default.rmhcentralstore1ConnectionString));
        }
    }
}
