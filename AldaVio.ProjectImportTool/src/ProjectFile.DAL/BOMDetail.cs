/*
 * Maps the BOMDetail table, whose rows hold a BOMItemID key, a BOMID integer, an Item text and a
 * Quantity. BOMDetail wraps one row. BOMDetailCollection creates those wrappers from DataRows or
 * through AddNew. Both read their column list and table name from the single static
 * BOMDetailMetadata object.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class BOMDetail : esEntity
	{
		public BOMDetail()
		{
		}

		/// <summary>
		/// Wraps a row already loaded into a DataTable; the collection uses this while populating
		/// itself.
		/// </summary>
		public BOMDetail(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return BOMDetailMetadata.Meta(); }
		}
	}



	[Serializable]
	public class BOMDetailCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return BOMDetailMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new BOMDetail(row);
		}

		protected override esEntity CreateEntity()
		{
			return new BOMDetail();
		}

		/// <summary>
		/// Appends a new entity through the base AddNewEntity and returns it typed as BOMDetail, or
		/// null if the base returns another type.
		/// </summary>
		public BOMDetail AddNew()
		{
			return this.AddNewEntity() as BOMDetail;
		}

		/// <summary>
		/// Hides the base indexer so callers get BOMDetail without casting.
		/// </summary>
		new public BOMDetail this[int index]
		{
			get { return base[index] as BOMDetail; }
		}
	}



	[Serializable]
	public class BOMDetailMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One instance per process, created when the type initializes; every Meta property in this
		/// file returns it.
		/// </summary>
		private static BOMDetailMetadata meta = new BOMDetailMetadata();

		protected BOMDetailMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// Ordinals 0 to 3 follow the order of these Add calls; BOMItemID is the only key
			// column, and BOMID carries no key flag here.
			c = new esColumnMetadata("BOMItemID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BOMItemID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("BOMID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BOMID";
			_columns.Add(c);

			c = new esColumnMetadata("Item", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Item";
			_columns.Add(c);

			c = new esColumnMetadata("Quantity", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Quantity";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "BOMDetail";
			map.Destination = "BOMDetail";
			// Source and Destination both name BOMDetail, so loading and saving use the same table
			// under the esDefault map.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static BOMDetailMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks the map up by name; esDefault is the only name this constructor registers.
			return _providerMetadataMaps[mapName];
		}
	}
}
