namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using VeldaNor.Controllers;
    using VeldaNor.Exceptions;
    using RetailHero.POS.Core.DataAccess.DataModel;
    using RetailHero.POS.Core.DataAccess.Helper;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    /// <summary>
    /// Represents an ExtendedPropertyRepository
    /// </summary>
    public partial class ExtendedPropertyRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedPropertyRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public ExtendedPropertyRepository(
            SqlConnection connection)
        {
            
        }

        /// <summary>
        /// Gets the stored procedure for the given procedure type.
        /// </summary>
        /// <param name="procedure">The stored procedure type.</param>
        /// <returns>The stored procedure.</returns>
        private string GetStoredProcedure(
            ExtendedPropertyRepository.StoredProcedureType procedure)
        {
            return null;
        }

        /// <summary>
        /// Query for Active Special Orders for Customers from the extended properties repository.
        /// </summary>
        /// <returns>A list of Special Order Customers.</returns>
        public List<SpecialOrderCustomer> QuerySpecialOrderCustomers()
        {
            return null;
        }

        /// <summary>
        /// Query for Active Special Orders from the extended properties repository.
        /// </summary>
        /// <param name="customerId">The customer ID.</param>
        /// <returns>A SpecialOrderCustomer.</returns>
        public SpecialOrderCustomer QuerySpecialOrderCustomer(
            int customerId)
        {
            return null;
        }

        /// <summary>
        /// Queries for special order work orders by customer identifier.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <returns>A list of orders.</returns>
        public List<WorkOrder> QueryWorkOrdersByCustomerId(
            int customerId)
        {
            return null;
        }

        /// <summary>
        /// Queries for special orders by a work order ID.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrder> QuerySpecialOrdersByWorkOrderIdAndPurchaseOrder(
            int workOrderId)
        {
            return null;
        }

        /// <summary>
        /// Queries for special orders by a work order ID.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrder> QuerySpecialOrdersByWorkOrderIdAndProductList(
            int workOrderId)
        {
            return null;
        }

        /// <summary>
        /// Queries for special orders for customers.
        /// </summary>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrderCustomer> QuerySpecialOrdersForCustomers()
        {
            return null;
        }

        /// <summary>
        /// Queries for special orders for a customer.
        /// </summary>
        /// <param name="customerId">The customer ID.</param>
        /// <returns>A list of special orders.</returns>
        public SpecialOrderCustomer QuerySpecialOrdersForCustomer(
            int customerId)
        {
            return null;
        }

        /// <summary>
        /// Queries for the special order products.
        /// </summary>
        /// <param name="specialOrderGuid">The special order unique identifier.</param>
        /// <returns>A list of special order products.</returns>
        public SpecialOrderProduct[] QuerySpecialOrderProductsForPurchaseOrder(
            Guid specialOrderGuid)
        {
            return null;
        }

        /// <summary>
        /// Queries for the special order products.
        /// </summary>
        /// <param name="specialOrderGuid">The special order unique identifier.</param>
        /// <returns>A list of special order products.</returns>
        public SpecialOrderProduct[] QuerySpecialOrderProductsForProductList(
            Guid specialOrderGuid)
        {
            return null;
        }

        /// <summary>
        /// Adds the order.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        /// <param name="specialOrderGuid">The special order unique identifier.</param>
        /// <param name="cashierId">The cashier identifier.</param>
        public void AddOrder(
            int orderId,
            Guid specialOrderGuid,
            int cashierId)
        {
            
        }

        /// <summary>
        /// Gets the special order unique identifier.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        /// <returns>A Guid.</returns>
        public Guid GetSpecialOrderGuidFromOrderId(
            int orderId)
        {
            return default(Guid);
        }

        /// <summary>
        /// Adds the order entry comments.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        public void AddOrderEntryComments(
            int orderId)
        {
            
        }

        /// <summary>
        /// Gets the Modern Suite server URL.
        /// </summary>
        /// <returns>The endpoint url as a string.</returns>
        public string GetModernSuiteServerUrl()
        {
            return null;
        }

        /// <summary>
        /// Deletes the special order records.
        /// </summary>
        /// <param name="orderId">The special order identifier.</param>
        public void DeleteSpecialOrderRecords(
            int orderId)
        {
            
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            
        }

        private class OrderPurchasePair
        {
            private OrderEntry orderEntry;
            private PurchaseOrder purchaseOrder;
            
            public OrderEntry OrderEntry
            {
                get
                {
                    return null;
                }
                set
                {
                    
                }
            }
            
            public PurchaseOrder PurchaseOrder
            {
                get
                {
                    return null;
                }
                set
                {
                    
                }
            }
        }
    }
}
