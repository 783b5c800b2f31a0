/*
 * Gives EntitySpaces the shape of tblCableConductors through an entity, a collection and a
 * metadata singleton that all point at the same static metadata. Three columns are declared, with
 * ConductorID as the primary key, CableID and Conductor. Only CableID has a typed property on the
 * entity. The other columns are read through the base entity by name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblCableConductors : esEntity
	{
		public TblCableConductors()
		{
		}

		public TblCableConductors(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblCableConductorsMetadata.Meta(); }
		}

		/// <summary>
		/// Reads and writes the CableID column by name, so the string must match the column
		/// registered in the metadata. The type is nullable, so the property can hold no value.
		/// </summary>
		public virtual System.Int32? CableID
		{
			get { return base.GetSystemInt32("CableID"); }
			set { base.SetSystemInt32("CableID", value); }
		}
	}



	[Serializable]
	public class TblCableConductorsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblCableConductorsMetadata.Meta(); }
		}

		/// <summary>
		/// Turns each loaded DataRow into a TblCableConductors, so the indexer's cast finds the
		/// expected type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TblCableConductors(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblCableConductors();
		}

		/// <summary>
		/// Replaces the base indexer with a typed one. An element of another type is returned as
		/// null by the as cast.
		/// </summary>
		new public TblCableConductors this[int index]
		{
			get { return base[index] as TblCableConductors; }
		}
	}



	[Serializable]
	public class TblCableConductorsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// A single instance is built when the type is initialized and shared by every entity and
		/// collection of this table.
		/// </summary>
		private static TblCableConductorsMetadata meta = new TblCableConductorsMetadata();

		protected TblCableConductorsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The ordinals 0 to 2 match the order of the Add calls. Only ConductorID is flagged as
			// a key column.
			c = new esColumnMetadata("ConductorID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ConductorID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CableID";
			_columns.Add(c);

			c = new esColumnMetadata("Conductor", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conductor";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblCableConductors";
			map.Destination = "tblCableConductors";
			// Source and Destination are both tblCableConductors under the esDefault map.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblCableConductorsMetadata Meta()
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
