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

	/// <summary>
	/// Lookup of job types, keyed like tblJobHeader.JobType. Nothing reads its rows, so only the key
	/// is mapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblJobTypes")]
	public class tblJobType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name; changing notices never name the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _JobType;
		
		/// <summary>
		/// VarChar(1): the key holds at most one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobType", DbType="VarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string JobType
		{
			get
			{
				return this._JobType;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// marks nothing changed.
				if ((this._JobType != value))
				{
					this.SendPropertyChanging();
					this._JobType = value;
					this.SendPropertyChanged("JobType");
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
