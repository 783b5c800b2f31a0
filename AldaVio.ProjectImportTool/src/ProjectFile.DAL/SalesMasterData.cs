/*
 * Maps the SalesMasterData table through four types: an entity with typed accessors for three of
 * its columns, a collection that wraps rows as those entities and loads them through a query it
 * builds lazily, a query type for filtering on DocNo, and a metadata singleton that lists six
 * columns and names the table. Every type's Meta returns that one metadata instance, so all of
 * them share its column list and its esDefault map. The collection gives OnQueryLoaded to its
 * query as the load callback, and that callback fills the collection from the rows read.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class SalesMasterData : esEntity
	{
		public SalesMasterData()
		{
		}

		public SalesMasterData(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}

		/// <summary>
		/// The string passed to each Get/Set call must equal a column name in
		/// SalesMasterDataMetadata, and the nullable Guid? type leaves room for null.
		/// </summary>
		public virtual System.Guid? SalesMasterGUID
		{
			get { return base.GetSystemGuid("SalesMasterGUID"); }
			set { base.SetSystemGuid("SalesMasterGUID", value); }
		}

		public virtual System.Guid? ProjectID
		{
			get { return base.GetSystemGuid("ProjectID"); }
			set { base.SetSystemGuid("ProjectID", value); }
		}

		public virtual System.String RelatedProjectNo
		{
			get { return base.GetSystemString("RelatedProjectNo"); }
			set { base.SetSystemString("RelatedProjectNo", value); }
		}
	}



	[Serializable]
	public class SalesMasterDataCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new SalesMasterData(row);
		}

		protected override esEntity CreateEntity()
		{
			return new SalesMasterData();
		}

		public SalesMasterData AddNew()
		{
			return this.AddNewEntity() as SalesMasterData;
		}

		/// <summary>
		/// Hides the base indexer so callers get the typed entity; the as-cast gives null, not an
		/// exception, for an entry of another type.
		/// </summary>
		new public SalesMasterData this[int index]
		{
			get { return base[index] as SalesMasterData; }
		}

		#region Query Logic
		/// <summary>
		/// Made on first use and reused until QueryReset, so anything set on it stays in place
		/// across calls.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SalesMasterDataQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		public SalesMasterDataQuery Query
		{
			get { return GetDynamicQuery() as SalesMasterDataQuery; }
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Hooks the load callback and gives the query the collection's connection, so the query
		/// reads through the connection the collection uses.
		/// </summary>
		protected void InitQuery(SalesMasterDataQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// True only when at least one row is held after populating; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		private SalesMasterDataQuery query;
		#endregion
	}



	[Serializable]
	public class SalesMasterDataQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}

		public esQueryItem DocNo
		{
			get { return new esQueryItem(this, "DocNo", esSystemType.String); }
		}
	}



	[Serializable]
	public class SalesMasterDataMetadata : esMetadata, IMetadata
	{
		private static SalesMasterDataMetadata meta = new SalesMasterDataMetadata();

		protected SalesMasterDataMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("SalesMasterGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "SalesMasterGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("ProjectID", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ProjectID";
			_columns.Add(c);

			c = new esColumnMetadata("SalesID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalesID";
			_columns.Add(c);

			c = new esColumnMetadata("DocNo", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocNo";
			_columns.Add(c);

			c = new esColumnMetadata("RelatedProjectNo", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "RelatedProjectNo";
			_columns.Add(c);

			c = new esColumnMetadata("Customer", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Customer";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "SalesMasterData";
			map.Destination = "SalesMasterData";
			_providerMetadataMaps["esDefault"] = map;
		}

		public static SalesMasterDataMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// Any name other than esDefault throws KeyNotFoundException, as the dictionary indexer
		/// does.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			return _providerMetadataMaps[mapName];
		}
	}
}
