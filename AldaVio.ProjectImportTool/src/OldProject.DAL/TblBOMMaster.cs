/*
 * Describes the tblBOMMaster table to EntitySpaces as an entity, a typed collection and a metadata
 * singleton. The metadata lists two columns, BOMID as the primary key and Description. Both the
 * entity and the collection hand out the same static instance. The entity defines no typed
 * properties of its own.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblBOMMaster : esEntity
	{
		public TblBOMMaster()
		{
		}

		public TblBOMMaster(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblBOMMasterMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblBOMMasterCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblBOMMasterMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each row loaded into the collection becomes a TblBOMMaster, which the typed indexer
			// relies on.
			return new TblBOMMaster(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblBOMMaster();
		}

		/// <summary>
		/// Hides the base indexer. The as cast yields null rather than an exception for an element
		/// of another type.
		/// </summary>
		new public TblBOMMaster this[int index]
		{
			get { return base[index] as TblBOMMaster; }
		}
	}



	[Serializable]
	public class TblBOMMasterMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created once during type initialization and returned by every Meta() call.
		/// </summary>
		private static TblBOMMasterMetadata meta = new TblBOMMasterMetadata();

		protected TblBOMMasterMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("BOMID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BOMID";
			// BOMID is the single key column. Description at ordinal 1 is not part of the key.
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblBOMMaster";
			map.Destination = "tblBOMMaster";
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblBOMMasterMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks the map up by name. The constructor registers only esDefault.
			return _providerMetadataMaps[mapName];
		}
	}
}
