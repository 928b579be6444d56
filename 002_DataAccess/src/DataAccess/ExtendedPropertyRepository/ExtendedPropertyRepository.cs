namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using VeldaNor.Controllers;
    using RetailHero.POS.Core.Shared.Helpers.Log;

    /// <summary>
    /// Represents an ExtendedPropertyRepository
    /// </summary>
    public partial class ExtendedPropertyRepository
    {
        /// <summary>
        /// EntityType tells the kinds of ExtendedProperties rows apart. A shared SpecialOrderGuid
        /// links an Order row to its PurchaseOrder and ProductList rows.
        /// </summary>
        private const string OrderEntityType = "Order";
        private const string PurchaseOrderEntityType = "PurchaseOrder";
        private const string ProductListEntityType = "ProductList";
        /// <summary>
        /// Rows of this type hold the server address in Value and are not tied to an order.
        /// </summary>
        private const string ModernSuiteServerUrlEntityType = "ModernSuiteServerUrl";

        private readonly RMHStoreDataContext dataContext;

        /// <summary>
        /// Names the queries that run as stored procedures.
        /// </summary>
        public enum StoredProcedureType
        {
            SpecialOrderCustomers,
            SpecialOrderCustomer
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedPropertyRepository"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public ExtendedPropertyRepository(
            SqlConnection connection)
        {
            this.dataContext = new RMHStoreDataContext(connection);
        }

        /// <summary>
        /// Gets the stored procedure for the given procedure type.
        /// </summary>
        /// <param name="procedure">The stored procedure type.</param>
        /// <returns>The stored procedure.</returns>
        private string GetStoredProcedure(
            ExtendedPropertyRepository.StoredProcedureType procedure)
        {
            // The default also covers SpecialOrderCustomers and any value added later.
            switch (procedure)
            {
                case StoredProcedureType.SpecialOrderCustomer:
                    // ExecuteQuery sends {0} as a SQL parameter rather than pasting the value into
                    // the text.
                    return "EXEC mms.GetSpecialOrderCustomer @CustomerID = {0}";
                default:
                    return "EXEC mms.GetSpecialOrderCustomers";
            }
        }

        /// <summary>
        /// Query for Active Special Orders for Customers from the extended properties repository.
        /// </summary>
        /// <returns>A list of Special Order Customers.</returns>
        public List<SpecialOrderCustomer> QuerySpecialOrderCustomers()
        {
            return this.dataContext.ExecuteQuery<SpecialOrderCustomer>(
                this.GetStoredProcedure(StoredProcedureType.SpecialOrderCustomers)).ToList();
        }

        /// <summary>
        /// Query for Active Special Orders from the extended properties repository.
        /// </summary>
        /// <param name="customerId">The customer ID.</param>
        /// <returns>A SpecialOrderCustomer.</returns>
        public SpecialOrderCustomer QuerySpecialOrderCustomer(
            int customerId)
        {
            // Null when the procedure returns no row for the customer.
            return this.dataContext.ExecuteQuery<SpecialOrderCustomer>(
                this.GetStoredProcedure(StoredProcedureType.SpecialOrderCustomer), customerId).FirstOrDefault();
        }

        /// <summary>
        /// Queries for special order work orders by customer identifier.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <returns>A list of orders.</returns>
        public List<WorkOrder> QueryWorkOrdersByCustomerId(
            int customerId)
        {
            // Only Order rows are joined, matching EntityID to the order ID.
            return (from property in this.dataContext.ExtendedProperties
                    join order in this.dataContext.Orders on property.EntityID equals order.ID
                    where property.EntityType == OrderEntityType && order.CustomerID == customerId
                    select new WorkOrder { OrderID = order.ID, CustomerID = order.CustomerID, SpecialOrderGuid = property.SpecialOrderGuid })
                    .ToList();
        }

        /// <summary>
        /// Queries for special orders by a work order ID.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrder> QuerySpecialOrdersByWorkOrderIdAndPurchaseOrder(
            int workOrderId)
        {
            return this.QuerySpecialOrdersByWorkOrderId(workOrderId, PurchaseOrderEntityType)
                .Select(guid => new SpecialOrder { SpecialOrderGuid = guid, WorkOrderID = workOrderId, Products = this.QuerySpecialOrderProductsForPurchaseOrder(guid) })
                .ToList();
        }

        /// <summary>
        /// Queries for special orders by a work order ID.
        /// </summary>
        /// <param name="workOrderId">The work order identifier.</param>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrder> QuerySpecialOrdersByWorkOrderIdAndProductList(
            int workOrderId)
        {
            return this.QuerySpecialOrdersByWorkOrderId(workOrderId, ProductListEntityType)
                .Select(guid => new SpecialOrder { SpecialOrderGuid = guid, WorkOrderID = workOrderId, Products = this.QuerySpecialOrderProductsForProductList(guid) })
                .ToList();
        }

        /// <summary>
        /// Queries for the special orders of a work order that are kept as the given entity type.
        /// </summary>
        private List<Guid> QuerySpecialOrdersByWorkOrderId(
            int workOrderId,
            string entityType)
        {
            // Self-join: the Order row for the work order supplies the GUIDs, then rows of the
            // requested type with the same GUID are kept. Distinct returns each GUID once, even
            // when several rows match.
            return (from workOrder in this.dataContext.ExtendedProperties
                    join property in this.dataContext.ExtendedProperties on workOrder.SpecialOrderGuid equals property.SpecialOrderGuid
                    where workOrder.EntityType == OrderEntityType && workOrder.EntityID == workOrderId && property.EntityType == entityType
                    select property.SpecialOrderGuid).Distinct().ToList();
        }

        /// <summary>
        /// Queries for special orders for customers.
        /// </summary>
        /// <returns>A list of special orders.</returns>
        public List<SpecialOrderCustomer> QuerySpecialOrdersForCustomers()
        {
            // Distinct queries each customer once, even if the list repeats a customer. An entry
            // can be null when the single-customer procedure returns nothing.
            return this.QuerySpecialOrderCustomers()
                .Select(customer => customer.CustomerID).Distinct()
                .Select(this.QuerySpecialOrdersForCustomer).ToList();
        }

        /// <summary>
        /// Queries for special orders for a customer.
        /// </summary>
        /// <param name="customerId">The customer ID.</param>
        /// <returns>A list of special orders.</returns>
        public SpecialOrderCustomer QuerySpecialOrdersForCustomer(
            int customerId)
        {
            SpecialOrderCustomer customer = this.QuerySpecialOrderCustomer(customerId);
            if (customer != null)
            {
                // For each work order, purchase order specials come before product list specials.
                customer.SpecialOrders = this.QueryWorkOrdersByCustomerId(customerId)
                    .SelectMany(workOrder => this.QuerySpecialOrdersByWorkOrderIdAndPurchaseOrder(workOrder.OrderID)
                        .Concat(this.QuerySpecialOrdersByWorkOrderIdAndProductList(workOrder.OrderID)))
                    .ToList();
            }

            return customer;
        }

        /// <summary>
        /// Queries for the special order products.
        /// </summary>
        /// <param name="specialOrderGuid">The special order unique identifier.</param>
        /// <returns>A list of special order products.</returns>
        public SpecialOrderProduct[] QuerySpecialOrderProductsForPurchaseOrder(
            Guid specialOrderGuid)
        {
            // Price is taken from the purchase order entry.
            return (from property in this.dataContext.ExtendedProperties
                    join entry in this.dataContext.PurchaseOrderEntries on property.EntityID equals entry.PurchaseOrderID
                    where property.EntityType == PurchaseOrderEntityType && property.SpecialOrderGuid == specialOrderGuid
                    select new SpecialOrderProduct { ItemID = entry.ItemID, Quantity = entry.QuantityOrdered, Price = entry.Price })
                    .ToArray();
        }

        /// <summary>
        /// Queries for the special order products.
        /// </summary>
        /// <param name="specialOrderGuid">The special order unique identifier.</param>
        /// <returns>A list of special order products.</returns>
        public SpecialOrderProduct[] QuerySpecialOrderProductsForProductList(
            Guid specialOrderGuid)
        {
            // Price is taken from the item record, not from the product list entry.
            return (from property in this.dataContext.ExtendedProperties
                    join entry in this.dataContext.ProductListEntries on property.EntityID equals entry.ProductListID
                    join item in this.dataContext.Items on entry.ItemID equals item.ID
                    where property.EntityType == ProductListEntityType && property.SpecialOrderGuid == specialOrderGuid
                    select new SpecialOrderProduct { ItemID = entry.ItemID, Quantity = entry.Quantity, Price = item.Price })
                    .ToArray();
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
            this.dataContext.ExtendedProperties.InsertOnSubmit(new ExtendedProperty
            {
                SpecialOrderGuid = specialOrderGuid,
                EntityType = OrderEntityType,
                EntityID = orderId,
                CashierID = cashierId
            });
        }

        /// <summary>
        /// Gets the special order unique identifier.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        /// <returns>A Guid.</returns>
        public Guid GetSpecialOrderGuidFromOrderId(
            int orderId)
        {
            // Guid.Empty when the order has no Order row.
            return this.dataContext.ExtendedProperties
                .Where(property => property.EntityType == OrderEntityType && property.EntityID == orderId)
                .Select(property => property.SpecialOrderGuid)
                .FirstOrDefault();
        }

        /// <summary>
        /// Adds the order entry comments.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        public void AddOrderEntryComments(
            int orderId)
        {
            // With Guid.Empty, only purchase order rows stored with an empty GUID can match.
            Guid specialOrderGuid = this.GetSpecialOrderGuidFromOrderId(orderId);
            // Order entries are matched to purchase order entries by item ID. If several purchase
            // orders share an item, the same entry matches more than once and the last pair's PO
            // number wins.
            var pairs = from property in this.dataContext.ExtendedProperties
                        join purchaseOrder in this.dataContext.PurchaseOrders on property.EntityID equals purchaseOrder.ID
                        join purchaseOrderEntry in this.dataContext.PurchaseOrderEntries on purchaseOrder.ID equals purchaseOrderEntry.PurchaseOrderID
                        join orderEntry in this.dataContext.OrderEntries on purchaseOrderEntry.ItemID equals orderEntry.ItemID
                        where property.EntityType == PurchaseOrderEntityType && property.SpecialOrderGuid == specialOrderGuid && orderEntry.OrderID == orderId
                        select new OrderPurchasePair { OrderEntry = orderEntry, PurchaseOrder = purchaseOrder };

            // The query is materialised before the entities are changed. The comments are tracked
            // changes and are written only on Save.
            foreach (OrderPurchasePair pair in pairs.ToList())
            {
                pair.OrderEntry.Comment = "Special Order PO " + pair.PurchaseOrder.PONumber;
            }
        }

        /// <summary>
        /// Gets the Modern Suite server URL.
        /// </summary>
        /// <returns>The endpoint url as a string.</returns>
        public string GetModernSuiteServerUrl()
        {
            // Returns the first matching row's value, or null when there is none.
            return this.dataContext.ExtendedProperties
                .Where(property => property.EntityType == ModernSuiteServerUrlEntityType)
                .Select(property => property.Value)
                .FirstOrDefault();
        }

        /// <summary>
        /// Deletes the special order records.
        /// </summary>
        /// <param name="orderId">The special order identifier.</param>
        public void DeleteSpecialOrderRecords(
            int orderId)
        {
            // Queued only; the rows are deleted on Save.
            this.dataContext.ExtendedProperties.DeleteAllOnSubmit(
                this.dataContext.ExtendedProperties.Where(property => property.EntityType == OrderEntityType && property.EntityID == orderId));
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            this.dataContext.SubmitChanges();
        }

        /// <summary>
        /// Holds both tracked entities from the join, so the order entry can be changed and saved.
        /// </summary>
        private class OrderPurchasePair
        {
            private OrderEntry orderEntry;
            private PurchaseOrder purchaseOrder;
            
            public OrderEntry OrderEntry
            {
                get
                {
                    return this.orderEntry;
                }
                set
                {
                    this.orderEntry = value;
                }
            }
            
            public PurchaseOrder PurchaseOrder
            {
                get
                {
                    return this.purchaseOrder;
                }
                set
                {
                    this.purchaseOrder = value;
                }
            }
        }
    }
}
