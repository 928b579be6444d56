/*
 * Maps rows of mms.ItemLotCode for LINQ to SQL, pairing an item ID with a lot code string under a
 * generated key. The setters raise change notifications only when a value actually changes.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ItemLotCode")]
    public class ItemLotCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every changing notification, so none allocates; it names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _ItemID;

        private string _LotCode;

        /// <summary>
        /// Parameterless, so LINQ to SQL can create the object before it fills the fields from a
        /// row.
        /// </summary>
        public ItemLotCode()
        {
        }

        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert copies it back after an insert.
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
        /// Declared NOT NULL with at most 50 characters. String != compares contents with case, so
        /// changing "a1" to "A1" raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LotCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string LotCode
        {
            get
            {
                return this._LotCode;
            }
            set
            {
                if ((this._LotCode != value))
                {
                    this.SendPropertyChanging();
                    this._LotCode = value;
                    this.SendPropertyChanged("LotCode");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so subclasses can change it; with no subscriber, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
