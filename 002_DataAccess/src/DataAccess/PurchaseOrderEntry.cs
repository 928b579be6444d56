/*
 * Maps rows of dbo.PurchaseOrderEntry for LINQ to SQL: one line of a purchase order, with item,
 * ordered quantity and price. Each setter ignores an equal value and otherwise raises
 * PropertyChanging, writes the field and raises PropertyChanged. That order lets a DataContext
 * capture the original value before it is overwritten.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Uses the dbo schema, unlike the mms tables mapped beside it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrderEntry")]
    public class PurchaseOrderEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every changing notification, so it allocates nothing and names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _PurchaseOrderID;

        private int _ItemID;

        private double _QuantityOrdered;

        private decimal _Price;

        public PurchaseOrderEntry()
        {
        }

        /// <summary>
        /// The database generates the key on insert, and AutoSync.OnInsert copies it back into _ID.
        /// UpdateCheck.Never leaves it out of concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int PurchaseOrderID
        {
            get
            {
                return this._PurchaseOrderID;
            }
            set
            {
                if ((this._PurchaseOrderID != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderID = value;
                    this.SendPropertyChanged("PurchaseOrderID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((this._ItemID != value))
                {
                    this.SendPropertyChanging();
                    this._ItemID = value;
                    this.SendPropertyChanged("ItemID");
                }
            }
        }

        /// <summary>
        /// Float NOT NULL, so fractional quantities such as 2.5 are kept as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantityOrdered", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public double QuantityOrdered
        {
            get
            {
                return this._QuantityOrdered;
            }
            set
            {
                if ((this._QuantityOrdered != value))
                {
                    this.SendPropertyChanging();
                    this._QuantityOrdered = value;
                    this.SendPropertyChanged("QuantityOrdered");
                }
            }
        }

        /// <summary>
        /// SQL Server money holds four decimal places, so a Price of 1.23456m loses its digits
        /// beyond the fourth when stored. Decimal != ignores scale, so setting 1.50m after 1.5m
        /// raises no events and the field keeps 1.5m.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so subclasses can change it; nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates new args that carry the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
