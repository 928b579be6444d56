using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using VeldaNor.DataAccess;

namespace VeldaNor
{
    public class ExtendedPropertyHandler
    {
        private static Guid guid;
        private static string modernSuiteServerUrlFromDB;

        public static Guid SpecialOrderGuid 
        {
            get
            {
                return default;
            }
            set 
            {
                
            }
        }

        public static string ModernSuiteServerUrl
        {
            get
            {
                return null;
            }
            set
            {
             
            } 
        }

        public void AddItemsToOrderBySpecialOrderGuid(ITransaction transaction, Guid specialOrderGuid)
        {
            
        }

        public List<SpecialOrderCustomer> GetSpecialOrderCustomers()
        {
            return null;
        }

        public List<SpecialOrderCustomer> GetSpecialOrdersForCustomer(int customerId)
        {
            return null;
        }

        public void AddOrderToSpecialOrder(int orderId, int cashierId)
        {

        }

        public void AddSpecialOrderEntryComments(int orderId)
        {
            
        }

        public void SetSpecialOrderGuidFromOrderId(int orderId)
        {
            
        }
   
        public static void SetModernSuiteServerUrl()
        {
            
        }

        public void DeleteSpecialOrderRecords(int orderId)
        {
         
        }
    }
}
