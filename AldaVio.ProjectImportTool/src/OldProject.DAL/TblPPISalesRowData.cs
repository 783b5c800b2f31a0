/*
 * Describes tblPPISalesRowData to EntitySpaces through an entity, a typed collection and a shared
 * metadata singleton. The metadata declares RowID as the primary key, DocNo, Item and Quantity.
 * The entity offers a typed property only for DocNo. DocNo is also a column name in tblPPISales,
 * but no relation between the two tables is declared here.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblPPISalesRowData : esEntity
	{
		public TblPPISalesRowData()
		{
		}

		public TblPPISalesRowData(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblPPISalesRowDataMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets the DocNo string column by name. The name must match the metadata entry at
		/// ordinal 1.
		/// </summary>
		public virtual System.String DocNo
		{
			get { return base.GetSystemString("DocNo"); }
			set { base.SetSystemString("DocNo", value); }
		}
	}



	[Serializable]
	public class TblPPISalesRowDataCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblPPISalesRowDataMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps each loaded DataRow in a TblPPISalesRowData so the indexer's cast succeeds.
			return new TblPPISalesRowData(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblPPISalesRowData();
		}

		/// <summary>
		/// Typed indexer over the base collection. The as cast gives null rather than throwing for
		/// a mismatched element.
		/// </summary>
		new public TblPPISalesRowData this[int index]
		{
			get { return base[index] as TblPPISalesRowData; }
		}
	}



	[Serializable]
	public class TblPPISalesRowDataMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created once at type initialization and shared by every entity and collection of this
		/// table.
		/// </summary>
		private static TblPPISalesRowDataMetadata meta = new TblPPISalesRowDataMetadata();

		protected TblPPISalesRowDataMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("RowID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RowID";
			// RowID is the single key column. Item and Quantity have no typed properties on the
			// entity.
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("DocNo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocNo";
			_columns.Add(c);

			c = new esColumnMetadata("Item", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Item";
			_columns.Add(c);

			c = new esColumnMetadata("Quantity", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Quantity";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblPPISalesRowData";
			map.Destination = "tblPPISalesRowData";
			// Both Source and Destination are tblPPISalesRowData under esDefault.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblPPISalesRowDataMetadata Meta()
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
