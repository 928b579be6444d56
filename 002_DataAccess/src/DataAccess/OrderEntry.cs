/*
 * Maps one row of the dbo.OrderEntry table to an object through LINQ to SQL attributes: each
 * Column attribute names a private field as its Storage, and the public property wraps that field.
 * Every setter does nothing when the new value equals the current one; otherwise it raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property name, so a
 * subscribed change tracker sees each edit before and after it happens. All columns use
 * UpdateCheck.Never, so optimistic concurrency rests on the rowversion column DBTimeStamp alone.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace VeldaNor.DataAccess
{
	[Table(Name = "dbo.OrderEntry")]
	public class OrderEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so setters allocate nothing before a change; listeners therefore learn that the
		/// object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private decimal _Cost;

		private int _StoreID;

		private int _ID;

		private int _OrderID;

		private int _ItemID;

		private decimal _FullPrice;

		private short _PriceSource;

		private decimal _Price;

		private double _QuantityOnOrder;

		private int _SalesRepID;

		private int _Taxable;

		private int _DetailID;

		private string _Description;

		private double _QuantityRTD;

		private DateTime _LastUpdated;

		private string _Comment;

		private Binary _DBTimeStamp;

		private int _DiscountReasonCodeID;

		private int _ReturnReasonCodeID;

		private int _TaxChangeReasonCodeID;

		private DateTime? _TransactionTime;

		private bool _IsAddMoney;

		private int _VoucherID;

		/// <summary>
		/// Money maps to decimal. With UpdateCheck.Never, the old value of this column is not
		/// compared when an update is submitted.
		/// </summary>
		[Column(Storage = "_Cost", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public decimal Cost
		{
			get
			{
				return _Cost;
			}
			set
			{
				if (_Cost != value)
				{
					// Raising the changing event before the assignment lets a tracker copy the
					// original values while they still hold the old data; the changed event
					// follows only after the new value is stored.
					SendPropertyChanging();
					_Cost = value;
					SendPropertyChanged("Cost");
				}
			}
		}

		[Column(Storage = "_StoreID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int StoreID
		{
			get
			{
				return _StoreID;
			}
			set
			{
				if (_StoreID != value)
				{
					SendPropertyChanging();
					_StoreID = value;
					SendPropertyChanged("StoreID");
				}
			}
		}

		/// <summary>
		/// Identity primary key: a new entry holds 0 until insert, and AutoSync.OnInsert copies the
		/// database-generated value back into this field after the row is inserted.
		/// </summary>
		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					SendPropertyChanging();
					_ID = value;
					SendPropertyChanged("ID");
				}
			}
		}

		[Column(Storage = "_OrderID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				if (_OrderID != value)
				{
					SendPropertyChanging();
					_OrderID = value;
					SendPropertyChanged("OrderID");
				}
			}
		}

		[Column(Storage = "_ItemID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int ItemID
		{
			get
			{
				return _ItemID;
			}
			set
			{
				if (_ItemID != value)
				{
					SendPropertyChanging();
					_ItemID = value;
					SendPropertyChanged("ItemID");
				}
			}
		}

		[Column(Storage = "_FullPrice", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public decimal FullPrice
		{
			get
			{
				return _FullPrice;
			}
			set
			{
				if (_FullPrice != value)
				{
					SendPropertyChanging();
					_FullPrice = value;
					SendPropertyChanged("FullPrice");
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short, so values must fit from -32768 to 32767; the setter adds no
		/// narrower range.
		/// </summary>
		[Column(Storage = "_PriceSource", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public short PriceSource
		{
			get
			{
				return _PriceSource;
			}
			set
			{
				if (_PriceSource != value)
				{
					SendPropertyChanging();
					_PriceSource = value;
					SendPropertyChanged("PriceSource");
				}
			}
		}

		[Column(Storage = "_Price", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public decimal Price
		{
			get
			{
				return _Price;
			}
			set
			{
				if (_Price != value)
				{
					SendPropertyChanging();
					_Price = value;
					SendPropertyChanged("Price");
				}
			}
		}

		/// <summary>
		/// Float maps to double, and != follows IEEE rules: assigning double.NaN when the field
		/// already holds NaN still counts as a change, because NaN != NaN is true, so both events
		/// fire again.
		/// </summary>
		[Column(Storage = "_QuantityOnOrder", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public double QuantityOnOrder
		{
			get
			{
				return _QuantityOnOrder;
			}
			set
			{
				if (_QuantityOnOrder != value)
				{
					SendPropertyChanging();
					_QuantityOnOrder = value;
					SendPropertyChanged("QuantityOnOrder");
				}
			}
		}

		[Column(Storage = "_SalesRepID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int SalesRepID
		{
			get
			{
				return _SalesRepID;
			}
			set
			{
				if (_SalesRepID != value)
				{
					SendPropertyChanging();
					_SalesRepID = value;
					SendPropertyChanged("SalesRepID");
				}
			}
		}

		/// <summary>
		/// Stored as Int rather than Bit; the setter accepts any int, so values other than 0 and 1
		/// pass through unchanged.
		/// </summary>
		[Column(Storage = "_Taxable", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int Taxable
		{
			get
			{
				return _Taxable;
			}
			set
			{
				if (_Taxable != value)
				{
					SendPropertyChanging();
					_Taxable = value;
					SendPropertyChanged("Taxable");
				}
			}
		}

		[Column(Storage = "_DetailID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int DetailID
		{
			get
			{
				return _DetailID;
			}
			set
			{
				if (_DetailID != value)
				{
					SendPropertyChanging();
					_DetailID = value;
					SendPropertyChanged("DetailID");
				}
			}
		}

		/// <summary>
		/// CanBeNull = false matches the NOT NULL column, yet the constructor leaves this field
		/// null, so a new entry needs Description set before insert. The setter neither trims nor
		/// checks the NVarChar(30) length.
		/// </summary>
		[Column(Storage = "_Description", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				if (_Description != value)
				{
					SendPropertyChanging();
					_Description = value;
					SendPropertyChanged("Description");
				}
			}
		}

		[Column(Storage = "_QuantityRTD", DbType = "Float NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public double QuantityRTD
		{
			get
			{
				return _QuantityRTD;
			}
			set
			{
				if (_QuantityRTD != value)
				{
					SendPropertyChanging();
					_QuantityRTD = value;
					SendPropertyChanged("QuantityRTD");
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind is treated as no change and raises no events.
		/// </summary>
		[Column(Storage = "_LastUpdated", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public DateTime LastUpdated
		{
			get
			{
				return _LastUpdated;
			}
			set
			{
				if (_LastUpdated != value)
				{
					SendPropertyChanging();
					_LastUpdated = value;
					SendPropertyChanged("LastUpdated");
				}
			}
		}

		/// <summary>
		/// Same pattern as Description: NOT NULL in the database, null in a freshly constructed
		/// object until assigned.
		/// </summary>
		[Column(Storage = "_Comment", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return _Comment;
			}
			set
			{
				if (_Comment != value)
				{
					SendPropertyChanging();
					_Comment = value;
					SendPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// IsVersion marks this rowversion as the concurrency token, and AutoSync.Always refreshes
		/// it after every insert and update; since every other column skips update checks, this
		/// value alone decides whether an update detects a conflicting edit.
		/// </summary>
		[Column(Storage = "_DBTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		public Binary DBTimeStamp
		{
			get
			{
				return _DBTimeStamp;
			}
			set
			{
				if (_DBTimeStamp != value)
				{
					SendPropertyChanging();
					_DBTimeStamp = value;
					SendPropertyChanged("DBTimeStamp");
				}
			}
		}

		[Column(Storage = "_DiscountReasonCodeID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int DiscountReasonCodeID
		{
			get
			{
				return _DiscountReasonCodeID;
			}
			set
			{
				if (_DiscountReasonCodeID != value)
				{
					SendPropertyChanging();
					_DiscountReasonCodeID = value;
					SendPropertyChanged("DiscountReasonCodeID");
				}
			}
		}

		[Column(Storage = "_ReturnReasonCodeID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int ReturnReasonCodeID
		{
			get
			{
				return _ReturnReasonCodeID;
			}
			set
			{
				if (_ReturnReasonCodeID != value)
				{
					SendPropertyChanging();
					_ReturnReasonCodeID = value;
					SendPropertyChanged("ReturnReasonCodeID");
				}
			}
		}

		[Column(Storage = "_TaxChangeReasonCodeID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int TaxChangeReasonCodeID
		{
			get
			{
				return _TaxChangeReasonCodeID;
			}
			set
			{
				if (_TaxChangeReasonCodeID != value)
				{
					SendPropertyChanging();
					_TaxChangeReasonCodeID = value;
					SendPropertyChanged("TaxChangeReasonCodeID");
				}
			}
		}

		/// <summary>
		/// The only nullable column: the lifted != treats null versus a date as a change and null
		/// versus null as no change.
		/// </summary>
		[Column(Storage = "_TransactionTime", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? TransactionTime
		{
			get
			{
				return _TransactionTime;
			}
			set
			{
				if (_TransactionTime != value)
				{
					SendPropertyChanging();
					_TransactionTime = value;
					SendPropertyChanged("TransactionTime");
				}
			}
		}

		/// <summary>
		/// Bit maps directly to bool.
		/// </summary>
		[Column(Storage = "_IsAddMoney", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool IsAddMoney
		{
			get
			{
				return _IsAddMoney;
			}
			set
			{
				if (_IsAddMoney != value)
				{
					SendPropertyChanging();
					_IsAddMoney = value;
					SendPropertyChanged("IsAddMoney");
				}
			}
		}

		[Column(Storage = "_VoucherID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int VoucherID
		{
			get
			{
				return _VoucherID;
			}
			set
			{
				if (_VoucherID != value)
				{
					SendPropertyChanging();
					_VoucherID = value;
					SendPropertyChanged("VoucherID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Leaves every field at its default: numbers 0, bool false, strings, TransactionTime and
		/// DBTimeStamp null.
		/// </summary>
		public OrderEntry()
		{
		}

		/// <summary>
		/// Copying the delegate to a local before the null check keeps a handler removed between
		/// the check and the call from causing a null invocation; being virtual, a subclass may
		/// replace how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			PropertyChangingEventHandler handler = PropertyChanging;
			if (handler != null)
			{
				handler(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, a new args object is created per call so that listeners
		/// receive the name of the property that was just assigned.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
