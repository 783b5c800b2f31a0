/*
 * Maps tblRevisionNo into EntitySpaces with an entity, a typed collection and a shared metadata
 * singleton. The metadata declares one Int32 column, MajorRev, with no primary key flagged, and
 * the entity exposes it as a nullable property.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblRevisionNo : esEntity
	{
		public TblRevisionNo()
		{
		}

		public TblRevisionNo(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblRevisionNoMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets MajorRev as a nullable Int32, so the property can hold no value. The name
		/// must match the single metadata column.
		/// </summary>
		public virtual System.Int32? MajorRev
		{
			get { return base.GetSystemInt32("MajorRev"); }
			set { base.SetSystemInt32("MajorRev", value); }
		}
	}



	[Serializable]
	public class TblRevisionNoCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblRevisionNoMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes a TblRevisionNo for the typed indexer.
			return new TblRevisionNo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblRevisionNo();
		}

		/// <summary>
		/// Hides the base indexer. A mismatched element comes back as null.
		/// </summary>
		new public TblRevisionNo this[int index]
		{
			get { return base[index] as TblRevisionNo; }
		}
	}



	[Serializable]
	public class TblRevisionNoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built once at type initialization and handed out by every Meta() call.
		/// </summary>
		private static TblRevisionNoMetadata meta = new TblRevisionNoMetadata();

		protected TblRevisionNoMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("MajorRev", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MajorRev";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblRevisionNo";
			map.Destination = "tblRevisionNo";
			// Source and Destination are both tblRevisionNo under the esDefault key.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblRevisionNoMetadata Meta()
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
