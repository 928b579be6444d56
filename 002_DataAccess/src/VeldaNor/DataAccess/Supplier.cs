using RetailHero.POS.Core.Shared;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace VeldaNor.DataAccess
{
    [Table(Name = "dbo.Supplier")]
    public class Supplier : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs;

        private string _Country;

        private int _HQID;

        private System.DateTime _LastUpdated;

        private string _State;

        private int _ID;

        private string _SupplierName;

        private string _ContactName;

        private string _Address1;

        private string _Address2;

        private string _City;

        private string _Zip;

        private string _EmailAddress;

        private string _WebPageAddress;

        private string _Code;

        private Binary _DBTimeStamp;

        private string _AccountNumber;

        private string _TaxNumber;

        private int _CurrencyID;

        private string _PhoneNumber;

        private string _FaxNumber;

        private string _CustomText1;

        private string _CustomText2;

        private string _CustomText3;

        private string _CustomText4;

        private string _CustomText5;

        private double _CustomNumber1;

        private double _CustomNumber2;

        private double _CustomNumber3;

        private double _CustomNumber4;

        private double _CustomNumber5;

        private Nullable<System.DateTime> _CustomDate1;

        private Nullable<System.DateTime> _CustomDate2;

        private Nullable<System.DateTime> _CustomDate3;

        private Nullable<System.DateTime> _CustomDate4;

        private Nullable<System.DateTime> _CustomDate5;

        private string _Notes;

        private string _Terms;

        private PropertyChangingEventHandler propertyChangingHandler;

        private PropertyChangedEventHandler propertyChangedHandler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Supplier()
        {
        }

        [Column(Storage = "_Country", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Country
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_HQID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int HQID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_LastUpdated", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime LastUpdated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(System.DateTime); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_State", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_SupplierName", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string SupplierName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_ContactName", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string ContactName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Address1", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Address1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Address2", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Address2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_City", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Zip", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Zip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_EmailAddress", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string EmailAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_WebPageAddress", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string WebPageAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(17) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_DBTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public Binary DBTimeStamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Binary); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_AccountNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string AccountNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_TaxNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string TaxNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CurrencyID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int CurrencyID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_PhoneNumber", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string PhoneNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_FaxNumber", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string FaxNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomText1", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomText2", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomText3", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomText4", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomText5", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomNumber1", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(double); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomNumber2", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(double); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomNumber3", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(double); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomNumber4", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(double); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomNumber5", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(double); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomDate1", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Nullable<System.DateTime>); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomDate2", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Nullable<System.DateTime>); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomDate3", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Nullable<System.DateTime>); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomDate4", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Nullable<System.DateTime>); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_CustomDate5", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Nullable<System.DateTime>); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Notes", DbType = "NText NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Column(Storage = "_Terms", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Terms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangingEventHandler PropertyChanging
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanging()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Supplier()
        {
            emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        }
    }
}
