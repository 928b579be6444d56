/*
 * Maps one row of the dbo.Supplier table onto a LINQ to SQL entity whose properties read and write
 * the private backing fields named in each Column attribute. Every setter follows the same
 * sequence: it compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property's name. The
 * two events are held in delegate fields managed by custom add and remove accessors, and two
 * protected virtual methods fire them. A static constructor prepares one shared PropertyChanging
 * argument with an empty name, which every setter reuses, while each PropertyChanged call gets a
 * fresh argument carrying the name. The ID and the rowversion stamp are produced by the database
 * and copied back after a submit.
 */
using RetailHero.POS.Core.Shared;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace VeldaNor.DataAccess
{
    /// <summary>
    /// LINQ to SQL reads the Table and Column attributes to build its SQL, so renaming a property
    /// does not change the column it maps. The Storage name in each Column attribute must match a
    /// field here exactly, because rows loaded from the database are written straight into that
    /// field, bypassing the setter and its events.
    /// </summary>
    [Table(Name = "dbo.Supplier")]
    public class Supplier : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances and every setter; it is created once in the static constructor
        /// and never replaced.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs;

        private string _Country;

        private int _HQID;

        private System.DateTime _LastUpdated;

        private string _State;

        /// <summary>
        /// Starts at zero on a new object and receives the database identity value once the row is
        /// inserted.
        /// </summary>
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

        /// <summary>
        /// Holds the database rowversion; it stays null on a new object until a submit copies the
        /// generated value back.
        /// </summary>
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

        /// <summary>
        /// Only the PropertyChanging accessors change this field; null means no subscriber, which
        /// is the case SendPropertyChanging tests for.
        /// </summary>
        private PropertyChangingEventHandler propertyChangingHandler;

        /// <summary>
        /// Only the PropertyChanged accessors change this field; null means no subscriber, which is
        /// the case SendPropertyChanged tests for.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The constructor sets nothing, so every string field starts null, numbers start at zero,
        /// LastUpdated at DateTime.MinValue and the custom dates at null. The string columns are
        /// NOT NULL, so each one needs a value before the object is inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Supplier()
        {
        }

        /// <summary>
        /// The class does not check lengths, so a 21-character country is kept in memory as given,
        /// and only the database's 20-character limit can refuse it on submit.
        /// </summary>
        [Column(Storage = "_Country", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Country
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Country; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // String inequality compares contents, not references, so assigning "NO" over a
                // stored "NO" raises no events and leaves the object unchanged in the change
                // tracker. Null and an empty string count as different values.
                if ((this._Country != value))
                {
                    // PropertyChanging has to fire before the field is written, because a
                    // DataContext listening to it takes its copy of the original values at that
                    // moment. Raising it after the assignment would record the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._Country = value;
                    // The name passed here must match the property name exactly, since listeners
                    // use it to know which value changed, and a misspelt name still compiles.
                    this.SendPropertyChanged("Country");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never on this and every other column keeps the old value out of the WHERE
        /// clause of an UPDATE. With IsVersion set on DBTimeStamp, conflict detection rests on that
        /// rowversion alone.
        /// </summary>
        [Column(Storage = "_HQID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int HQID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._HQID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._HQID != value))
                {
                    this.SendPropertyChanging();
                    this._HQID = value;
                    this.SendPropertyChanged("HQID");
                }
            }
        }

        /// <summary>
        /// A plain DateTime that the setter stores as given. Nothing in this class stamps it, so it
        /// changes only when a caller or a loaded row sets it.
        /// </summary>
        [Column(Storage = "_LastUpdated", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime LastUpdated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._LastUpdated; }
            [MethodImpl(MethodImplOptions.NoInlining)]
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

        [Column(Storage = "_State", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._State; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._State != value))
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated makes the inserted row take its ID from the database identity, and
        /// AutoSync.OnInsert copies that value back into _ID after the insert. As the primary key,
        /// the ID identifies the row in updates and deletes.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // LINQ to SQL refuses to submit a changed primary key on an entity it is tracking,
                // so a changed ID gets past submit only on an object not yet attached to a
                // DataContext.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// SupplierName allows 30 characters, Code 17, and EmailAddress and WebPageAddress 255. The
        /// database applies these limits; the setters do not.
        /// </summary>
        [Column(Storage = "_SupplierName", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string SupplierName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._SupplierName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._SupplierName != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierName = value;
                    this.SendPropertyChanged("SupplierName");
                }
            }
        }

        [Column(Storage = "_ContactName", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string ContactName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._ContactName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._ContactName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactName = value;
                    this.SendPropertyChanged("ContactName");
                }
            }
        }

        [Column(Storage = "_Address1", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Address1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Address1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Address1 != value))
                {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged("Address1");
                }
            }
        }

        [Column(Storage = "_Address2", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Address2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Address2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Address2 != value))
                {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged("Address2");
                }
            }
        }

        [Column(Storage = "_City", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._City; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._City != value))
                {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }

        [Column(Storage = "_Zip", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Zip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Zip; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Zip != value))
                {
                    this.SendPropertyChanging();
                    this._Zip = value;
                    this.SendPropertyChanged("Zip");
                }
            }
        }

        [Column(Storage = "_EmailAddress", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string EmailAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._EmailAddress; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._EmailAddress != value))
                {
                    this.SendPropertyChanging();
                    this._EmailAddress = value;
                    this.SendPropertyChanged("EmailAddress");
                }
            }
        }

        [Column(Storage = "_WebPageAddress", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string WebPageAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._WebPageAddress; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._WebPageAddress != value))
                {
                    this.SendPropertyChanging();
                    this._WebPageAddress = value;
                    this.SendPropertyChanged("WebPageAddress");
                }
            }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(17) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// SQL Server writes the rowversion on each insert and update, and AutoSync.Always makes
        /// LINQ to SQL read it back after both. IsVersion puts the loaded value into the UPDATE and
        /// DELETE condition, so if the row changed elsewhere after loading, the submit fails with a
        /// change conflict.
        /// </summary>
        [Column(Storage = "_DBTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public Binary DBTimeStamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._DBTimeStamp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Uses the Binary type's inequality operator. A null stamp on a new object differs
                // from any non-null stamp, so the first value copied back raises both events.
                if ((this._DBTimeStamp != value))
                {
                    this.SendPropertyChanging();
                    this._DBTimeStamp = value;
                    this.SendPropertyChanged("DBTimeStamp");
                }
            }
        }

        [Column(Storage = "_AccountNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string AccountNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._AccountNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._AccountNumber != value))
                {
                    this.SendPropertyChanging();
                    this._AccountNumber = value;
                    this.SendPropertyChanged("AccountNumber");
                }
            }
        }

        [Column(Storage = "_TaxNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string TaxNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._TaxNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._TaxNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TaxNumber = value;
                    this.SendPropertyChanged("TaxNumber");
                }
            }
        }

        /// <summary>
        /// Stored as a bare integer. No association to another table is mapped here, so nothing in
        /// this class checks that the number matches an existing row.
        /// </summary>
        [Column(Storage = "_CurrencyID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int CurrencyID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CurrencyID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        [Column(Storage = "_PhoneNumber", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string PhoneNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._PhoneNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._PhoneNumber != value))
                {
                    this.SendPropertyChanging();
                    this._PhoneNumber = value;
                    this.SendPropertyChanged("PhoneNumber");
                }
            }
        }

        [Column(Storage = "_FaxNumber", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string FaxNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._FaxNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._FaxNumber != value))
                {
                    this.SendPropertyChanging();
                    this._FaxNumber = value;
                    this.SendPropertyChanged("FaxNumber");
                }
            }
        }

        [Column(Storage = "_CustomText1", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomText1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomText1 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomText1 = value;
                    this.SendPropertyChanged("CustomText1");
                }
            }
        }

        [Column(Storage = "_CustomText2", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomText2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomText2 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomText2 = value;
                    this.SendPropertyChanged("CustomText2");
                }
            }
        }

        [Column(Storage = "_CustomText3", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomText3; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomText3 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomText3 = value;
                    this.SendPropertyChanged("CustomText3");
                }
            }
        }

        [Column(Storage = "_CustomText4", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomText4; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomText4 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomText4 = value;
                    this.SendPropertyChanged("CustomText4");
                }
            }
        }

        [Column(Storage = "_CustomText5", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CustomText5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomText5; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomText5 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomText5 = value;
                    this.SendPropertyChanged("CustomText5");
                }
            }
        }

        /// <summary>
        /// SQL float maps to double, and the column is NOT NULL, so an unset custom number reaches
        /// the database as zero.
        /// </summary>
        [Column(Storage = "_CustomNumber1", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomNumber1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A NaN never equals itself, so assigning double.NaN over a stored NaN still
                // passes this test and raises both events every time.
                if ((this._CustomNumber1 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomNumber1 = value;
                    this.SendPropertyChanged("CustomNumber1");
                }
            }
        }

        [Column(Storage = "_CustomNumber2", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomNumber2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomNumber2 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomNumber2 = value;
                    this.SendPropertyChanged("CustomNumber2");
                }
            }
        }

        [Column(Storage = "_CustomNumber3", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomNumber3; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomNumber3 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomNumber3 = value;
                    this.SendPropertyChanged("CustomNumber3");
                }
            }
        }

        [Column(Storage = "_CustomNumber4", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomNumber4; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomNumber4 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomNumber4 = value;
                    this.SendPropertyChanged("CustomNumber4");
                }
            }
        }

        [Column(Storage = "_CustomNumber5", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public double CustomNumber5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomNumber5; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomNumber5 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomNumber5 = value;
                    this.SendPropertyChanged("CustomNumber5");
                }
            }
        }

        /// <summary>
        /// The custom dates are the only nullable columns, so a database NULL loads as a null
        /// Nullable rather than as DateTime.MinValue.
        /// </summary>
        [Column(Storage = "_CustomDate1", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomDate1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Nullable comparison treats two nulls as equal and null against any date as
                // different. Clearing a set date raises both events once, and clearing it again
                // raises none.
                if ((this._CustomDate1 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomDate1 = value;
                    this.SendPropertyChanged("CustomDate1");
                }
            }
        }

        [Column(Storage = "_CustomDate2", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomDate2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomDate2 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomDate2 = value;
                    this.SendPropertyChanged("CustomDate2");
                }
            }
        }

        [Column(Storage = "_CustomDate3", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomDate3; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomDate3 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomDate3 = value;
                    this.SendPropertyChanged("CustomDate3");
                }
            }
        }

        [Column(Storage = "_CustomDate4", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomDate4; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomDate4 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomDate4 = value;
                    this.SendPropertyChanged("CustomDate4");
                }
            }
        }

        [Column(Storage = "_CustomDate5", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> CustomDate5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._CustomDate5; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._CustomDate5 != value))
                {
                    this.SendPropertyChanging();
                    this._CustomDate5 = value;
                    this.SendPropertyChanged("CustomDate5");
                }
            }
        }

        /// <summary>
        /// NText holds long text, but the column is NOT NULL, so null cannot be stored here while
        /// an empty string can.
        /// </summary>
        [Column(Storage = "_Notes", DbType = "NText NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Notes; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Notes != value))
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged("Notes");
                }
            }
        }

        /// <summary>
        /// The last mapped column. Like the others, it raises PropertyChanging with the shared
        /// argument and PropertyChanged with "Terms".
        /// </summary>
        [Column(Storage = "_Terms", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Terms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._Terms; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this._Terms != value))
                {
                    this.SendPropertyChanging();
                    this._Terms = value;
                    this.SendPropertyChanged("Terms");
                }
            }
        }

        /// <summary>
        /// Each subscription builds a new combined delegate and stores it back in the field.
        /// Subscribing the same handler twice makes it run twice per change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { this.propertyChangingHandler = ((PropertyChangingEventHandler)(Delegate.Combine(this.propertyChangingHandler, value))); }
            // Delegate.Remove drops the last matching entry and leaves the list unchanged when the
            // handler is absent. Once the final handler is removed it returns null, which restores
            // the no-subscriber state.
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { this.propertyChangingHandler = ((PropertyChangingEventHandler)(Delegate.Remove(this.propertyChangingHandler, value))); }
        }

        /// <summary>
        /// Works like PropertyChanging but over its own field, so a listener may subscribe to
        /// either event on its own.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { this.propertyChangedHandler = ((PropertyChangedEventHandler)(Delegate.Combine(this.propertyChangedHandler, value))); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { this.propertyChangedHandler = ((PropertyChangedEventHandler)(Delegate.Remove(this.propertyChangedHandler, value))); }
        }

        /// <summary>
        /// Because this method is virtual, a derived class can override it. An override that skips
        /// the base call stops every listener, including a DataContext, from hearing of changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanging()
        {
            // The handler is read from the field on each call. When the field is null nobody is
            // listening, and the setter's change goes ahead with no notice.
            if ((null != this.propertyChangingHandler))
            {
                // Passes the single static argument, whose property name is empty, instead of the
                // property's name. A listener therefore learns that this object is about to
                // change, but not which property.
                this.propertyChangingHandler(this, Supplier.emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by each setter only after its field has been assigned, so a handler that reads
        /// the property sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((null != this.propertyChangedHandler))
            {
                // A new argument object is built on each call, carrying the name the setter passed
                // in.
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs once, before the first Supplier is created or any static member is used, so
        /// emptyChangingEventArgs is already set when a setter reaches SendPropertyChanging.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Supplier()
        {
            // The argument carries no per-call data, so this one instance serves every
            // PropertyChanging raise across all Supplier objects.
            emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        }
    }
}
