/*
 * Maps one row of the dbo.Customer table to an object for LINQ to SQL and reports every edit to
 * listeners. Each column has a private backing field named in its ColumnAttribute Storage, so the
 * mapper reads and writes fields directly while user code goes through the properties. Every
 * setter follows the same path: compare the new value with the field, and only when they differ
 * raise PropertyChanging, store the value, then raise PropertyChanged with the property name. The
 * change tracker relies on that order to see the old state before the first edit. The DBTimeStamp
 * rowversion column drives conflict detection, since every column sets UpdateCheck.Never.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
#pragma warning disable 1591

namespace VeldaNor.DataAccess
{
	/// <summary>
	/// Binds the class to the dbo.Customer table; each member with a ColumnAttribute supplies one
	/// column, and columns not declared here are neither selected nor written through this entity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Customer")]
	public class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is passed with every PropertyChanging event, so no arguments object
		/// is allocated per setter call; it carries String.Empty rather than a property name, so
		/// handlers learn that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields hold the current in-memory values; because each column names its field in
		/// Storage, LINQ to SQL fills these directly when loading a row, which skips the setters
		/// and raises no events.
		/// </summary>
		private string _AccountNumber;

		private int _AccountTypeID;

		private string _Address2;

		private bool _AssessFinanceCharges;

		private string _Company;

		private string _Country;

		/// <summary>
		/// Nullable dates pair with DateTime columns that allow NULL, so a null here round-trips as
		/// NULL; LastUpdated, AccountOpened and LastVisit are plain DateTime and always carry some
		/// value.
		/// </summary>
		private System.Nullable<System.DateTime> _CustomDate1;

		private System.Nullable<System.DateTime> _CustomDate2;

		private System.Nullable<System.DateTime> _CustomDate3;

		private System.Nullable<System.DateTime> _CustomDate4;

		private System.Nullable<System.DateTime> _CustomDate5;

		/// <summary>
		/// double fields pair with SQL Float columns; the Real column CurrentDiscount uses float
		/// and the SmallInt column PriceLevel uses short, matching each SQL type's size.
		/// </summary>
		private double _CustomNumber1;

		private double _CustomNumber2;

		private double _CustomNumber3;

		private double _CustomNumber4;

		private double _CustomNumber5;

		private string _CustomText1;

		private string _CustomText2;

		private string _CustomText3;

		private string _CustomText4;

		private string _CustomText5;

		private bool _GlobalCustomer;

		private int _HQID;

		private System.Nullable<System.DateTime> _LastStartingDate;

		private System.Nullable<System.DateTime> _LastClosingDate;

		/// <summary>
		/// Defaults to DateTime.MinValue until assigned, and SQL datetime cannot hold dates before
		/// 1753, so a new Customer needs a real value here, in AccountOpened and in LastVisit
		/// before it is inserted.
		/// </summary>
		private System.DateTime _LastUpdated;

		private bool _LimitPurchase;

		private decimal _LastClosingBalance;

		private int _PrimaryShipToID;

		private string _State;

		private int _StoreID;

		/// <summary>
		/// Primary key value, filled from the database identity column after an insert rather than
		/// chosen by application code.
		/// </summary>
		private int _ID;

		private bool _LayawayCustomer;

		private bool _Employee;

		private string _FirstName;

		private string _LastName;

		private string _Address;

		private string _City;

		private string _Zip;

		private decimal _AccountBalance;

		private decimal _CreditLimit;

		private decimal _TotalSales;

		private System.DateTime _AccountOpened;

		private System.DateTime _LastVisit;

		private int _TotalVisits;

		private decimal _TotalSavings;

		private float _CurrentDiscount;

		private short _PriceLevel;

		private bool _TaxExempt;

		private string _Notes;

		private string _Title;

		private string _EmailAddress;

		/// <summary>
		/// Row-version bytes produced by SQL Server; on a new object this stays null until the
		/// insert reads the generated version back.
		/// </summary>
		private System.Data.Linq.Binary _DBTimeStamp;

		private string _TaxNumber;

		private string _PictureName;

		private int _DefaultShippingServiceID;

		private string _PhoneNumber;

		private string _FaxNumber;

		private int _CashierID;

		private int _SalesRepID;

		private decimal _Vouchers;
		
		/// <summary>
		/// Leaves every field at its type default: strings null, numbers zero, bools false,
		/// nullable dates null and plain dates DateTime.MinValue. The object does not fill its NOT
		/// NULL string columns, so code inserting a new row must set each of them first.
		/// </summary>
		public Customer()
		{
		}
		
		/// <summary>
		/// Maps to an NVarChar(20) NOT NULL column; CanBeNull=false records that the column forbids
		/// NULL, but the setter accepts null and any length, so the 20-character limit is held only
		/// by the database. UpdateCheck.Never keeps this column out of the conflict check on
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string AccountNumber
		{
			// Returns the field as stored; no trimming or defaulting happens on read.
			get
			{
				return this._AccountNumber;
			}
			// Setter pattern shared by every property in this class: skip when unchanged,
			// otherwise notify, assign, notify.
			set
			{
				// String != compares contents ordinally, so assigning an equal string, e.g. "A100"
				// over "A100", raises no events and leaves the entity unmodified, while null
				// against an empty string counts as a change.
				if ((this._AccountNumber != value))
				{
				// Must run before the assignment: the change tracker handles PropertyChanging to
				// snapshot original values while the field still holds the old one.
				this.SendPropertyChanging();
				// Written straight to the field, so no validation or conversion happens between
				// caller and storage.
				this._AccountNumber = value;
				// Raised after the store so handlers reading AccountNumber see the new value; the
				// name string must match the property name exactly for data-binding listeners to
				// refresh it.
				this.SendPropertyChanged("AccountNumber");
				}
			}
		}
		
		/// <summary>
		/// Int columns map to non-nullable int, so 0 is both the default on a new object and a
		/// valid stored value; the entity cannot tell an unset field from a real 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int AccountTypeID
		{
			get
			{
				return this._AccountTypeID;
			}
			set
			{
				if ((this._AccountTypeID != value))
				{
				this.SendPropertyChanging();
				this._AccountTypeID = value;
				this.SendPropertyChanged("AccountTypeID");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL like the other address columns, so a customer without a second address
		/// line needs an empty string here rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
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
		
		/// <summary>
		/// Bit NOT NULL maps to bool; false is the default on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssessFinanceCharges", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool AssessFinanceCharges
		{
			get
			{
				return this._AssessFinanceCharges;
			}
			set
			{
				if ((this._AssessFinanceCharges != value))
				{
				this.SendPropertyChanging();
				this._AssessFinanceCharges = value;
				this.SendPropertyChanged("AssessFinanceCharges");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
				this.SendPropertyChanging();
				this._Company = value;
				this.SendPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
				this.SendPropertyChanging();
				this._Country = value;
				this.SendPropertyChanged("Country");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime so that NULL in the column round-trips as null instead of a
		/// placeholder date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDate1", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CustomDate1
		{
			get
			{
				return this._CustomDate1;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any date as different,
				// so clearing an already null date raises nothing.
				if ((this._CustomDate1 != value))
				{
				this.SendPropertyChanging();
				this._CustomDate1 = value;
				this.SendPropertyChanged("CustomDate1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDate2", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CustomDate2
		{
			get
			{
				return this._CustomDate2;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDate3", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CustomDate3
		{
			get
			{
				return this._CustomDate3;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDate4", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CustomDate4
		{
			get
			{
				return this._CustomDate4;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDate5", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CustomDate5
		{
			get
			{
				return this._CustomDate5;
			}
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
		/// Float NOT NULL maps to double; the five CustomNumber columns share this mapping and
		/// setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNumber1", DbType="Float NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public double CustomNumber1
		{
			get
			{
				return this._CustomNumber1;
			}
			set
			{
				// != on double compares exactly, with no tolerance, and NaN never equals itself,
				// so assigning NaN over NaN raises both events again.
				if ((this._CustomNumber1 != value))
				{
				this.SendPropertyChanging();
				this._CustomNumber1 = value;
				this.SendPropertyChanged("CustomNumber1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNumber2", DbType="Float NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public double CustomNumber2
		{
			get
			{
				return this._CustomNumber2;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNumber3", DbType="Float NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public double CustomNumber3
		{
			get
			{
				return this._CustomNumber3;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNumber4", DbType="Float NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public double CustomNumber4
		{
			get
			{
				return this._CustomNumber4;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNumber5", DbType="Float NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public double CustomNumber5
		{
			get
			{
				return this._CustomNumber5;
			}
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
		/// Each of the five CustomText columns is NVarChar(30) NOT NULL, so each needs a non-null
		/// string before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomText1", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string CustomText1
		{
			get
			{
				return this._CustomText1;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomText2", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string CustomText2
		{
			get
			{
				return this._CustomText2;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomText3", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string CustomText3
		{
			get
			{
				return this._CustomText3;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomText4", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string CustomText4
		{
			get
			{
				return this._CustomText4;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomText5", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string CustomText5
		{
			get
			{
				return this._CustomText5;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalCustomer", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool GlobalCustomer
		{
			get
			{
				return this._GlobalCustomer;
			}
			set
			{
				if ((this._GlobalCustomer != value))
				{
				this.SendPropertyChanging();
				this._GlobalCustomer = value;
				this.SendPropertyChanged("GlobalCustomer");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL value kept exactly as given; this class attaches no meaning to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HQID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int HQID
		{
			get
			{
				return this._HQID;
			}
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
		/// Nullable like the custom dates; null here is written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStartingDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastStartingDate
		{
			get
			{
				return this._LastStartingDate;
			}
			set
			{
				if ((this._LastStartingDate != value))
				{
				this.SendPropertyChanging();
				this._LastStartingDate = value;
				this.SendPropertyChanged("LastStartingDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastClosingDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastClosingDate
		{
			get
			{
				return this._LastClosingDate;
			}
			set
			{
				if ((this._LastClosingDate != value))
				{
				this.SendPropertyChanging();
				this._LastClosingDate = value;
				this.SendPropertyChanged("LastClosingDate");
				}
			}
		}
		
		/// <summary>
		/// Plain DateTime, so the setter accepts DateTime.MinValue; nothing in this class updates
		/// it when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.DateTime LastUpdated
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitPurchase", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool LimitPurchase
		{
			get
			{
				return this._LimitPurchase;
			}
			set
			{
				if ((this._LimitPurchase != value))
				{
				this.SendPropertyChanging();
				this._LimitPurchase = value;
				this.SendPropertyChanged("LimitPurchase");
				}
			}
		}
		
		/// <summary>
		/// Money columns map to decimal; SQL money keeps four decimal places, so digits beyond that
		/// held in this decimal are not kept by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastClosingBalance", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal LastClosingBalance
		{
			get
			{
				return this._LastClosingBalance;
			}
			set
			{
				if ((this._LastClosingBalance != value))
				{
				this.SendPropertyChanging();
				this._LastClosingBalance = value;
				this.SendPropertyChanged("LastClosingBalance");
				}
			}
		}
		
		/// <summary>
		/// Plain int with no association mapped, so this entity keeps only the number and never
		/// loads or checks the row it might point to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryShipToID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int PrimaryShipToID
		{
			get
			{
				return this._PrimaryShipToID;
			}
			set
			{
				if ((this._PrimaryShipToID != value))
				{
				this.SendPropertyChanging();
				this._PrimaryShipToID = value;
				this.SendPropertyChanged("PrimaryShipToID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string State
		{
			get
			{
				return this._State;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
				this.SendPropertyChanging();
				this._StoreID = value;
				this.SendPropertyChanged("StoreID");
				}
			}
		}
		
		/// <summary>
		/// Primary key backed by an IDENTITY column: IsDbGenerated means LINQ to SQL leaves it out
		/// of the INSERT, and AutoSync.OnInsert reads the generated value back into _ID afterwards,
		/// so a new Customer shows 0 until SubmitChanges completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			// LINQ to SQL rejects a change to the primary key of an entity it already tracks, so
			// assigning a new value here only succeeds on objects not attached to a DataContext.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayawayCustomer", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool LayawayCustomer
		{
			get
			{
				return this._LayawayCustomer;
			}
			set
			{
				if ((this._LayawayCustomer != value))
				{
				this.SendPropertyChanging();
				this._LayawayCustomer = value;
				this.SendPropertyChanged("LayawayCustomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool Employee
		{
			get
			{
				return this._Employee;
			}
			set
			{
				if ((this._Employee != value))
				{
				this.SendPropertyChanging();
				this._Employee = value;
				this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
				this.SendPropertyChanging();
				this._FirstName = value;
				this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
				this.SendPropertyChanging();
				this._LastName = value;
				this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
				this.SendPropertyChanging();
				this._Address = value;
				this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string City
		{
			get
			{
				return this._City;
			}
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
		
		/// <summary>
		/// Stored as NVarChar(15) text, so leading zeros survive; the setter applies no format
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="NVarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Zip
		{
			get
			{
				return this._Zip;
			}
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
		
		/// <summary>
		/// The Money NOT NULL columns (AccountBalance, CreditLimit, TotalSales, TotalSavings,
		/// Vouchers, LastClosingBalance) are independent stored values; nothing here checks one
		/// against another, e.g. a balance above CreditLimit is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalance", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal AccountBalance
		{
			get
			{
				return this._AccountBalance;
			}
			set
			{
				if ((this._AccountBalance != value))
				{
				this.SendPropertyChanging();
				this._AccountBalance = value;
				this.SendPropertyChanged("AccountBalance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditLimit", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal CreditLimit
		{
			get
			{
				return this._CreditLimit;
			}
			set
			{
				if ((this._CreditLimit != value))
				{
				this.SendPropertyChanging();
				this._CreditLimit = value;
				this.SendPropertyChanged("CreditLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSales", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal TotalSales
		{
			get
			{
				return this._TotalSales;
			}
			set
			{
				if ((this._TotalSales != value))
				{
				this.SendPropertyChanging();
				this._TotalSales = value;
				this.SendPropertyChanged("TotalSales");
				}
			}
		}
		
		/// <summary>
		/// Same precondition as LastUpdated: it must hold a date SQL datetime can store before the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountOpened", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.DateTime AccountOpened
		{
			get
			{
				return this._AccountOpened;
			}
			set
			{
				if ((this._AccountOpened != value))
				{
				this.SendPropertyChanging();
				this._AccountOpened = value;
				this.SendPropertyChanged("AccountOpened");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastVisit", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.DateTime LastVisit
		{
			get
			{
				return this._LastVisit;
			}
			set
			{
				if ((this._LastVisit != value))
				{
				this.SendPropertyChanging();
				this._LastVisit = value;
				this.SendPropertyChanged("LastVisit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalVisits", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int TotalVisits
		{
			get
			{
				return this._TotalVisits;
			}
			set
			{
				if ((this._TotalVisits != value))
				{
				this.SendPropertyChanging();
				this._TotalVisits = value;
				this.SendPropertyChanged("TotalVisits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSavings", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal TotalSavings
		{
			get
			{
				return this._TotalSavings;
			}
			set
			{
				if ((this._TotalSavings != value))
				{
				this.SendPropertyChanging();
				this._TotalSavings = value;
				this.SendPropertyChanged("TotalSavings");
				}
			}
		}
		
		/// <summary>
		/// Real NOT NULL maps to single-precision float, so a value such as 0.1 is held only
		/// approximately and the exact != in the setter compares those approximations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentDiscount", DbType="Real NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public float CurrentDiscount
		{
			get
			{
				return this._CurrentDiscount;
			}
			set
			{
				if ((this._CurrentDiscount != value))
				{
				this.SendPropertyChanging();
				this._CurrentDiscount = value;
				this.SendPropertyChanged("CurrentDiscount");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, limiting values to -32768 through 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceLevel", DbType="SmallInt NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public short PriceLevel
		{
			get
			{
				return this._PriceLevel;
			}
			set
			{
				if ((this._PriceLevel != value))
				{
				this.SendPropertyChanging();
				this._PriceLevel = value;
				this.SendPropertyChanged("PriceLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExempt", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool TaxExempt
		{
			get
			{
				return this._TaxExempt;
			}
			set
			{
				if ((this._TaxExempt != value))
				{
				this.SendPropertyChanging();
				this._TaxExempt = value;
				this.SendPropertyChanged("TaxExempt");
				}
			}
		}
		
		/// <summary>
		/// The only string column without NOT NULL and CanBeNull=false, so null is a valid value
		/// here and is stored as NULL; NText has no fixed length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
				this.SendPropertyChanging();
				this._Title = value;
				this.SendPropertyChanged("Title");
				}
			}
		}
		
		/// <summary>
		/// The widest text column at NVarChar(255); as with the other strings, the content's format
		/// is not checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAddress", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string EmailAddress
		{
			get
			{
				return this._EmailAddress;
			}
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
		
		/// <summary>
		/// Concurrency column: IsVersion makes LINQ to SQL compare this rowversion in the WHERE
		/// clause of UPDATE and DELETE, and since every other column sets UpdateCheck.Never it is
		/// the only value checked. If another writer changed the row since it was read, the stored
		/// version differs, no row matches and SubmitChanges reports a conflict. AutoSync.Always
		/// reloads the new version after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Data.Linq.Binary DBTimeStamp
		{
			get
			{
				return this._DBTimeStamp;
			}
			// Normally assigned by the mapper when it loads or syncs the row; overwriting it
			// changes which version the next update is checked against.
			set
			{
				if ((this._DBTimeStamp != value))
				{
				this.SendPropertyChanging();
				this._DBTimeStamp = value;
				this.SendPropertyChanged("DBTimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string TaxNumber
		{
			get
			{
				return this._TaxNumber;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string PictureName
		{
			get
			{
				return this._PictureName;
			}
			set
			{
				if ((this._PictureName != value))
				{
				this.SendPropertyChanging();
				this._PictureName = value;
				this.SendPropertyChanged("PictureName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultShippingServiceID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int DefaultShippingServiceID
		{
			get
			{
				return this._DefaultShippingServiceID;
			}
			set
			{
				if ((this._DefaultShippingServiceID != value))
				{
				this.SendPropertyChanging();
				this._DefaultShippingServiceID = value;
				this.SendPropertyChanged("DefaultShippingServiceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneNumber", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string PhoneNumber
		{
			get
			{
				return this._PhoneNumber;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxNumber", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string FaxNumber
		{
			get
			{
				return this._FaxNumber;
			}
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
		
		/// <summary>
		/// Plain int like SalesRepID; no association is mapped, so no navigation property loads a
		/// related row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashierID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesRepID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vouchers", DbType="Money NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public decimal Vouchers
		{
			get
			{
				return this._Vouchers;
			}
			set
			{
				if ((this._Vouchers != value))
				{
				this.SendPropertyChanging();
				this._Vouchers = value;
				this.SendPropertyChanged("Vouchers");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped property changes; the arguments never carry a property name, as
		/// every call shares emptyChangingEventArgs.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property changes, carrying that property's name, e.g. "City" after City
		/// is set to a different value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there are subscribers; virtual so a subclass can add
		/// work before each change, but an override must still raise the event or the change
		/// tracker does not see the edit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Invoking a delegate with no subscribers would throw NullReferenceException, so the
			// event is raised only when a handler is attached.
			if ((this.PropertyChanging != null))
			{
				// The same shared arguments object goes out every time, so a handler must use the
				// sender to know which customer is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged after a setter has stored its new value; a subclass override can
		/// react to the named property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is allocated per call because each carries the
				// specific property name; the sender lets one handler serve many customers.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
