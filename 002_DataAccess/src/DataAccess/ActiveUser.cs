/*
 * Maps rows of the mms.ActiveUser table to objects for LINQ to SQL, one property per column. Every
 * setter compares the new value with its backing field and acts only on a change: it raises
 * PropertyChanging before the write and PropertyChanged after it, which lets a DataContext track
 * edits. When loading rows, LINQ to SQL reads and writes the fields named in Storage directly.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ActiveUser")]
    public class ActiveUser : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging notification, so raising the event
        /// allocates nothing, and the event does not say which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _CashierID;

        private string _CashierName;

        private string _SessionKey;

        private System.DateTime _LoginTime;

        /// <summary>
        /// Parameterless, so LINQ to SQL can create an instance before it fills the fields from a
        /// row.
        /// </summary>
        public ActiveUser()
        {
        }

        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert copies the new value back into _ID
        /// after an insert. UpdateCheck.Never keeps this column, like every other one here, out of
        /// the optimistic concurrency check.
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

        /// <summary>
        /// Declared NOT NULL with at most 50 characters; the setter itself checks neither null nor
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashierName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string CashierName
        {
            get
            {
                return this._CashierName;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises no
                // events.
                if ((this._CashierName != value))
                {
                    this.SendPropertyChanging();
                    this._CashierName = value;
                    this.SendPropertyChanged("CashierName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionKey", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string SessionKey
        {
            get
            {
                return this._SessionKey;
            }
            set
            {
                if ((this._SessionKey != value))
                {
                    this.SendPropertyChanging();
                    this._SessionKey = value;
                    this.SendPropertyChanged("SessionKey");
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only, so assigning the same instant with a different Kind
        /// raises no events and the field keeps the old Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginTime", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime LoginTime
        {
            get
            {
                return this._LoginTime;
            }
            set
            {
                if ((this._LoginTime != value))
                {
                    this.SendPropertyChanging();
                    this._LoginTime = value;
                    this.SendPropertyChanged("LoginTime");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can extend or replace the notification. When no handler is
        /// attached, nothing is raised.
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
