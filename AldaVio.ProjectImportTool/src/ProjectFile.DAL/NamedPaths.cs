/*
 * Maps the NamedPaths table, whose rows hold a GUID key, a PathName and a Path. NamedPaths wraps
 * one row. NamedPathsCollection creates those wrappers from DataRows or through AddNew. Both take
 * their column definitions and table map from the single static NamedPathsMetadata.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class NamedPaths : esEntity
	{
		public NamedPaths()
		{
		}

		/// <summary>
		/// Wraps a DataRow already in a table, as CreateEntityForCollection does while the
		/// collection loads.
		/// </summary>
		public NamedPaths(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return NamedPathsMetadata.Meta(); }
		}
	}



	[Serializable]
	public class NamedPathsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return NamedPathsMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new NamedPaths(row);
		}

		protected override esEntity CreateEntity()
		{
			return new NamedPaths();
		}

		/// <summary>
		/// Appends a new entity through the base AddNewEntity and returns it typed as NamedPaths.
		/// </summary>
		public NamedPaths AddNew()
		{
			return this.AddNewEntity() as NamedPaths;
		}

		new public NamedPaths this[int index]
		{
			get { return base[index] as NamedPaths; }
		}
	}



	[Serializable]
	public class NamedPathsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared metadata instance, created at type initialization.
		/// </summary>
		private static NamedPathsMetadata meta = new NamedPathsMetadata();

		protected NamedPathsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// NamedPathGUID is the only key and carries a newid() default that the server can use
			// on insert.
			c = new esColumnMetadata("NamedPathGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "NamedPathGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			// PathName and Path are plain string columns at ordinals 1 and 2.
			c = new esColumnMetadata("PathName", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "PathName";
			_columns.Add(c);

			c = new esColumnMetadata("Path", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Path";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "NamedPaths";
			map.Destination = "NamedPaths";
			// Source and Destination both name NamedPaths, so reads and writes go to the same
			// table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static NamedPathsMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map registered under mapName; only esDefault is registered.
			return _providerMetadataMaps[mapName];
		}
	}
}
