/*
 * Maps one row of the dbo.[Order] table to an object that LINQ to SQL can load, track and save,
 * and reports each property assignment to listeners. When it reads rows, LINQ to SQL writes the
 * private fields directly through each column's Storage name, so loading raises no events. Later
 * assignments go through the setters. Each setter raises PropertyChanging, stores the value, then
 * raises PropertyChanged, and does so only when the new value differs. Every column is marked
 * UpdateCheck.Never and DBTimeStamp is the version column, so conflict detection on update rests
 * on that rowversion alone. The database fills ID on insert, and DBTimeStamp on both insert and
 * update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace VeldaNor.DataAccess
{
    /// <summary>
    /// The brackets quote Order because it is a reserved word in SQL, and the mapper uses this name
    /// as written in its queries.
    /// </summary>
    [Table(Name="dbo.[Order]")]
    public class Order : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance, made in the static constructor, is passed to every PropertyChanging
        /// call, so a set allocates no args object for that event. It carries no property name, so
        /// a PropertyChanging listener cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs;

        private int _StoreID;

        private int _ID;

        private bool _Closed;

        private DateTime _Time;

        private int _Type;

        private string _Comment;

        private int _CustomerID;

        private int _ShipToID;

        private bool _DepositOverride;

        private decimal _Deposit;

        private decimal _Tax;

        private decimal _Total;

        private DateTime _LastUpdated;

        private DateTime _ExpirationOrDueDate;

        private bool _Taxable;

        private int _SalesRepID;

        private string _ReferenceNumber;

        private decimal _ShippingChargeOnOrder;

        private bool _ShippingChargeOverride;

        private int _ShippingServiceID;

        private string _ShippingTrackingNumber;

        private string _ShippingNotes;

        private Binary _DBTimeStamp;

        private int _ReasonCodeID;

        private int _ExchangeID;

        private int _ChannelType;

        private int _DefaultDiscountReasonCodeID;

        private int _DefaultReturnReasonCodeID;

        private int _DefaultTaxChangeReasonCodeID;

        /// <summary>
        /// Backing delegate lists for the two events. Each stays null while nobody is subscribed,
        /// and the Send methods test for that before calling.
        /// </summary>
        private PropertyChangingEventHandler propertyChangingHandler;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Leaves every field at its default: ints and decimals 0, bools false, strings and
        /// DBTimeStamp null, and dates DateTime.MinValue. A new order therefore needs its NOT NULL
        /// strings and its dates set before it is inserted.
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// UpdateCheck.Never, repeated on every column here, keeps the column's original value out
        /// of the WHERE clause of updates and deletes. The rowversion in DBTimeStamp does that job
        /// instead.
        /// </summary>
        [Column(Storage="_StoreID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int StoreID
        {
            get
            {
                return this._StoreID;
            }
            set
            {
                // Setting the value already held does nothing: no events fire and the change
                // tracker sees no edit. Assigning StoreID = 5 twice in a row therefore raises at
                // most one pair of events.
                if ((this._StoreID != value))
                {
                    // Changing must fire while the field still holds the old value. LINQ to SQL
                    // listens to this event to copy the entity's original state before the first
                    // edit, and it compares against that copy when it builds the UPDATE.
                    this.SendPropertyChanging();
                    this._StoreID = value;
                    // The name string must match the property name exactly, because listeners look
                    // properties up by it. Renaming the property without changing this string
                    // leaves listeners refreshing the wrong property or none.
                    this.SendPropertyChanged("StoreID");
                }
            }
        }

        /// <summary>
        /// The database assigns the identity value, so ID is 0 on a new object until it is
        /// inserted. AutoSync.OnInsert makes SubmitChanges read the generated key back into _ID
        /// after the insert. As primary key, ID also identifies the row in each UPDATE and DELETE.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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

        [Column(Storage="_Closed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Closed
        {
            get
            {
                return this._Closed;
            }
            set
            {
                if ((this._Closed != value))
                {
                    this.SendPropertyChanging();
                    this._Closed = value;
                    this.SendPropertyChanged("Closed");
                }
            }
        }

        /// <summary>
        /// SQL datetime cannot hold dates before the year 1753, so the default DateTime.MinValue
        /// (year 1) has no valid column value. The same holds for LastUpdated and
        /// ExpirationOrDueDate.
        /// </summary>
        [Column(Storage="_Time", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public DateTime Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                if ((this._Time != value))
                {
                    this.SendPropertyChanging();
                    this._Time = value;
                    this.SendPropertyChanged("Time");
                }
            }
        }

        [Column(Storage="_Type", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to the mapper, yet the field starts
        /// null. A new order therefore needs a string here, even an empty one, before insert, and
        /// NVarChar(255) caps it at 255 characters.
        /// </summary>
        [Column(Storage="_Comment", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String != compares the text, not the reference, so assigning an equal string
                // built elsewhere raises no events.
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [Column(Storage="_CustomerID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                if ((this._CustomerID != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerID = value;
                    this.SendPropertyChanged("CustomerID");
                }
            }
        }

        [Column(Storage="_ShipToID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ShipToID
        {
            get
            {
                return this._ShipToID;
            }
            set
            {
                if ((this._ShipToID != value))
                {
                    this.SendPropertyChanging();
                    this._ShipToID = value;
                    this.SendPropertyChanged("ShipToID");
                }
            }
        }

        [Column(Storage="_DepositOverride", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool DepositOverride
        {
            get
            {
                return this._DepositOverride;
            }
            set
            {
                if ((this._DepositOverride != value))
                {
                    this.SendPropertyChanging();
                    this._DepositOverride = value;
                    this.SendPropertyChanged("DepositOverride");
                }
            }
        }

        /// <summary>
        /// Money columns keep four decimal places, so a decimal with more digits, such as 12.34567,
        /// will not read back with the same value. Tax, Total and ShippingChargeOnOrder use the
        /// same column type.
        /// </summary>
        [Column(Storage="_Deposit", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal Deposit
        {
            get
            {
                return this._Deposit;
            }
            set
            {
                if ((this._Deposit != value))
                {
                    this.SendPropertyChanging();
                    this._Deposit = value;
                    this.SendPropertyChanged("Deposit");
                }
            }
        }

        [Column(Storage="_Tax", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this.SendPropertyChanging();
                    this._Tax = value;
                    this.SendPropertyChanged("Tax");
                }
            }
        }

        [Column(Storage="_Total", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if ((this._Total != value))
                {
                    this.SendPropertyChanging();
                    this._Total = value;
                    this.SendPropertyChanged("Total");
                }
            }
        }

        [Column(Storage="_LastUpdated", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public DateTime LastUpdated
        {
            get
            {
                return this._LastUpdated;
            }
            set
            {
                if ((this._LastUpdated != value))
                {
                    this.SendPropertyChanging();
                    this._LastUpdated = value;
                    this.SendPropertyChanged("LastUpdated");
                }
            }
        }

        [Column(Storage="_ExpirationOrDueDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public DateTime ExpirationOrDueDate
        {
            get
            {
                return this._ExpirationOrDueDate;
            }
            set
            {
                if ((this._ExpirationOrDueDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExpirationOrDueDate = value;
                    this.SendPropertyChanged("ExpirationOrDueDate");
                }
            }
        }

        [Column(Storage="_Taxable", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Taxable
        {
            get
            {
                return this._Taxable;
            }
            set
            {
                if ((this._Taxable != value))
                {
                    this.SendPropertyChanging();
                    this._Taxable = value;
                    this.SendPropertyChanged("Taxable");
                }
            }
        }

        [Column(Storage="_SalesRepID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SalesRepID
        {
            get
            {
                return this._SalesRepID;
            }
            set
            {
                if ((this._SalesRepID != value))
                {
                    this.SendPropertyChanging();
                    this._SalesRepID = value;
                    this.SendPropertyChanged("SalesRepID");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) caps this at 50 characters, a tighter limit than the 255 of Comment and
        /// ShippingTrackingNumber.
        /// </summary>
        [Column(Storage="_ReferenceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ReferenceNumber
        {
            get
            {
                return this._ReferenceNumber;
            }
            set
            {
                if ((this._ReferenceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ReferenceNumber = value;
                    this.SendPropertyChanged("ReferenceNumber");
                }
            }
        }

        [Column(Storage="_ShippingChargeOnOrder", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal ShippingChargeOnOrder
        {
            get
            {
                return this._ShippingChargeOnOrder;
            }
            set
            {
                if ((this._ShippingChargeOnOrder != value))
                {
                    this.SendPropertyChanging();
                    this._ShippingChargeOnOrder = value;
                    this.SendPropertyChanged("ShippingChargeOnOrder");
                }
            }
        }

        [Column(Storage="_ShippingChargeOverride", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool ShippingChargeOverride
        {
            get
            {
                return this._ShippingChargeOverride;
            }
            set
            {
                if ((this._ShippingChargeOverride != value))
                {
                    this.SendPropertyChanging();
                    this._ShippingChargeOverride = value;
                    this.SendPropertyChanged("ShippingChargeOverride");
                }
            }
        }

        [Column(Storage="_ShippingServiceID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ShippingServiceID
        {
            get
            {
                return this._ShippingServiceID;
            }
            set
            {
                if ((this._ShippingServiceID != value))
                {
                    this.SendPropertyChanging();
                    this._ShippingServiceID = value;
                    this.SendPropertyChanged("ShippingServiceID");
                }
            }
        }

        [Column(Storage="_ShippingTrackingNumber", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ShippingTrackingNumber
        {
            get
            {
                return this._ShippingTrackingNumber;
            }
            set
            {
                if ((this._ShippingTrackingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ShippingTrackingNumber = value;
                    this.SendPropertyChanged("ShippingTrackingNumber");
                }
            }
        }

        /// <summary>
        /// NText has no declared length, unlike the other string columns. Like them, it starts null
        /// on a new object and is declared NOT NULL.
        /// </summary>
        [Column(Storage="_ShippingNotes", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ShippingNotes
        {
            get
            {
                return this._ShippingNotes;
            }
            set
            {
                if ((this._ShippingNotes != value))
                {
                    this.SendPropertyChanging();
                    this._ShippingNotes = value;
                    this.SendPropertyChanged("ShippingNotes");
                }
            }
        }

        /// <summary>
        /// IsVersion makes this rowversion the concurrency token. Updates and deletes include its
        /// last loaded value in the WHERE clause, so if another writer has changed the row since,
        /// no row matches and SubmitChanges reports a change conflict. AutoSync.Always reads the
        /// new value back after every insert and update, because the database changes it on each
        /// write.
        /// </summary>
        [Column(Storage="_DBTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public Binary DBTimeStamp
        {
            get
            {
                return this._DBTimeStamp;
            }
            set
            {
                // Binary defines != over its bytes, so an instance holding the same bytes as the
                // current one counts as no change.
                if ((this._DBTimeStamp != value))
                {
                    this.SendPropertyChanging();
                    this._DBTimeStamp = value;
                    this.SendPropertyChanged("DBTimeStamp");
                }
            }
        }

        [Column(Storage="_ReasonCodeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ReasonCodeID
        {
            get
            {
                return this._ReasonCodeID;
            }
            set
            {
                if ((this._ReasonCodeID != value))
                {
                    this.SendPropertyChanging();
                    this._ReasonCodeID = value;
                    this.SendPropertyChanged("ReasonCodeID");
                }
            }
        }

        [Column(Storage="_ExchangeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ExchangeID
        {
            get
            {
                return this._ExchangeID;
            }
            set
            {
                if ((this._ExchangeID != value))
                {
                    this.SendPropertyChanging();
                    this._ExchangeID = value;
                    this.SendPropertyChanged("ExchangeID");
                }
            }
        }

        [Column(Storage="_ChannelType", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ChannelType
        {
            get
            {
                return this._ChannelType;
            }
            set
            {
                if ((this._ChannelType != value))
                {
                    this.SendPropertyChanging();
                    this._ChannelType = value;
                    this.SendPropertyChanged("ChannelType");
                }
            }
        }

        [Column(Storage="_DefaultDiscountReasonCodeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int DefaultDiscountReasonCodeID
        {
            get
            {
                return this._DefaultDiscountReasonCodeID;
            }
            set
            {
                if ((this._DefaultDiscountReasonCodeID != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultDiscountReasonCodeID = value;
                    this.SendPropertyChanged("DefaultDiscountReasonCodeID");
                }
            }
        }

        [Column(Storage="_DefaultReturnReasonCodeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int DefaultReturnReasonCodeID
        {
            get
            {
                return this._DefaultReturnReasonCodeID;
            }
            set
            {
                if ((this._DefaultReturnReasonCodeID != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultReturnReasonCodeID = value;
                    this.SendPropertyChanged("DefaultReturnReasonCodeID");
                }
            }
        }

        [Column(Storage="_DefaultTaxChangeReasonCodeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int DefaultTaxChangeReasonCodeID
        {
            get
            {
                return this._DefaultTaxChangeReasonCodeID;
            }
            set
            {
                if ((this._DefaultTaxChangeReasonCodeID != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultTaxChangeReasonCodeID = value;
                    this.SendPropertyChanged("DefaultTaxChangeReasonCodeID");
                }
            }
        }

        /// <summary>
        /// Explicit accessors keep the subscriber list in propertyChangingHandler. Delegate.Combine
        /// appends, so a handler added twice is called twice.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(Delegate.Combine(this.propertyChangingHandler, value)));
            }
            remove
            {
                // Delegate.Remove drops the last matching entry. Removing a handler that was never
                // added leaves the list unchanged, and removing the only one sets the field back
                // to null.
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

        /// <summary>
        /// Each setter calls this before the field changes, and it does nothing when there are no
        /// subscribers. Because it is protected virtual, a subclass can override it, and an
        /// override that skips the base call stops the event, including LINQ to SQL's tracking
        /// hook.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((null != this.propertyChangingHandler))
            {
                // Every subscriber receives the same shared args object.
                this.propertyChangingHandler(this, Order.emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((null != this.propertyChangedHandler))
            {
                // A new args object is built per call because, unlike PropertyChanging, each one
                // carries the name of the property that changed.
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs once, before the first Order is created or any static member is used, so
        /// emptyChangingEventArgs is never null when a setter passes it on.
        /// </summary>
        static Order()
        {
            Order.emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        }
    }
}
