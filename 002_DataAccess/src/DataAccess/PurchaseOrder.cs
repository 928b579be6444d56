/*
 * Maps one row of the dbo.PurchaseOrder table to a LINQ to SQL entity, with one CLR property per
 * column and each column's SQL type, nullability and key role recorded in its ColumnAttribute.
 * Each property keeps its value in a private backing field, which LINQ to SQL reads and writes
 * directly through the Storage name when it loads rows and syncs database-generated values. When a
 * setter changes a value, it runs a fixed sequence: the partial OnXChanging hook, the
 * PropertyChanging event, the field write, the PropertyChanged event, and then the partial
 * OnXChanged hook. A DataContext that tracks the object uses the PropertyChanging event to copy
 * the original values before the first edit. Update conflicts are detected only through the
 * DBTimeStamp rowversion column, because every other column opts out with UpdateCheck.Never.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace VeldaNor.DataAccess
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PurchaseOrder")]
    public partial class PurchaseOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every object and passed to every PropertyChanging
        /// notification. Handlers therefore get an empty property name and cannot tell which member
        /// is about to change; only PropertyChanged carries the specific name. Reusing one instance
        /// avoids an allocation on each setter call. The static constructor at the bottom of the
        /// class assigns it before any instance can exist, so it is never null when a setter fires.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs;

        /// <summary>
        /// Like the other column fields, LINQ to SQL writes this field directly when it
        /// materializes a row, so loaded values raise no change events.
        /// </summary>
        private System.DateTime _LastUpdated;

        private string _POTitle;

        private int _POType;

        private int _StoreID;

        private int _WorksheetID;

        /// <summary>
        /// Holds the identity key. It stays 0 on a new object unless assigned, and after
        /// SubmitChanges inserts the row, the database-generated number is copied back into this
        /// field.
        /// </summary>
        private int _ID;

        private string _PONumber;

        private short _Status;

        private System.DateTime _DateCreated;

        private string _To;

        private string _ShipTo;

        private string _Requisitioner;

        private string _ShipVia;

        private string _FOBPoint;

        private string _Terms;

        /// <summary>
        /// Single precision, matching the SQL real column. A value such as 0.07 is held as the
        /// nearest binary float, so it is not exactly 0.07.
        /// </summary>
        private float _TaxRate;

        private decimal _Shipping;

        private string _Freight;

        /// <summary>
        /// Nullable because the RequiredDate column allows NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _RequiredDate;

        private string _ConfirmingTo;

        private string _Remarks;

        private int _SupplierID;

        /// <summary>
        /// Holds the rowversion bytes that the database assigns. Only LINQ to SQL fills it, through
        /// the Storage mapping, because the public setter ignores assignments.
        /// </summary>
        private global::System.Data.Linq.Binary _DBTimeStamp;

        private int _OtherStoreID;

        private int _CurrencyID;

        /// <summary>
        /// Double precision, matching the SQL float column.
        /// </summary>
        private double _ExchangeRate;

        private int _OtherPOID;

        private int _InventoryLocation;

        private bool _IsPlaced;

        /// <summary>
        /// Nullable like _RequiredDate. These two fields back the only date columns that accept
        /// NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _DatePlaced;

        private int _BatchNumber;

        private decimal _EstShipping;

        private decimal _CurrentShipping;

        private decimal _EstOtherFees;

        private decimal _CurrentOtherFees;

        private decimal _OtherFees;

        private int _CostDistributionMethod;

        private int _ParentPOId;

        private int _RootPOId;

        private int _OriginPOId;

        private string _MasterPO;

        private int _DiscrepancyStatus;

        #region Extensibility Method Definitions
        /// <summary>
        /// Runs at the end of the constructor. This includes the case where LINQ to SQL creates an
        /// instance to materialize a loaded row, and the column fields still hold their defaults at
        /// that point because they are filled afterwards. Any partial hook in this region that has
        /// no implementing declaration elsewhere in the class is dropped by the language, including
        /// the evaluation of its argument.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Receives the incoming value before any event fires or the field changes. An
        /// implementation can veto the change by throwing, which leaves both the field and the
        /// listeners untouched. The matching Changed hook runs after the new value is stored and
        /// PropertyChanged has fired. Every settable column except LastUpdated follows this pair
        /// pattern.
        /// </summary>
        partial void OnPOTitleChanging(string value);
        partial void OnPOTitleChanged();
        partial void OnPOTypeChanging(int value);
        partial void OnPOTypeChanged();
        partial void OnStoreIDChanging(int value);
        partial void OnStoreIDChanged();
        partial void OnWorksheetIDChanging(int value);
        partial void OnWorksheetIDChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnPONumberChanging(string value);
        partial void OnPONumberChanged();
        partial void OnStatusChanging(short value);
        partial void OnStatusChanged();
        partial void OnDateCreatedChanging(System.DateTime value);
        partial void OnDateCreatedChanged();
        partial void OnToChanging(string value);
        partial void OnToChanged();
        partial void OnShipToChanging(string value);
        partial void OnShipToChanged();
        partial void OnRequisitionerChanging(string value);
        partial void OnRequisitionerChanged();
        partial void OnShipViaChanging(string value);
        partial void OnShipViaChanged();
        partial void OnFOBPointChanging(string value);
        partial void OnFOBPointChanged();
        partial void OnTermsChanging(string value);
        partial void OnTermsChanged();
        partial void OnTaxRateChanging(float value);
        partial void OnTaxRateChanged();
        partial void OnShippingChanging(decimal value);
        partial void OnShippingChanged();
        partial void OnFreightChanging(string value);
        partial void OnFreightChanged();
        partial void OnRequiredDateChanging(System.Nullable<System.DateTime> value);
        partial void OnRequiredDateChanged();
        partial void OnConfirmingToChanging(string value);
        partial void OnConfirmingToChanged();
        partial void OnRemarksChanging(string value);
        partial void OnRemarksChanged();
        partial void OnSupplierIDChanging(int value);
        partial void OnSupplierIDChanged();
        partial void OnOtherStoreIDChanging(int value);
        partial void OnOtherStoreIDChanged();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnExchangeRateChanging(double value);
        partial void OnExchangeRateChanged();
        partial void OnOtherPOIDChanging(int value);
        partial void OnOtherPOIDChanged();
        partial void OnInventoryLocationChanging(int value);
        partial void OnInventoryLocationChanged();
        partial void OnIsPlacedChanging(bool value);
        partial void OnIsPlacedChanged();
        partial void OnDatePlacedChanging(System.Nullable<System.DateTime> value);
        partial void OnDatePlacedChanged();
        partial void OnBatchNumberChanging(int value);
        partial void OnBatchNumberChanged();
        partial void OnEstShippingChanging(decimal value);
        partial void OnEstShippingChanged();
        partial void OnCurrentShippingChanging(decimal value);
        partial void OnCurrentShippingChanged();
        partial void OnEstOtherFeesChanging(decimal value);
        partial void OnEstOtherFeesChanged();
        partial void OnCurrentOtherFeesChanging(decimal value);
        partial void OnCurrentOtherFeesChanged();
        partial void OnOtherFeesChanging(decimal value);
        partial void OnOtherFeesChanged();
        partial void OnCostDistributionMethodChanging(int value);
        partial void OnCostDistributionMethodChanged();
        partial void OnParentPOIdChanging(int value);
        partial void OnParentPOIdChanged();
        partial void OnRootPOIdChanging(int value);
        partial void OnRootPOIdChanged();
        partial void OnOriginPOIdChanging(int value);
        partial void OnOriginPOIdChanged();
        partial void OnMasterPOChanging(string value);
        partial void OnMasterPOChanged();
        partial void OnDiscrepancyStatusChanging(int value);
        partial void OnDiscrepancyStatusChanged();
        #endregion

        /// <summary>
        /// OnCreated is the constructor's only step, so every field keeps its type default. Strings
        /// start as null even though their columns are declared NOT NULL. Non-nullable dates start
        /// at DateTime.MinValue, which lies before the range of the SQL datetime type.
        /// </summary>
        public PurchaseOrder()
        {
            OnCreated();
        }
        
        /// <summary>
        /// Maps to a non-null datetime column. Unlike the other settable columns, this setter calls
        /// no partial OnLastUpdatedChanging or OnLastUpdatedChanged hooks, so extension code can
        /// observe changes only through the two events and cannot veto them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastUpdated", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime LastUpdated
        {
            get
            {
                return this._LastUpdated;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning a Utc value with
                // the same ticks as the stored Local value therefore counts as no change and
                // raises nothing.
                if ((this._LastUpdated != value))
                {
                    // PropertyChanging must fire while the field still holds the old value,
                    // because a tracking DataContext copies the original state in response. If it
                    // fired after the write, the new value would be recorded as the original.
                    this.SendPropertyChanging();
                    this._LastUpdated = value;
                    // The string must match the property name exactly, because PropertyChanged
                    // consumers such as data binding look up the member by this name.
                    this.SendPropertyChanged("LastUpdated");
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(50) column declared NOT NULL. The setter checks neither the length
        /// nor non-null; both limits exist only as column rules.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_POTitle", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string POTitle
        {
            get
            {
                return this._POTitle;
            }
            set
            {
                // For strings, the != operator compares text rather than references. Assigning a
                // different string object with the same characters raises nothing, while going
                // from null to "" counts as a change.
                if ((this._POTitle != value))
                {
                    this.OnPOTitleChanging(value);
                    this.SendPropertyChanging();
                    this._POTitle = value;
                    this.SendPropertyChanged("POTitle");
                    // The Changed hook runs last, after listeners have seen the new value, so
                    // reading POTitle inside it returns the updated text.
                    this.OnPOTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an int NOT NULL column. The setter accepts any int, and no range is checked
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_POType", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int POType
        {
            get
            {
                return this._POType;
            }
            set
            {
                // This is a plain int comparison: assigning 3 when 3 is stored skips both hooks
                // and both events.
                if ((this._POType != value))
                {
                    this.OnPOTypeChanging(value);
                    this.SendPropertyChanging();
                    this._POType = value;
                    this.SendPropertyChanged("POType");
                    this.OnPOTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int. The setter changes only this number and loads or validates
        /// nothing related to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StoreID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int StoreID
        {
            get
            {
                return this._StoreID;
            }
            set
            {
                if ((this._StoreID != value))
                {
                    this.OnStoreIDChanging(value);
                    this.SendPropertyChanging();
                    this._StoreID = value;
                    this.SendPropertyChanged("StoreID");
                    this.OnStoreIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorksheetID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int WorksheetID
        {
            get
            {
                return this._WorksheetID;
            }
            set
            {
                if ((this._WorksheetID != value))
                {
                    this.OnWorksheetIDChanging(value);
                    this.SendPropertyChanging();
                    this._WorksheetID = value;
                    this.SendPropertyChanged("WorksheetID");
                    this.OnWorksheetIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The primary key comes from the IDENTITY column. IsDbGenerated keeps LINQ to SQL from
        /// sending a value on insert, and AutoSync.OnInsert reads the generated number back into
        /// _ID afterwards. That write goes through the Storage field, so it raises no
        /// PropertyChanged event for ID. LINQ to SQL refuses to submit a change to the identity
        /// member of an object it already tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(20) NOT NULL column. A 21-character number does not fit the column,
        /// and the setter does not check its length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PONumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string PONumber
        {
            get
            {
                return this._PONumber;
            }
            set
            {
                if ((this._PONumber != value))
                {
                    this.OnPONumberChanging(value);
                    this.SendPropertyChanging();
                    this._PONumber = value;
                    this.SendPropertyChanged("PONumber");
                    this.OnPONumberChanged();
                }
            }
        }
        
        /// <summary>
        /// SmallInt maps to short, so the range is -32768 to 32767. Assigning from an int needs a
        /// cast, which wraps in unchecked code; for example, (short)40000 gives -25536.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this.OnStatusChanging(value);
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class stamps the creation time. A new object keeps DateTime.MinValue
        /// here until code assigns a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateCreated", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                if ((this._DateCreated != value))
                {
                    this.OnDateCreatedChanging(value);
                    this.SendPropertyChanging();
                    this._DateCreated = value;
                    this.SendPropertyChanged("DateCreated");
                    this.OnDateCreatedChanged();
                }
            }
        }
        
        /// <summary>
        /// The column name is written as [To] because TO is a reserved word in T-SQL. The brackets
        /// make the generated SQL quote the name, while the CLR property keeps the bare name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[To]", Storage = "_To", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string To
        {
            get
            {
                return this._To;
            }
            set
            {
                if ((this._To != value))
                {
                    this.OnToChanging(value);
                    this.SendPropertyChanging();
                    this._To = value;
                    this.SendPropertyChanged("To");
                    this.OnToChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(255) NOT NULL column. Together with To, it is the widest text column
        /// on this table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShipTo", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string ShipTo
        {
            get
            {
                return this._ShipTo;
            }
            set
            {
                if ((this._ShipTo != value))
                {
                    this.OnShipToChanging(value);
                    this.SendPropertyChanging();
                    this._ShipTo = value;
                    this.SendPropertyChanged("ShipTo");
                    this.OnShipToChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(20) NOT NULL column, the same width as PONumber.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Requisitioner", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Requisitioner
        {
            get
            {
                return this._Requisitioner;
            }
            set
            {
                if ((this._Requisitioner != value))
                {
                    this.OnRequisitionerChanging(value);
                    this.SendPropertyChanging();
                    this._Requisitioner = value;
                    this.SendPropertyChanged("Requisitioner");
                    this.OnRequisitionerChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(50) NOT NULL column, the same width as POTitle and Terms.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShipVia", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string ShipVia
        {
            get
            {
                return this._ShipVia;
            }
            set
            {
                if ((this._ShipVia != value))
                {
                    this.OnShipViaChanging(value);
                    this.SendPropertyChanging();
                    this._ShipVia = value;
                    this.SendPropertyChanged("ShipVia");
                    this.OnShipViaChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(20) NOT NULL column. The value is free text; this class applies no
        /// list of allowed entries.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FOBPoint", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string FOBPoint
        {
            get
            {
                return this._FOBPoint;
            }
            set
            {
                if ((this._FOBPoint != value))
                {
                    this.OnFOBPointChanging(value);
                    this.SendPropertyChanging();
                    this._FOBPoint = value;
                    this.SendPropertyChanged("FOBPoint");
                    this.OnFOBPointChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(50) NOT NULL column, stored as free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Terms", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Terms
        {
            get
            {
                return this._Terms;
            }
            set
            {
                if ((this._Terms != value))
                {
                    this.OnTermsChanging(value);
                    this.SendPropertyChanging();
                    this._Terms = value;
                    this.SendPropertyChanged("Terms");
                    this.OnTermsChanged();
                }
            }
        }
        
        /// <summary>
        /// Real maps to float. Because NaN never equals itself, assigning NaN when NaN is already
        /// stored passes the != test and raises both hooks and both events again.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxRate", DbType = "Real NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public float TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                // Floating-point comparison is exact: 0.1f + 0.2f is not equal to 0.3f, so a
                // recomputed rate that differs only in the last bit counts as a change.
                if ((this._TaxRate != value))
                {
                    this.OnTaxRateChanging(value);
                    this.SendPropertyChanging();
                    this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
                    this.OnTaxRateChanged();
                }
            }
        }
        
        /// <summary>
        /// Money maps to decimal. Decimal equality ignores scale, so with 12.5m stored, assigning
        /// 12.50m counts as no change and the field keeps scale 1. The money column keeps four
        /// decimal places, so digits beyond the fourth are not preserved by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Shipping", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Shipping
        {
            get
            {
                return this._Shipping;
            }
            set
            {
                if ((this._Shipping != value))
                {
                    this.OnShippingChanging(value);
                    this.SendPropertyChanging();
                    this._Shipping = value;
                    this.SendPropertyChanged("Shipping");
                    this.OnShippingChanged();
                }
            }
        }
        
        /// <summary>
        /// Although it sits beside the money columns, this is text in an nvarchar(20) NOT NULL
        /// column, not a number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Freight", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Freight
        {
            get
            {
                return this._Freight;
            }
            set
            {
                if ((this._Freight != value))
                {
                    this.OnFreightChanging(value);
                    this.SendPropertyChanging();
                    this._Freight = value;
                    this.SendPropertyChanged("Freight");
                    this.OnFreightChanged();
                }
            }
        }
        
        /// <summary>
        /// Uses the lifted != on Nullable&lt;DateTime&gt;. Setting null over null raises nothing,
        /// while setting null over a date, or a date over null, counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RequiredDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<System.DateTime> RequiredDate
        {
            get
            {
                return this._RequiredDate;
            }
            set
            {
                if ((this._RequiredDate != value))
                {
                    this.OnRequiredDateChanging(value);
                    this.SendPropertyChanging();
                    this._RequiredDate = value;
                    this.SendPropertyChanged("RequiredDate");
                    this.OnRequiredDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(20) NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConfirmingTo", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string ConfirmingTo
        {
            get
            {
                return this._ConfirmingTo;
            }
            set
            {
                if ((this._ConfirmingTo != value))
                {
                    this.OnConfirmingToChanging(value);
                    this.SendPropertyChanging();
                    this._ConfirmingTo = value;
                    this.SendPropertyChanged("ConfirmingTo");
                    this.OnConfirmingToChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(30) NOT NULL column, the only text column of that width here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Remarks", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                if ((this._Remarks != value))
                {
                    this.OnRemarksChanging(value);
                    this.SendPropertyChanging();
                    this._Remarks = value;
                    this.SendPropertyChanged("Remarks");
                    this.OnRemarksChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int. Changing it does not alter or check any other column in this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplierID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int SupplierID
        {
            get
            {
                return this._SupplierID;
            }
            set
            {
                if ((this._SupplierID != value))
                {
                    this.OnSupplierIDChanging(value);
                    this.SendPropertyChanging();
                    this._SupplierID = value;
                    this.SendPropertyChanged("SupplierID");
                    this.OnSupplierIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to a rowversion column that the database rewrites on each insert and update.
        /// IsVersion makes LINQ to SQL use it to detect concurrent edits on update and delete, and
        /// AutoSync.Always reads the new bytes back into _DBTimeStamp after each insert and update.
        /// If another connection changed the row after it was loaded, the stored bytes no longer
        /// match and SubmitChanges reports a ChangeConflictException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DBTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public global::System.Data.Linq.Binary DBTimeStamp
        {
            get
            {
                return this._DBTimeStamp;
            }
            // The setter body is empty, so assignments from code are discarded and raise no
            // events. A value can arrive only when LINQ to SQL writes the Storage field.
            set
            {
            }
        }
        
        /// <summary>
        /// Stored as a plain int NOT NULL, independent of StoreID. Setting one never changes the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OtherStoreID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int OtherStoreID
        {
            get
            {
                return this._OtherStoreID;
            }
            set
            {
                if ((this._OtherStoreID != value))
                {
                    this.OnOtherStoreIDChanging(value);
                    this.SendPropertyChanging();
                    this._OtherStoreID = value;
                    this.SendPropertyChanged("OtherStoreID");
                    this.OnOtherStoreIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int. Nothing here ties it to ExchangeRate, so changing the currency
        /// leaves the rate as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Float maps to double. Like TaxRate, an assigned NaN always counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExchangeRate", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double ExchangeRate
        {
            get
            {
                return this._ExchangeRate;
            }
            set
            {
                if ((this._ExchangeRate != value))
                {
                    this.OnExchangeRateChanging(value);
                    this.SendPropertyChanging();
                    this._ExchangeRate = value;
                    this.SendPropertyChanged("ExchangeRate");
                    this.OnExchangeRateChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an int NOT NULL column. Like every int column in this class, it cannot hold
        /// NULL, so any "no link" state has to be an ordinary int value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OtherPOID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int OtherPOID
        {
            get
            {
                return this._OtherPOID;
            }
            set
            {
                if ((this._OtherPOID != value))
                {
                    this.OnOtherPOIDChanging(value);
                    this.SendPropertyChanging();
                    this._OtherPOID = value;
                    this.SendPropertyChanged("OtherPOID");
                    this.OnOtherPOIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InventoryLocation", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int InventoryLocation
        {
            get
            {
                return this._InventoryLocation;
            }
            set
            {
                if ((this._InventoryLocation != value))
                {
                    this.OnInventoryLocationChanging(value);
                    this.SendPropertyChanging();
                    this._InventoryLocation = value;
                    this.SendPropertyChanged("InventoryLocation");
                    this.OnInventoryLocationChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to a bit NOT NULL column. Setting IsPlaced to true does not fill DatePlaced, and
        /// the class keeps no rule linking the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPlaced", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsPlaced
        {
            get
            {
                return this._IsPlaced;
            }
            set
            {
                if ((this._IsPlaced != value))
                {
                    this.OnIsPlacedChanging(value);
                    this.SendPropertyChanging();
                    this._IsPlaced = value;
                    this.SendPropertyChanged("IsPlaced");
                    this.OnIsPlacedChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable like RequiredDate and compared the same way. It can hold a date while IsPlaced
        /// is false, or stay null while IsPlaced is true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DatePlaced", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<System.DateTime> DatePlaced
        {
            get
            {
                return this._DatePlaced;
            }
            set
            {
                if ((this._DatePlaced != value))
                {
                    this.OnDatePlacedChanging(value);
                    this.SendPropertyChanging();
                    this._DatePlaced = value;
                    this.SendPropertyChanged("DatePlaced");
                    this.OnDatePlacedChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BatchNumber", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int BatchNumber
        {
            get
            {
                return this._BatchNumber;
            }
            set
            {
                if ((this._BatchNumber != value))
                {
                    this.OnBatchNumberChanging(value);
                    this.SendPropertyChanging();
                    this._BatchNumber = value;
                    this.SendPropertyChanged("BatchNumber");
                    this.OnBatchNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// This money value is stored as assigned. The class does not compute Shipping, EstShipping
        /// or CurrentShipping from one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EstShipping", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal EstShipping
        {
            get
            {
                return this._EstShipping;
            }
            set
            {
                if ((this._EstShipping != value))
                {
                    this.OnEstShippingChanging(value);
                    this.SendPropertyChanging();
                    this._EstShipping = value;
                    this.SendPropertyChanged("EstShipping");
                    this.OnEstShippingChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Shipping and EstShipping. Updating it leaves both of those
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentShipping", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal CurrentShipping
        {
            get
            {
                return this._CurrentShipping;
            }
            set
            {
                if ((this._CurrentShipping != value))
                {
                    this.OnCurrentShippingChanging(value);
                    this.SendPropertyChanging();
                    this._CurrentShipping = value;
                    this.SendPropertyChanged("CurrentShipping");
                    this.OnCurrentShippingChanged();
                }
            }
        }
        
        /// <summary>
        /// This money value is stored as assigned, with the same scale-insensitive equality as
        /// Shipping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EstOtherFees", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal EstOtherFees
        {
            get
            {
                return this._EstOtherFees;
            }
            set
            {
                if ((this._EstOtherFees != value))
                {
                    this.OnEstOtherFeesChanging(value);
                    this.SendPropertyChanging();
                    this._EstOtherFees = value;
                    this.SendPropertyChanged("EstOtherFees");
                    this.OnEstOtherFeesChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of EstOtherFees and OtherFees.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentOtherFees", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal CurrentOtherFees
        {
            get
            {
                return this._CurrentOtherFees;
            }
            set
            {
                if ((this._CurrentOtherFees != value))
                {
                    this.OnCurrentOtherFeesChanging(value);
                    this.SendPropertyChanging();
                    this._CurrentOtherFees = value;
                    this.SendPropertyChanged("CurrentOtherFees");
                    this.OnCurrentOtherFeesChanged();
                }
            }
        }
        
        /// <summary>
        /// Not computed from EstOtherFees or CurrentOtherFees. Each of the three fee columns holds
        /// only what was last assigned to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OtherFees", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal OtherFees
        {
            get
            {
                return this._OtherFees;
            }
            set
            {
                if ((this._OtherFees != value))
                {
                    this.OnOtherFeesChanging(value);
                    this.SendPropertyChanging();
                    this._OtherFees = value;
                    this.SendPropertyChanged("OtherFees");
                    this.OnOtherFeesChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int. The setter accepts any value and does not interpret it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostDistributionMethod", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int CostDistributionMethod
        {
            get
            {
                return this._CostDistributionMethod;
            }
            set
            {
                if ((this._CostDistributionMethod != value))
                {
                    this.OnCostDistributionMethodChanging(value);
                    this.SendPropertyChanging();
                    this._CostDistributionMethod = value;
                    this.SendPropertyChanged("CostDistributionMethod");
                    this.OnCostDistributionMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// ParentPOId, RootPOId and OriginPOId are plain ints. Nothing here checks that they refer
        /// to existing rows or that they form a consistent chain.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentPOId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ParentPOId
        {
            get
            {
                return this._ParentPOId;
            }
            set
            {
                if ((this._ParentPOId != value))
                {
                    this.OnParentPOIdChanging(value);
                    this.SendPropertyChanging();
                    this._ParentPOId = value;
                    this.SendPropertyChanged("ParentPOId");
                    this.OnParentPOIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an int NOT NULL column. Setting it does not update ParentPOId or OriginPOId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RootPOId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int RootPOId
        {
            get
            {
                return this._RootPOId;
            }
            set
            {
                if ((this._RootPOId != value))
                {
                    this.OnRootPOIdChanging(value);
                    this.SendPropertyChanging();
                    this._RootPOId = value;
                    this.SendPropertyChanged("RootPOId");
                    this.OnRootPOIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an int NOT NULL column, changed only by direct assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OriginPOId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int OriginPOId
        {
            get
            {
                return this._OriginPOId;
            }
            set
            {
                if ((this._OriginPOId != value))
                {
                    this.OnOriginPOIdChanging(value);
                    this.SendPropertyChanging();
                    this._OriginPOId = value;
                    this.SendPropertyChanged("OriginPOId");
                    this.OnOriginPOIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an nvarchar(20) NOT NULL column, the same width as PONumber. It is stored
        /// separately from the integer links above it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MasterPO", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string MasterPO
        {
            get
            {
                return this._MasterPO;
            }
            set
            {
                if ((this._MasterPO != value))
                {
                    this.OnMasterPOChanging(value);
                    this.SendPropertyChanging();
                    this._MasterPO = value;
                    this.SendPropertyChanged("MasterPO");
                    this.OnMasterPOChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to an int NOT NULL column, unlike Status, which is a smallint mapped to short.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscrepancyStatus", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int DiscrepancyStatus
        {
            get
            {
                return this._DiscrepancyStatus;
            }
            set
            {
                if ((this._DiscrepancyStatus != value))
                {
                    this.OnDiscrepancyStatusChanging(value);
                    this.SendPropertyChanging();
                    this._DiscrepancyStatus = value;
                    this.SendPropertyChanged("DiscrepancyStatus");
                    this.OnDiscrepancyStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Implements INotifyPropertyChanging. A DataContext subscribes when it starts tracking the
        /// object, and the event always carries the shared empty-name args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Implements INotifyPropertyChanged. Each notification carries the name of the property
        /// that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging with the shared args, or does nothing when no handler is
        /// attached, such as on an object that no DataContext tracks. It is protected virtual, so a
        /// subclass can override it for every setter at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new args on each call, so each notification names exactly the property passed
        /// in.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the
        /// shared args exist by the time any setter can run.
        /// </summary>
        static PurchaseOrder()
        {
            emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        }
    }
}
#pragma warning restore 1591
