/*
 * Maps rows of mms.ProductListEntry for LINQ to SQL: each row puts a quantity of one item on a
 * list identified by ProductListID. Setters write only when the value differs and wrap the write
 * in PropertyChanging and PropertyChanged, so a DataContext can track the edit.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ProductListEntry")]
    public class ProductListEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every changing notification, so it allocates nothing and names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _ProductListID;

        private int _ItemID;

        private double _Quantity;

        public ProductListEntry()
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

        /// <summary>
        /// ProductListID and ItemID are plain ints with no mapped association, and nothing here
        /// stops the same item from appearing twice on a list.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductListID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ProductListID
        {
            get
            {
                return this._ProductListID;
            }
            set
            {
                if ((this._ProductListID != value))
                {
                    this.SendPropertyChanging();
                    this._ProductListID = value;
                    this.SendPropertyChanged("ProductListID");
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
        /// Stored as Float, so fractional quantities such as 0.5 are kept; the class puts no bound
        /// on the value or its sign.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public double Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // For double, NaN != NaN is true, so assigning NaN over NaN raises both events
                // again.
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carrying the property name is built on each call.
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
