/*
 * Maps the tblBOM table into EntitySpaces for the import tool. TblBOM wraps one row,
 * TblBOMCollection produces TblBOM objects for the rows it loads, and TblBOMMetadata lists four
 * columns with BOMItemID as the primary key. The entity and the collection both return the one
 * static metadata instance, so the column list and the esDefault table mapping are built only
 * once. TblBOM declares no typed properties, so its values are reached through the base entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblBOM : esEntity
	{
		public TblBOM()
		{
		}

		public TblBOM(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblBOMMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblBOMCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblBOMMetadata.Meta(); }
		}

		/// <summary>
		/// Called for each DataRow the collection loads. Returning a TblBOM here is what lets the
		/// typed indexer below cast successfully.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TblBOM(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblBOM();
		}

		/// <summary>
		/// Hides the base indexer. Because it uses an as cast, an element that is not a TblBOM
		/// comes back as null instead of throwing.
		/// </summary>
		new public TblBOM this[int index]
		{
			get { return base[index] as TblBOM; }
		}
	}



	[Serializable]
	public class TblBOMMetadata : esMetadata, IMetadata
	{
		private static TblBOMMetadata meta = new TblBOMMetadata();

		protected TblBOMMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The ordinals 0 to 3 follow the order in which the columns are added. BOMItemID is
			// the only column flagged as part of the key.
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
			map.Source = "tblBOM";
			map.Destination = "tblBOM";
			// Source and Destination both name tblBOM under the esDefault key, so reads and writes
			// address the same table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblBOMMetadata Meta()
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
