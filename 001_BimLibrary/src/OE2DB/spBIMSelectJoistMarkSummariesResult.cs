/*
 * Receives one row of a LINQ to SQL result with five columns: Mark, MarkEntryID, OutMarkID,
 * PlantID and Summary. Values arrive through the Storage fields named in each Column attribute.
 * The class has no Table attribute, so it describes a result shape rather than a mapped table.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace BimLibrary.OE2DB
{
	public class spBIMSelectJoistMarkSummariesResult
	{
		
		private string _Mark;
		
		private System.Guid _MarkEntryID;
		
		private System.Nullable<System.Guid> _OutMarkID;
		
		private System.Nullable<short> _PlantID;
		
		private System.Nullable<short> _Summary;
		
		public spBIMSelectJoistMarkSummariesResult()
		{
		}
		
		/// <summary>
		/// Mark is VarChar(10) NOT NULL with CanBeNull = false; the setter itself does not check
		/// length or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				if ((this._Mark != value))
				{
					this._Mark = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkEntryID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid MarkEntryID
		{
			get
			{
				return this._MarkEntryID;
			}
			set
			{
				if ((this._MarkEntryID != value))
				{
					this._MarkEntryID = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike MarkEntryID, OutMarkID allows NULL and maps to Guid?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutMarkID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OutMarkID
		{
			get
			{
				return this._OutMarkID;
			}
			set
			{
				if ((this._OutMarkID != value))
				{
					this._OutMarkID = value;
				}
			}
		}
		
		/// <summary>
		/// PlantID and Summary come from nullable SmallInt columns, so callers should test HasValue
		/// before reading Value, which throws when the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlantID", DbType="SmallInt")]
		public System.Nullable<short> PlantID
		{
			get
			{
				return this._PlantID;
			}
			set
			{
				if ((this._PlantID != value))
				{
					this._PlantID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="SmallInt")]
		public System.Nullable<short> Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this._Summary = value;
				}
			}
		}
	}
}
