namespace VeldaNor.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="mms.ItemLot")]
    public class ItemLot : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private int _ItemID;
        
        private string _ItemLookupCode;
        
        private System.DateTime _CreatedOn;

        private PropertyChangingEventHandler propertyChangingHandler;
        
        private PropertyChangedEventHandler propertyChangedHandler;

        public ItemLot()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return default;
            }
            set
            {
                
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL")]
        public int ItemID
        {
            get
            {
                return default;
            }
            set
            {
                
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLookupCode", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
        public string ItemLookupCode
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedOn", DbType="DateTime NOT NULL")]
        public System.DateTime CreatedOn
        {
            get
            {
                return default;
            }
            set
            {
                
            }
        }

        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                
            }
            remove
            {
                
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                
            }
            remove
            {
                
            }
        }

        protected virtual void SendPropertyChanging()
        {
           
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
           
        }
    }
}
