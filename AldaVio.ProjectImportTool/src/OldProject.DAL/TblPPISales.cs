/*
 * Maps tblPPISales into EntitySpaces with an entity, a typed collection and a shared metadata
 * singleton. Four columns are declared: SalesID as the primary key, DocNo, RelatedProjectNo and
 * Customer. The entity has no typed properties, so those values are reached through the base
 * entity by column name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblPPISales : esEntity
	{
		public TblPPISales()
		{
		}

		public TblPPISales(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblPPISalesMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblPPISalesCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblPPISalesMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes a TblPPISales, which the typed indexer expects.
			return new TblPPISales(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblPPISales();
		}

		/// <summary>
		/// Hides the base indexer. An element of another type is returned as null by the as cast.
		/// </summary>
		new public TblPPISales this[int index]
		{
			get { return base[index] as TblPPISales; }
		}
	}



	[Serializable]
	public class TblPPISalesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built once during type initialization and returned by every Meta() call.
		/// </summary>
		private static TblPPISalesMetadata meta = new TblPPISalesMetadata();

		protected TblPPISalesMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("SalesID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalesID";
			// SalesID is the only key column. The three string columns at ordinals 1 to 3 are not
			// keys.
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("DocNo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocNo";
			_columns.Add(c);

			c = new esColumnMetadata("RelatedProjectNo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "RelatedProjectNo";
			_columns.Add(c);

			c = new esColumnMetadata("Customer", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Customer";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblPPISales";
			map.Destination = "tblPPISales";
			// Source and Destination are both tblPPISales under the esDefault key.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblPPISalesMetadata Meta()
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
