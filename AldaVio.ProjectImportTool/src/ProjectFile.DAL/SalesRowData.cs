/*
 * Maps the SalesRowData table through three types: an entity with FKMaster as its only typed
 * property, a collection that wraps rows or creates empty entities, and a metadata singleton that
 * lists five columns with SalesRowGUID as key. Unlike SalesMasterDataCollection, this collection
 * defines no query of its own. The entity and the collection both return the same metadata
 * instance from Meta.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class SalesRowData : esEntity
	{
		public SalesRowData()
		{
		}

		public SalesRowData(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return SalesRowDataMetadata.Meta(); }
		}

		/// <summary>
		/// FKMaster is the Guid column at ordinal 1, and the string passed here has to match that
		/// column name.
		/// </summary>
		public virtual System.Guid? FKMaster
		{
			get { return base.GetSystemGuid("FKMaster"); }
			set { base.SetSystemGuid("FKMaster", value); }
		}
	}



	[Serializable]
	public class SalesRowDataCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return SalesRowDataMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new SalesRowData(row);
		}

		protected override esEntity CreateEntity()
		{
			return new SalesRowData();
		}

		public SalesRowData AddNew()
		{
			return this.AddNewEntity() as SalesRowData;
		}

		new public SalesRowData this[int index]
		{
			get { return base[index] as SalesRowData; }
		}
	}



	[Serializable]
	public class SalesRowDataMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One instance, built when the class is first touched and shared by every caller of
		/// Meta().
		/// </summary>
		private static SalesRowDataMetadata meta = new SalesRowDataMetadata();

		protected SalesRowDataMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The key carries a database default expression held as text; the other four columns
			// have neither a key flag nor a default.
			c = new esColumnMetadata("SalesRowGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "SalesRowGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FKMaster", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FKMaster";
			_columns.Add(c);

			c = new esColumnMetadata("DocNo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocNo";
			_columns.Add(c);

			c = new esColumnMetadata("Item", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Item";
			_columns.Add(c);

			c = new esColumnMetadata("Quantity", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Quantity";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "SalesRowData";
			map.Destination = "SalesRowData";
			_providerMetadataMaps["esDefault"] = map;
		}

		public static SalesRowDataMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// Only esDefault is registered, so any other map name throws KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			return _providerMetadataMaps[mapName];
		}
	}
}
