/*
 * Maps rows of dbo.tblSectionDescription in the same way: an integer key, one text column and a
 * database-maintained rowversion. Each setter skips equal values and otherwise runs the Changing
 * hook, PropertyChanging, the field write, PropertyChanged and the Changed hook. A DataContext
 * uses PropertyChanging to start tracking edits and the TimeStamp column to detect conflicting
 * updates.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSectionDescription")]
	public partial class tblSectionDescription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared, allocation-free args for PropertyChanging; it names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Section;

		private string _Description_AL;

		private System.Data.Linq.Binary _TimeStamp;

	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnSectionChanging(int value);
	partial void OnSectionChanged();
	partial void OnDescription_ALChanging(string value);
	partial void OnDescription_ALChanged();
	partial void OnTimeStampChanging(System.Data.Linq.Binary value);
	partial void OnTimeStampChanged();
	#endregion

		public tblSectionDescription()
		{
			OnCreated();
		}

		/// <summary>
		/// Int key, so it spans a wider range than tblSection's short SectionNumber; neither class
		/// declares an association to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.OnSectionChanging(value);
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
					this.OnSectionChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(50) is non-Unicode, so characters outside the database code page may not survive
		/// a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description_AL", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Description_AL
		{
			get
			{
				return this._Description_AL;
			}
			set
			{
				if ((this._Description_AL != value))
				{
					this.OnDescription_ALChanging(value);
					this.SendPropertyChanging();
					this._Description_AL = value;
					this.SendPropertyChanged("Description_AL");
					this.OnDescription_ALChanged();
				}
			}
		}

		/// <summary>
		/// Same rowversion handling as LastChanged in tblSection: generated by the database,
		/// checked on update and delete, and read back after each save.
		/// </summary>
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
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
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
