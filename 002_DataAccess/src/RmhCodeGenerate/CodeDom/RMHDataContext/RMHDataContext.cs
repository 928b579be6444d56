namespace VeldaNor.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="RMHCentralStore1")]
    public partial class RMHStoreDataContext : System.Data.Linq.DataContext
    {

        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        public System.Data.Linq.Table<ItemLot> ItemLots
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ItemLotActionHistory> ItemLotActionHistories
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ItemLotCode> ItemLotCodes
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<Item> Items
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ItemLotAttribute> ItemLotAttributes
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ActiveUser> ActiveUsers
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<RMH_LoginRole> RMH_LoginRoles
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ExtendedProperty> ExtendedProperties
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<PurchaseOrderEntry> PurchaseOrderEntries
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<OrderEntry> OrderEntries
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<Order> Orders
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<Customer> Customers
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<Supplier> Suppliers
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<SupplierList> SupplierLists
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ProductList> ProductLists
        {
            get
            {
                return null;
            }
        }

        public System.Data.Linq.Table<ProductListEntry> ProductListEntries
        {
            get
            {
                return null;
            }
        }
    }
}
