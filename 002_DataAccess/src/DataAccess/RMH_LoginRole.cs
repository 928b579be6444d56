/*
 * Maps rows of dbo.RMH_LoginRole for LINQ to SQL, linking a cashier ID to an IsElevated flag under
 * a generated key. The setters raise PropertyChanging and PropertyChanged only when the value
 * differs.
 */
namespace VeldaNor.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RMH_LoginRole")]
    public class RMH_LoginRole : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every changing notification; it names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _CashierID;

        private bool _IsElevated;

        public RMH_LoginRole()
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
        /// Nothing here makes CashierID unique, so several rows may exist for one cashier.
        /// </summary>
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
        /// Bit NOT NULL maps to a non-nullable bool, so a new instance starts as false until it is
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsElevated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsElevated
        {
            get
            {
                return this._IsElevated;
            }
            set
            {
                // Toggling from false to true or back raises both events; assigning the current
                // value raises none.
                if ((this._IsElevated != value))
                {
                    this.SendPropertyChanging();
                    this._IsElevated = value;
                    this.SendPropertyChanged("IsElevated");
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
        /// Virtual so subclasses can change it; nothing is raised when no handler is attached.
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
