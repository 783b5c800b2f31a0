/*
 * Maps the CableConductors table. Its rows are keyed by a ConductorGUID that the database can
 * default, and they also hold a CableID GUID and a Conductor text. The entity exposes CableID as a
 * typed property that reads and writes by column name. The entity and its collection both return
 * the one static CableConductorsMetadata from Meta, and that object lists all three columns and
 * the table name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class CableConductors : esEntity
	{
		public CableConductors()
		{
		}

		public CableConductors(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CableConductorsMetadata.Meta(); }
		}

		/// <summary>
		/// Guid? so a NULL column reads back as null; the string passed to GetSystemGuid and
		/// SetSystemGuid must equal the CableID column name defined in the metadata.
		/// </summary>
		public virtual System.Guid? CableID
		{
			get { return base.GetSystemGuid("CableID"); }
			set { base.SetSystemGuid("CableID", value); }
		}
	}



	[Serializable]
	public class CableConductorsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return CableConductorsMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CableConductors(row);
		}

		protected override esEntity CreateEntity()
		{
			return new CableConductors();
		}

		/// <summary>
		/// Adds a new entity through the base class and returns it typed as CableConductors.
		/// </summary>
		public CableConductors AddNew()
		{
			return this.AddNewEntity() as CableConductors;
		}

		/// <summary>
		/// Hides the base indexer to return CableConductors; the as cast gives null instead of an
		/// exception on a type mismatch.
		/// </summary>
		new public CableConductors this[int index]
		{
			get { return base[index] as CableConductors; }
		}
	}



	[Serializable]
	public class CableConductorsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance built when the type initializes; both Meta properties in this
		/// file return it.
		/// </summary>
		private static CableConductorsMetadata meta = new CableConductorsMetadata();

		protected CableConductorsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("ConductorGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ConductorGUID";
			c.IsInPrimaryKey = true;
			// HasDefault with a newid() default records that the server can supply the GUID key
			// when a new row is saved.
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			// CableID is typed as a GUID here; the Cables table defines its own CableID as Int32
			// and is keyed by CableGUID.
			c = new esColumnMetadata("CableID", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "CableID";
			_columns.Add(c);

			c = new esColumnMetadata("Conductor", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conductor";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "CableConductors";
			map.Destination = "CableConductors";
			// Both sides of the esDefault map name CableConductors, so reads and writes target one
			// table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static CableConductorsMetadata Meta()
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
