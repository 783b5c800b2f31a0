/*
 * Maps the BOMMaster table, which has a BOMID integer key and a Description. BOMMaster wraps one
 * row. BOMMasterCollection turns DataRows into BOMMaster objects and can append new ones. Both use
 * the single static BOMMasterMetadata for columns and table name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class BOMMaster : esEntity
	{
		public BOMMaster()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, as CreateEntityForCollection does when the collection loads
		/// rows.
		/// </summary>
		public BOMMaster(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return BOMMasterMetadata.Meta(); }
		}
	}



	[Serializable]
	public class BOMMasterCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return BOMMasterMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new BOMMaster(row);
		}

		protected override esEntity CreateEntity()
		{
			return new BOMMaster();
		}

		/// <summary>
		/// Appends a new entity through the base class and returns it typed as BOMMaster.
		/// </summary>
		public BOMMaster AddNew()
		{
			return this.AddNewEntity() as BOMMaster;
		}

		new public BOMMaster this[int index]
		{
			get { return base[index] as BOMMaster; }
		}
	}



	[Serializable]
	public class BOMMasterMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created once by the static initializer and handed out by Meta(); the protected
		/// constructor keeps outside code from making others.
		/// </summary>
		private static BOMMasterMetadata meta = new BOMMasterMetadata();

		protected BOMMasterMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// BOMID is the key here; BOMDetail declares a column of the same name and type without
			// a key flag.
			c = new esColumnMetadata("BOMID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BOMID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "BOMMaster";
			map.Destination = "BOMMaster";
			// The esDefault map points both reads and writes at the BOMMaster table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static BOMMasterMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map registered under mapName; the constructor registers only esDefault.
			return _providerMetadataMaps[mapName];
		}
	}
}
