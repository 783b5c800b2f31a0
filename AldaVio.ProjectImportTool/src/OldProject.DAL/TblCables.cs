/*
 * Describes tblCables to EntitySpaces through an entity, a collection and a shared metadata
 * singleton. The metadata lists four columns, with CableID as the primary key, then CableNo,
 * INTEGRATOR and Sheet. Only INTEGRATOR and Sheet have typed properties on the entity. CableID and
 * CableNo are reached through the base entity by column name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblCables : esEntity
	{
		public TblCables()
		{
		}

		public TblCables(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblCablesMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets the INTEGRATOR string column. The name passed must match the metadata
		/// entry at ordinal 2 exactly.
		/// </summary>
		public virtual System.String INTEGRATOR
		{
			get { return base.GetSystemString("INTEGRATOR"); }
			set { base.SetSystemString("INTEGRATOR", value); }
		}

		/// <summary>
		/// Gets and sets the Sheet string column, which sits at ordinal 3.
		/// </summary>
		public virtual System.String Sheet
		{
			get { return base.GetSystemString("Sheet"); }
			set { base.SetSystemString("Sheet", value); }
		}
	}



	[Serializable]
	public class TblCablesCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblCablesMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes a TblCables, so the typed indexer's cast succeeds.
			return new TblCables(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblCables();
		}

		/// <summary>
		/// Hides the base indexer. An element that is not a TblCables comes back as null.
		/// </summary>
		new public TblCables this[int index]
		{
			get { return base[index] as TblCables; }
		}
	}



	[Serializable]
	public class TblCablesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built once when the type is initialized and shared across every entity and collection of
		/// tblCables.
		/// </summary>
		private static TblCablesMetadata meta = new TblCablesMetadata();

		protected TblCablesMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("CableID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CableID";
			// CableID is the single key column.
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableNo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableNo";
			_columns.Add(c);

			c = new esColumnMetadata("INTEGRATOR", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "INTEGRATOR";
			_columns.Add(c);

			c = new esColumnMetadata("Sheet", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Sheet";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblCables";
			map.Destination = "tblCables";
			// Source and Destination are both tblCables under the esDefault key.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblCablesMetadata Meta()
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
