/*
 * Maps rows of mms.ItemLotActionHistory for LINQ to SQL. Each row carries an item lot code ID, an
 * integer action type, a quantity and a date. Every setter skips unchanged values and otherwise
 * raises PropertyChanging before the write and PropertyChanged after it, which a DataContext uses
 * to detect edits.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ItemLotActionHistory")]
    public class ItemLotActionHistory : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is reused for every changing notification, so it carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _ItemLotCodeID;

        private int _ActionType;

        private double _Quantity;

        private System.DateTime _ActionDate;

        public ItemLotActionHistory()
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
        /// Holds an ItemLotCode ID as a plain int. No association is mapped, so loading a history
        /// row does not load its lot code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLotCodeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ItemLotCodeID
        {
            get
            {
                return this._ItemLotCodeID;
            }
            set
            {
                if ((this._ItemLotCodeID != value))
                {
                    this.SendPropertyChanging();
                    this._ItemLotCodeID = value;
                    this.SendPropertyChanged("ItemLotCodeID");
                }
            }
        }

        /// <summary>
        /// Stored as a bare int; the class gives no meaning to its values and accepts any of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionType", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ActionType
        {
            get
            {
                return this._ActionType;
            }
            set
            {
                if ((this._ActionType != value))
                {
                    this.SendPropertyChanging();
                    this._ActionType = value;
                    this.SendPropertyChanged("ActionType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public double Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // Double != is true for NaN against NaN, so assigning NaN while the field already
                // holds NaN still raises both events. 0.0 and -0.0 compare equal and raise none.
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// DateTime != ignores Kind, so a change of Kind alone is neither stored nor notified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime ActionDate
        {
            get
            {
                return this._ActionDate;
            }
            set
            {
                if ((this._ActionDate != value))
                {
                    this.SendPropertyChanging();
                    this._ActionDate = value;
                    this.SendPropertyChanged("ActionDate");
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
        /// Virtual so subclasses can change the notification; it raises nothing when no handler is
        /// attached.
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
