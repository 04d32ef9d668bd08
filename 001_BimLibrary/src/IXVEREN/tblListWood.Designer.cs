namespace BimLibrary.IXVEREN {
    using System;
    [System.Data.Linq.Mapping.Table(Name="dbo.tblListWood")]
    public class tblListWood : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _JobKey;

        private int _ListKey;

        private System.Nullable<int> _WoodTypeKey;

        private string _WoodType;

        private System.Nullable<int> _ScrewTypeKey;

        private string _ScrewType;

        private bool _HolesOnly;

        private System.Nullable<int> _WoodTypeKeyBC;

        private string _WoodTypeBC;

        private System.Nullable<int> _ScrewTypeKeyBC;

        private string _ScrewTypeBC;

        private bool _HolesOnlyBC;

        private System.Nullable<double> _LDF1;

        private System.Nullable<double> _LDF2;

        private System.Nullable<double> _LDF3;

        private System.Data.Linq.Binary _TimeStamp;

        private System.Data.Linq.EntityRef<tblListHeader> _tblListHeader;

        public tblListWood() {
            this._tblListHeader = default(System.Data.Linq.EntityRef<tblListHeader>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobKey {
            get {
                return this._JobKey;
            }
            set {
                if ((this._JobKey != value)) {
                    if (this._tblListHeader.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int ListKey {
            get {
                return this._ListKey;
            }
            set {
                if ((this._ListKey != value)) {
                    if (this._tblListHeader.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ListKey = value;
                    this.SendPropertyChanged("ListKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodTypeKey", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> WoodTypeKey {
            get {
                return this._WoodTypeKey;
            }
            set {
                if ((this._WoodTypeKey != value)) {
                    this.SendPropertyChanging();
                    this._WoodTypeKey = value;
                    this.SendPropertyChanged("WoodTypeKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodType", DbType="VarChar(20)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string WoodType {
            get {
                return this._WoodType;
            }
            set {
                if ((this._WoodType != value)) {
                    this.SendPropertyChanging();
                    this._WoodType = value;
                    this.SendPropertyChanged("WoodType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewTypeKey", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> ScrewTypeKey {
            get {
                return this._ScrewTypeKey;
            }
            set {
                if ((this._ScrewTypeKey != value)) {
                    this.SendPropertyChanging();
                    this._ScrewTypeKey = value;
                    this.SendPropertyChanged("ScrewTypeKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewType", DbType="VarChar(20)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string ScrewType {
            get {
                return this._ScrewType;
            }
            set {
                if ((this._ScrewType != value)) {
                    this.SendPropertyChanging();
                    this._ScrewType = value;
                    this.SendPropertyChanged("ScrewType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HolesOnly", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool HolesOnly {
            get {
                return this._HolesOnly;
            }
            set {
                if ((this._HolesOnly != value)) {
                    this.SendPropertyChanging();
                    this._HolesOnly = value;
                    this.SendPropertyChanged("HolesOnly");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodTypeKeyBC", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> WoodTypeKeyBC {
            get {
                return this._WoodTypeKeyBC;
            }
            set {
                if ((this._WoodTypeKeyBC != value)) {
                    this.SendPropertyChanging();
                    this._WoodTypeKeyBC = value;
                    this.SendPropertyChanged("WoodTypeKeyBC");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodTypeBC", DbType="VarChar(20)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string WoodTypeBC {
            get {
                return this._WoodTypeBC;
            }
            set {
                if ((this._WoodTypeBC != value)) {
                    this.SendPropertyChanging();
                    this._WoodTypeBC = value;
                    this.SendPropertyChanged("WoodTypeBC");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewTypeKeyBC", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> ScrewTypeKeyBC {
            get {
                return this._ScrewTypeKeyBC;
            }
            set {
                if ((this._ScrewTypeKeyBC != value)) {
                    this.SendPropertyChanging();
                    this._ScrewTypeKeyBC = value;
                    this.SendPropertyChanged("ScrewTypeKeyBC");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewTypeBC", DbType="VarChar(20)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string ScrewTypeBC {
            get {
                return this._ScrewTypeBC;
            }
            set {
                if ((this._ScrewTypeBC != value)) {
                    this.SendPropertyChanging();
                    this._ScrewTypeBC = value;
                    this.SendPropertyChanged("ScrewTypeBC");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HolesOnlyBC", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool HolesOnlyBC {
            get {
                return this._HolesOnlyBC;
            }
            set {
                if ((this._HolesOnlyBC != value)) {
                    this.SendPropertyChanging();
                    this._HolesOnlyBC = value;
                    this.SendPropertyChanged("HolesOnlyBC");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LDF1", DbType="Float", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<double> LDF1 {
            get {
                return this._LDF1;
            }
            set {
                if ((this._LDF1 != value)) {
                    this.SendPropertyChanging();
                    this._LDF1 = value;
                    this.SendPropertyChanged("LDF1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LDF2", DbType="Float", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<double> LDF2 {
            get {
                return this._LDF2;
            }
            set {
                if ((this._LDF2 != value)) {
                    this.SendPropertyChanging();
                    this._LDF2 = value;
                    this.SendPropertyChanged("LDF2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LDF3", DbType="Float", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<double> LDF3 {
            get {
                return this._LDF3;
            }
            set {
                if ((this._LDF3 != value)) {
                    this.SendPropertyChanging();
                    this._LDF3 = value;
                    this.SendPropertyChanged("LDF3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Data.Linq.Binary TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                if ((this._TimeStamp != value)) {
                    this.SendPropertyChanging();
                    this._TimeStamp = value;
                    this.SendPropertyChanged("TimeStamp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblListWood", Storage="_tblListHeader", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblListHeader tblListHeader {
            get {
                return this._tblListHeader.Entity;
            }
            set {
                tblListHeader previousValue = this._tblListHeader.Entity;
                if (((previousValue != value) 
                            || (this._tblListHeader.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._tblListHeader.Entity = null;
                        previousValue.tblListWood = null;
                    }
                    this._tblListHeader.Entity = value;
                    if ((value != null)) {
                        value.tblListWood = this;
                        this._JobKey = value.JobKey;
                        this._ListKey = value.ListKey;
                    }
                    else {
                        this._JobKey = default(int);
                        this._ListKey = default(int);
                    }
                    this.SendPropertyChanged("tblListHeader");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
