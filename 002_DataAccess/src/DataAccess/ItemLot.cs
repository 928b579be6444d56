/*
 * Maps one row of the mms.ItemLot table for LINQ to SQL, with an identity primary key that the
 * database generates. Each setter stores a new value only when it differs from the current one. It
 * raises PropertyChanging before the store and PropertyChanged after it, which is how a
 * DataContext learns that the entity changed.
 */
namespace VeldaNor.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ItemLot")]
    public class ItemLot : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging event, so a listener cannot tell from it which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private int _ItemID;
        
        private string _ItemLookupCode;
        
        private System.DateTime _CreatedOn;

        private PropertyChangingEventHandler propertyChangingHandler;
        
        private PropertyChangedEventHandler propertyChangedHandler;

        public ItemLot()
        {
        }

        /// <summary>
        /// The database IDENTITY column assigns the ID, and AutoSync.OnInsert copies the generated
        /// value back into this property after an insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the current value again raises no events and leaves change tracking
                // untouched.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL")]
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
        /// The column is NVarChar(25) NOT NULL, so a null or over-long code fails at submit time in
        /// the database; the setter does no check of its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLookupCode", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
        public string ItemLookupCode
        {
            get
            {
                return this._ItemLookupCode;
            }
            set
            {
                if ((this._ItemLookupCode != value))
                {
                    this.SendPropertyChanging();
                    this._ItemLookupCode = value;
                    this.SendPropertyChanged("ItemLookupCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedOn", DbType="DateTime NOT NULL")]
        public System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                if ((this._CreatedOn != value))
                {
                    this.SendPropertyChanging();
                    this._CreatedOn = value;
                    this.SendPropertyChanged("CreatedOn");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                // Delegate.Combine and Delegate.Remove return new delegates, and removing the last
                // handler leaves the field null.
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(Delegate.Combine(this.propertyChangingHandler, value)));
            }
            remove
            {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(Delegate.Remove(this.propertyChangingHandler, value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            // The null check covers an entity with no listener attached. The event is sent before
            // the field is overwritten, so a listener still sees the old value.
            if ((null != this.propertyChangingHandler))
            {
                this.propertyChangingHandler(this, ItemLot.emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carries the property name, unlike the shared empty one used for
        /// PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((null != this.propertyChangedHandler))
            {
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
