/*
 * Maps the CableNoFormatMaster table (FormatGUID key, FormatID, FormatName) and adds a typed query
 * for it. CableNoFormatMasterCollection creates its CableNoFormatMasterQuery on the first use of
 * Query. It then points the query's load callback back at itself and passes on its connection.
 * When the query loads, the resulting DataTable fills the collection. The entity, the collection
 * and the query all answer Meta with the same static metadata object.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class CableNoFormatMaster : esEntity
	{
		public CableNoFormatMaster()
		{
		}

		public CableNoFormatMaster(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}

		/// <summary>
		/// Reads and writes the GUID key by column name; null when the column holds NULL.
		/// </summary>
		public virtual System.Guid? FormatGUID
		{
			get { return base.GetSystemGuid("FormatGUID"); }
			set { base.SetSystemGuid("FormatGUID", value); }
		}
	}



	[Serializable]
	public class CableNoFormatMasterCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CableNoFormatMaster(row);
		}

		protected override esEntity CreateEntity()
		{
			return new CableNoFormatMaster();
		}

		public CableNoFormatMaster AddNew()
		{
			return this.AddNewEntity() as CableNoFormatMaster;
		}

		new public CableNoFormatMaster this[int index]
		{
			get { return base[index] as CableNoFormatMaster; }
		}

		#region Query Logic
		/// <summary>
		/// Builds the query on first call and caches it, so repeated Query reads add conditions to
		/// the same object until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CableNoFormatMasterQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Typed view of GetDynamicQuery; each read returns the cached query, creating it first if
		/// needed.
		/// </summary>
		public CableNoFormatMasterQuery Query
		{
			get { return GetDynamicQuery() as CableNoFormatMasterQuery; }
		}

		/// <summary>
		/// Dropping the cached query makes the next Query access build a new one, which reads the
		/// collection's connection again at that point.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		protected void InitQuery(CableNoFormatMasterQuery query)
		{
			// Sets the load callback so a query load fills this collection; the connection
			// reference is assigned once here, so a connection set on the collection later does
			// not reach a query that already exists.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and returns true only if it then holds at
		/// least one row; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		private CableNoFormatMasterQuery query;
		#endregion
	}



	[Serializable]
	public class CableNoFormatMasterQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}

		/// <summary>
		/// Each access returns a new esQueryItem bound to this query for the FormatName column,
		/// typed as String to match the metadata.
		/// </summary>
		public esQueryItem FormatName
		{
			get { return new esQueryItem(this, "FormatName", esSystemType.String); }
		}
	}



	[Serializable]
	public class CableNoFormatMasterMetadata : esMetadata, IMetadata
	{
		private static CableNoFormatMasterMetadata meta = new CableNoFormatMasterMetadata();

		protected CableNoFormatMasterMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// FormatGUID is the key at ordinal 0, with a newid() default recorded for the server
			// to fill.
			c = new esColumnMetadata("FormatGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FormatGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FormatID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FormatID";
			_columns.Add(c);

			c = new esColumnMetadata("FormatName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "FormatName";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "CableNoFormatMaster";
			map.Destination = "CableNoFormatMaster";
			// The esDefault map reads from and writes to the CableNoFormatMaster table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static CableNoFormatMasterMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			return _providerMetadataMaps[mapName];
		}
	}
}
