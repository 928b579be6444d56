using VeldaNor.DataAccess;
using RetailHero.POS.Core;

namespace VeldaNor
{
    public class ActiveUserHandler
    {
        public void InsertActiveUserRecord(int cashierId, string cashierName, string sessionKey)
        {
            
        }

        public void DeleteActiveUserRecord(string sessionKey)
        {
            

        }

        public bool ActiveUserRecordExists(string sessionKey)
        {
            return true;
        }
    }
}
