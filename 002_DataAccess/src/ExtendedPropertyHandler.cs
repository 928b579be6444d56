/*
 * Links the POS transaction to the special order records in the central store database. A special
 * order's products are added to a transaction, and the GUID of the chosen order is kept in static
 * state. AddOrderToSpecialOrder later uses that GUID to link a saved order, so it must first be
 * set by AddItemsToOrderBySpecialOrderGuid or SetSpecialOrderGuidFromOrderId. The server URL is
 * likewise held statically once SetModernSuiteServerUrl has run. Each method opens its own
 * repository, and the write methods call Save to commit.
 */
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using VeldaNor.DataAccess;
using VeldaNor.Properties;

namespace VeldaNor
{
    public class ExtendedPropertyHandler
    {
        /// <summary>
        /// These fields are static, so every instance and every caller in the process shares the
        /// selected special order.
        /// </summary>
        private static Guid guid;
        private static string modernSuiteServerUrlFromDB;

        public static Guid SpecialOrderGuid 
        {
            get
            {
                return guid;
            }
            set 
            {
                guid = value;
            }
        }

        public static string ModernSuiteServerUrl
        {
            get
            {
                return modernSuiteServerUrlFromDB;
            }
            set
            {
                modernSuiteServerUrlFromDB = value;
            } 
        }

        public void AddItemsToOrderBySpecialOrderGuid(ITransaction transaction, Guid specialOrderGuid)
        {
            ExtendedPropertyRepository repository = CreateRepository();
            // Purchase order products come first, then product list products. Concat does not
            // remove duplicates, so a product returned by both queries is added twice.
            foreach (SpecialOrderProduct product in repository.QuerySpecialOrderProductsForPurchaseOrder(specialOrderGuid)
                .Concat(repository.QuerySpecialOrderProductsForProductList(specialOrderGuid)))
            {
                transaction.AddItem(product.ItemID, product.Quantity, product.Price);
            }

            // This is reached only after every item was added, so an exception part way through
            // leaves the previous GUID in place.
            SpecialOrderGuid = specialOrderGuid;
        }

        public List<SpecialOrderCustomer> GetSpecialOrderCustomers()
        {
            return CreateRepository().QuerySpecialOrderCustomers();
        }

        public List<SpecialOrderCustomer> GetSpecialOrdersForCustomer(int customerId)
        {
            return CreateRepository().QuerySpecialOrderCustomers().Where(customer => customer.CustomerID == customerId).ToList();
        }

        public void AddOrderToSpecialOrder(int orderId, int cashierId)
        {
            ExtendedPropertyRepository repository = CreateRepository();
            repository.AddOrder(orderId, SpecialOrderGuid, cashierId);
            repository.Save();
        }

        public void AddSpecialOrderEntryComments(int orderId)
        {
            ExtendedPropertyRepository repository = CreateRepository();
            repository.AddOrderEntryComments(orderId);
            repository.Save();
        }

        public void SetSpecialOrderGuidFromOrderId(int orderId)
        {
            SpecialOrderGuid = CreateRepository().GetSpecialOrderGuidFromOrderId(orderId);
        }
   
        public static void SetModernSuiteServerUrl()
        {
            ModernSuiteServerUrl = CreateRepository().GetModernSuiteServerUrl();
        }

        public void DeleteSpecialOrderRecords(int orderId)
        {
            ExtendedPropertyRepository repository = CreateRepository();
            repository.DeleteSpecialOrderRecords(orderId);
            repository.Save();
        }

        private static ExtendedPropertyRepository CreateRepository()
        {
            return new ExtendedPropertyRepository(new SqlConnection(Settings.Default.rmhcentralstore1ConnectionString));
        }
    }
}
