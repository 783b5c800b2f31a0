/*
 * Maps tblCableNoFormatMaster into EntitySpaces with an entity, a typed collection and a shared
 * metadata singleton. The metadata declares FormatID as the primary key and FormatName. The entity
 * has no typed properties, so values are reached through the base entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblCableNoFormatMaster : esEntity
	{
		public TblCableNoFormatMaster()
		{
		}

		public TblCableNoFormatMaster(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblCableNoFormatMasterMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblCableNoFormatMasterCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblCableNoFormatMasterMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each DataRow the collection loads becomes a TblCableNoFormatMaster, which the
			// indexer below expects.
			return new TblCableNoFormatMaster(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblCableNoFormatMaster();
		}

		/// <summary>
		/// Typed replacement for the base indexer. The as cast returns null for an element of
		/// another type.
		/// </summary>
		new public TblCableNoFormatMaster this[int index]
		{
			get { return base[index] as TblCableNoFormatMaster; }
		}
	}



	[Serializable]
	public class TblCableNoFormatMasterMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One instance, built at type initialization and returned by every Meta() call.
		/// </summary>
		private static TblCableNoFormatMasterMetadata meta = new TblCableNoFormatMasterMetadata();

		protected TblCableNoFormatMasterMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// FormatID at ordinal 0 is the only column flagged as primary key. FormatName follows
			// at ordinal 1.
			c = new esColumnMetadata("FormatID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FormatID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("FormatName", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "FormatName";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblCableNoFormatMaster";
			map.Destination = "tblCableNoFormatMaster";
			// Both directions use tblCableNoFormatMaster, registered under esDefault.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblCableNoFormatMasterMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map stored under mapName. Only esDefault is registered above.
			return _providerMetadataMaps[mapName];
		}
	}
}
