/*
 * Exposes the store database through LINQ to SQL, with one property per mapped entity table, such
 * as item lots and their history, items, users, orders, purchase orders, customers, suppliers and
 * product lists. Both constructors share one static attribute-based mapping source. Queries built
 * on a table run against this context's connection when enumerated. Changes made through its
 * tables are written only when SubmitChanges is called on the same instance.
 */
namespace VeldaNor.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="RMHCentralStore1")]
    public partial class RMHStoreDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Built once and shared by all instances; it reads table and column mapping from the
        /// attributes on the entity classes.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Takes the connection string from application settings, so changing that setting
        /// retargets every context built with this constructor.
        /// </summary>
        public RMHStoreDataContext() :
                base(global::VeldaNor.Properties.Settings.Default.RMHCentralStore1ConnectionString1, mappingSource)
        {
        }

        /// <summary>
        /// Runs over a connection the caller already holds, with the same mapping as the default
        /// constructor.
        /// </summary>
        public RMHStoreDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable on access and returns a query root, so filters
        /// composed on it are translated to SQL rather than run in memory.
        /// </summary>
        public System.Data.Linq.Table<ItemLot> ItemLots
        {
            get
            {
                return this.GetTable<ItemLot>();
            }
        }

        public System.Data.Linq.Table<ItemLotActionHistory> ItemLotActionHistories
        {
            get
            {
                return this.GetTable<ItemLotActionHistory>();
            }
        }

        public System.Data.Linq.Table<ItemLotCode> ItemLotCodes
        {
            get
            {
                return this.GetTable<ItemLotCode>();
            }
        }

        public System.Data.Linq.Table<Item> Items
        {
            get
            {
                return this.GetTable<Item>();
            }
        }

        public System.Data.Linq.Table<ItemLotAttribute> ItemLotAttributes
        {
            get
            {
                return this.GetTable<ItemLotAttribute>();
            }
        }

        public System.Data.Linq.Table<ActiveUser> ActiveUsers
        {
            get
            {
                return this.GetTable<ActiveUser>();
            }
        }

        public System.Data.Linq.Table<RMH_LoginRole> RMH_LoginRoles
        {
            get
            {
                return this.GetTable<RMH_LoginRole>();
            }
        }

        public System.Data.Linq.Table<ExtendedProperty> ExtendedProperties
        {
            get
            {
                return this.GetTable<ExtendedProperty>();
            }
        }

        public System.Data.Linq.Table<PurchaseOrderEntry> PurchaseOrderEntries
        {
            get
            {
                return this.GetTable<PurchaseOrderEntry>();
            }
        }

        public System.Data.Linq.Table<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return this.GetTable<PurchaseOrder>();
            }
        }

        public System.Data.Linq.Table<OrderEntry> OrderEntries
        {
            get
            {
                return this.GetTable<OrderEntry>();
            }
        }

        public System.Data.Linq.Table<Order> Orders
        {
            get
            {
                return this.GetTable<Order>();
            }
        }

        public System.Data.Linq.Table<Customer> Customers
        {
            get
            {
                return this.GetTable<Customer>();
            }
        }

        public System.Data.Linq.Table<Supplier> Suppliers
        {
            get
            {
                return this.GetTable<Supplier>();
            }
        }

        public System.Data.Linq.Table<SupplierList> SupplierLists
        {
            get
            {
                return this.GetTable<SupplierList>();
            }
        }

        public System.Data.Linq.Table<ProductList> ProductLists
        {
            get
            {
                return this.GetTable<ProductList>();
            }
        }

        /// <summary>
        /// Entities read from this table are tracked by this context, and their changes are saved
        /// only through it.
        /// </summary>
        public System.Data.Linq.Table<ProductListEntry> ProductListEntries
        {
            get
            {
                return this.GetTable<ProductListEntry>();
            }
        }
    }
}
