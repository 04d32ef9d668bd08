#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckBundles")]
	public class tblSODeckBundle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _BundleKey;
		
		private string _BundleMark;
		
		private System.Nullable<int> _BundleNumber;
		
		private System.Data.Linq.Binary _TimeStamp;

		private EntitySet<tblSODeckBundleNote> _tblSODeckBundleNotes;
		
		private EntitySet<tblSODeckSheet> _tblSODeckSheets;

		private EntityRef<tblDeckBundle> _tblDeckBundle;
		
    public tblSODeckBundle()
    {
      this._tblSODeckBundleNotes = new EntitySet<tblSODeckBundleNote>(new Action<tblSODeckBundleNote>(this.attach_tblSODeckBundleNotes), new Action<tblSODeckBundleNote>(this.detach_tblSODeckBundleNotes));
      this._tblSODeckSheets = new EntitySet<tblSODeckSheet>(new Action<tblSODeckSheet>(this.attach_tblSODeckSheets), new Action<tblSODeckSheet>(this.detach_tblSODeckSheets));
      this._tblDeckBundle = default(EntityRef<tblDeckBundle>);
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
		if ((this._JobKey != value))
		{
			if (this._tblDeckBundle.HasLoadedOrAssignedValue)
			{
				throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			this.SendPropertyChanging();
			this._JobKey = value;
			this.SendPropertyChanged("JobKey");
		}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ListKey
		{
			get
			{
				return this._ListKey;
			}
			set
			{
		if ((this._ListKey != value))
		{
			if (this._tblDeckBundle.HasLoadedOrAssignedValue)
			{
				throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			this.SendPropertyChanging();
			this._ListKey = value;
			this.SendPropertyChanged("ListKey");
		}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int MarkKey
		{
			get
			{
				return this._MarkKey;
			}
			set
			{
		if ((this._MarkKey != value))
		{
			if (this._tblDeckBundle.HasLoadedOrAssignedValue)
			{
				throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			this.SendPropertyChanging();
			this._MarkKey = value;
			this.SendPropertyChanged("MarkKey");
		}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int BundleKey
		{
			get
			{
				return this._BundleKey;
			}
			set
			{
		if ((this._BundleKey != value))
		{
			this.SendPropertyChanging();
			this._BundleKey = value;
			this.SendPropertyChanged("BundleKey");
		}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleMark", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string BundleMark
		{
			get
			{
				return this._BundleMark;
			}
			set
			{
				if ((this._BundleMark != value))
				{
					this.SendPropertyChanging();
					this._BundleMark = value;
					this.SendPropertyChanged("BundleMark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BundleNumber
		{
			get
			{
				return this._BundleNumber;
			}
			set
			{
				if ((this._BundleNumber != value))
				{
					this.SendPropertyChanging();
					this._BundleNumber = value;
					this.SendPropertyChanged("BundleNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSODeckBundle_tblSODeckBundleNote", Storage="_tblSODeckBundleNotes", ThisKey="JobKey,ListKey,MarkKey,BundleKey", OtherKey="JobKey,ListKey,MarkKey,BundleKey")]
		public EntitySet<tblSODeckBundleNote> tblSODeckBundleNotes
		{
			get
			{
				return this._tblSODeckBundleNotes;
			}
			set
			{
				this._tblSODeckBundleNotes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSODeckBundle_tblSODeckSheet", Storage="_tblSODeckSheets", ThisKey="JobKey,ListKey,MarkKey,BundleKey", OtherKey="JobKey,ListKey,MarkKey,BundleKey")]
		public EntitySet<tblSODeckSheet> tblSODeckSheets
		{
			get
			{
				return this._tblSODeckSheets;
			}
			set
			{
				this._tblSODeckSheets.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckBundle_tblSODeckBundle", Storage="_tblDeckBundle", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckBundle tblDeckBundle
		{
			get
			{
				return this._tblDeckBundle.Entity;
			}
			set
			{
				tblDeckBundle previousValue = this._tblDeckBundle.Entity;
				if (((previousValue != value) 
							|| (this._tblDeckBundle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblDeckBundle.Entity = null;
						previousValue.tblSODeckBundles.Remove(this);
					}
					this._tblDeckBundle.Entity = value;
					if ((value != null))
					{
						value.tblSODeckBundles.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblDeckBundle");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tblSODeckBundleNotes(tblSODeckBundleNote entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeckBundle = this;
		}
		
		private void detach_tblSODeckBundleNotes(tblSODeckBundleNote entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeckBundle = null;
		}

		private void attach_tblSODeckSheets(tblSODeckSheet entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeckBundle = this;
		}
		
		private void detach_tblSODeckSheets(tblSODeckSheet entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeckBundle = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckCodes")]
	public class tblSODeckCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Division;
		
		private int _Code;
		
		private string _Note;
		
    public tblSODeckCode()
    {
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Division
		{
			get
			{
				return this._Division;
			}
			set
			{
				if ((this._Division != value))
				{
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Code
		{
			get
			{
				return this._Code;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(80) NOT NULL", CanBeNull=false)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckNotes")]
	public class tblSODeckNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private string _Note;

		private EntityRef<tblSODeck> _tblSODeck;
		
    public tblSODeckNote()
    {
      this._tblSODeck = default(EntityRef<tblSODeck>);
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
		if ((this._JobKey != value))
		{
			if (this._tblSODeck.HasLoadedOrAssignedValue)
			{
				throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			this.SendPropertyChanging();
			this._JobKey = value;
			this.SendPropertyChanged("JobKey");
		}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ListKey
		{
			get
			{
				return this._ListKey;
			}
			set
			{
		if ((this._ListKey != value))
		{
			if (this._tblSODeck.HasLoadedOrAssignedValue)
			{
				throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			this.SendPropertyChanging();
			this._ListKey = value;
			this.SendPropertyChanged("ListKey");
		}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
		if ((this._ItemKey != value))
		{
			this.SendPropertyChanging();
			this._ItemKey = value;
			this.SendPropertyChanged("ItemKey");
		}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(80) NOT NULL", CanBeNull=false)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSODeck_tblSODeckNote", Storage="_tblSODeck", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSODeck tblSODeck
		{
			get
			{
				return this._tblSODeck.Entity;
			}
			set
			{
				tblSODeck previousValue = this._tblSODeck.Entity;
				if (((previousValue != value) 
							|| (this._tblSODeck.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblSODeck.Entity = null;
						previousValue.tblSODeckNotes.Remove(this);
					}
					this._tblSODeck.Entity = value;
					if ((value != null))
					{
						value.tblSODeckNotes.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblSODeck");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
