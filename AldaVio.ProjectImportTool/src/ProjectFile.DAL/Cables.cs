/*
 * Maps the Cables table: a CableGUID key, an integer CableID, CableNo, Integrator and Sheet.
 * Cables exposes CableGUID, Integrator and Sheet as typed properties that work by column name.
 * CablesCollection builds entities from rows or through AddNew. It also creates a CablesQuery on
 * first use, and a load of that query fills the collection through OnQueryLoaded. Every Meta
 * property here returns the one static CablesMetadata.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class Cables : esEntity
	{
		public Cables()
		{
		}

		public Cables(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}

		/// <summary>
		/// Guid? so a NULL key column reads null; the name string must match the CableGUID column
		/// in the metadata.
		/// </summary>
		public virtual System.Guid? CableGUID
		{
			get { return base.GetSystemGuid("CableGUID"); }
			set { base.SetSystemGuid("CableGUID", value); }
		}

		/// <summary>
		/// Integrator and Sheet are stored as strings and read back null for NULL columns.
		/// </summary>
		public virtual System.String Integrator
		{
			get { return base.GetSystemString("Integrator"); }
			set { base.SetSystemString("Integrator", value); }
		}

		public virtual System.String Sheet
		{
			get { return base.GetSystemString("Sheet"); }
			set { base.SetSystemString("Sheet", value); }
		}
	}



	[Serializable]
	public class CablesCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Cables(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Cables();
		}

		/// <summary>
		/// Adds a new entity through the base class and returns it typed as Cables.
		/// </summary>
		public Cables AddNew()
		{
			return this.AddNewEntity() as Cables;
		}

		new public Cables this[int index]
		{
			get { return base[index] as Cables; }
		}

		#region Query Logic
		/// <summary>
		/// Creates and caches the query once; later calls return the same instance, so conditions
		/// added through Query accumulate until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CablesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		public CablesQuery Query
		{
			get { return GetDynamicQuery() as CablesQuery; }
		}

		/// <summary>
		/// Clears the cached query; the next Query read builds a fresh one with the collection's
		/// current connection.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Sets the load callback so a loaded DataTable fills this collection, and gives the query
		/// the collection's connection as it is at this moment.
		/// </summary>
		protected void InitQuery(CablesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Populates the collection from the table and returns true when at least one row is
		/// present, false on an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		private CablesQuery query;
		#endregion
	}



	[Serializable]
	public class CablesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return CablesMetadata.Meta(); }
		}

		/// <summary>
		/// Each read returns a new esQueryItem for the CableID column, typed Int32 to match the
		/// CableID entry in CablesMetadata.
		/// </summary>
		public esQueryItem CableID
		{
			get { return new esQueryItem(this, "CableID", esSystemType.Int32); }
		}
	}



	[Serializable]
	public class CablesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single instance created at type initialization; the entity, collection and query all
		/// return it.
		/// </summary>
		private static CablesMetadata meta = new CablesMetadata();

		protected CablesMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// CableGUID is the key, with a newid() default recorded so the server can fill it on
			// insert.
			c = new esColumnMetadata("CableGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "CableGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			// CableID is an ordinary Int32 column at ordinal 1, not part of the key.
			c = new esColumnMetadata("CableID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CableID";
			_columns.Add(c);

			c = new esColumnMetadata("CableNo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableNo";
			_columns.Add(c);

			c = new esColumnMetadata("Integrator", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Integrator";
			_columns.Add(c);

			c = new esColumnMetadata("Sheet", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Sheet";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "Cables";
			map.Destination = "Cables";
			// Source and Destination both name Cables under the esDefault map.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static CablesMetadata Meta()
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
