/*
 * Exposes tblNamedPaths to EntitySpaces through an entity, a collection and a metadata singleton
 * shared by both. The metadata declares PathID as the primary key, PathName and Path. The entity
 * itself defines no typed properties.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblNamedPaths : esEntity
	{
		public TblNamedPaths()
		{
		}

		public TblNamedPaths(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblNamedPathsMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblNamedPathsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblNamedPathsMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each DataRow loaded into the collection is turned into a TblNamedPaths for the typed
			// indexer.
			return new TblNamedPaths(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblNamedPaths();
		}

		/// <summary>
		/// Replaces the base indexer. The as cast returns null when an element is not a
		/// TblNamedPaths.
		/// </summary>
		new public TblNamedPaths this[int index]
		{
			get { return base[index] as TblNamedPaths; }
		}
	}



	[Serializable]
	public class TblNamedPathsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One shared instance, built at type initialization.
		/// </summary>
		private static TblNamedPathsMetadata meta = new TblNamedPathsMetadata();

		protected TblNamedPathsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The ordinals 0 to 2 follow the Add order. Only PathID is flagged as a key.
			c = new esColumnMetadata("PathID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PathID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("PathName", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "PathName";
			_columns.Add(c);

			c = new esColumnMetadata("Path", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Path";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblNamedPaths";
			map.Destination = "tblNamedPaths";
			// Source and Destination are both tblNamedPaths, stored under esDefault.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblNamedPathsMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map for mapName. Only esDefault is registered by the constructor.
			return _providerMetadataMaps[mapName];
		}
	}
}
