/*
 * Maps rows of the mms.ExtendedProperty table for LINQ to SQL. Each row holds a special-order
 * Guid, an entity type name and ID, a string Value and a cashier ID. Setters act only when the
 * value differs, raising PropertyChanging before the write and PropertyChanged after it, so a
 * DataContext can track changes. LINQ to SQL itself fills the Storage fields directly.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ExtendedProperty")]
    public class ExtendedProperty : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging notification, so none allocates; it names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private System.Guid _SpecialOrderGuid;

        private string _EntityType;

        private int _EntityID;

        private string _Value;

        private int _CashierID;

        /// <summary>
        /// LINQ to SQL uses this parameterless constructor when it materializes a row.
        /// </summary>
        public ExtendedProperty()
        {
        }

        /// <summary>
        /// The database generates this key on insert, and AutoSync.OnInsert copies it back into
        /// _ID. A value set by hand on a new row is not what gets stored.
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
        /// Guid != compares by value, so assigning an equal Guid raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialOrderGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.Guid SpecialOrderGuid
        {
            get
            {
                return this._SpecialOrderGuid;
            }
            set
            {
                if ((this._SpecialOrderGuid != value))
                {
                    this.SendPropertyChanging();
                    this._SpecialOrderGuid = value;
                    this.SendPropertyChanged("SpecialOrderGuid");
                }
            }
        }

        /// <summary>
        /// EntityType and EntityID are independent columns; nothing in the class checks that they
        /// name an existing row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityType", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string EntityType
        {
            get
            {
                return this._EntityType;
            }
            set
            {
                if ((this._EntityType != value))
                {
                    this.SendPropertyChanging();
                    this._EntityType = value;
                    this.SendPropertyChanged("EntityType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int EntityID
        {
            get
            {
                return this._EntityID;
            }
            set
            {
                if ((this._EntityID != value))
                {
                    this.SendPropertyChanging();
                    this._EntityID = value;
                    this.SendPropertyChanged("EntityID");
                }
            }
        }

        /// <summary>
        /// The only column here that accepts null: it has no NOT NULL and CanBeNull keeps its
        /// default. Setting null over a non-null value raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashierID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int CashierID
        {
            get
            {
                return this._CashierID;
            }
            set
            {
                if ((this._CashierID != value))
                {
                    this.SendPropertyChanging();
                    this._CashierID = value;
                    this.SendPropertyChanged("CashierID");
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
        /// Each call builds a new PropertyChangedEventArgs carrying the property name, unlike the
        /// shared changing arguments.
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
