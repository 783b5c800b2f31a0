/*
 * Maps the Systems table through three types: an entity with nullable typed accessors for fifteen
 * columns, a collection that wraps rows or makes empty entities, and a metadata singleton that
 * lists sixteen columns and names the table. The key column SystemGUID is in the metadata but has
 * no typed property on the entity. Every accessor string matches a metadata column name, and the
 * entity and collection both take their metadata from the same static instance.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class Systems : esEntity
	{
		public Systems()
		{
		}

		public Systems(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Returns the shared singleton, so a change to its live column list shows up in every
		/// Systems entity and collection.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return SystemsMetadata.Meta(); }
		}

		/// <summary>
		/// The metadata sets no maximum length for these text columns, and the accessors check
		/// none.
		/// </summary>
		public virtual System.String Sysname
		{
			get { return base.GetSystemString("Sysname"); }
			set { base.SetSystemString("Sysname", value); }
		}

		public virtual System.String Alias
		{
			get { return base.GetSystemString("Alias"); }
			set { base.SetSystemString("Alias", value); }
		}

		/// <summary>
		/// Int32? rather than int, so the property can report that the column holds no value.
		/// </summary>
		public virtual System.Int32? CurrentProjectRevision
		{
			get { return base.GetSystemInt32("CurrentProjectRevision"); }
			set { base.SetSystemInt32("CurrentProjectRevision", value); }
		}

		public virtual System.String Elevation
		{
			get { return base.GetSystemString("Elevation"); }
			set { base.SetSystemString("Elevation", value); }
		}

		public virtual System.String Location
		{
			get { return base.GetSystemString("Location"); }
			set { base.SetSystemString("Location", value); }
		}

		public virtual System.String Manufacturer
		{
			get { return base.GetSystemString("Manufacturer"); }
			set { base.SetSystemString("Manufacturer", value); }
		}

		public virtual System.String EquipmentName
		{
			get { return base.GetSystemString("EquipmentName"); }
			set { base.SetSystemString("EquipmentName", value); }
		}

		public virtual System.Int32? EquipID
		{
			get { return base.GetSystemInt32("EquipID"); }
			set { base.SetSystemInt32("EquipID", value); }
		}

		/// <summary>
		/// The column is spelled IsSequencial in both the accessor and the metadata, so renaming
		/// one side alone would break the name lookup.
		/// </summary>
		public virtual System.Boolean? IsSequencial
		{
			get { return base.GetSystemBoolean("IsSequencial"); }
			set { base.SetSystemBoolean("IsSequencial", value); }
		}

		public virtual System.Boolean? Conflict
		{
			get { return base.GetSystemBoolean("Conflict"); }
			set { base.SetSystemBoolean("Conflict", value); }
		}

		public virtual System.DateTime? DateAdded
		{
			get { return base.GetSystemDateTime("DateAdded"); }
			set { base.SetSystemDateTime("DateAdded", value); }
		}

		/// <summary>
		/// User1 to User4 are four plain text columns at ordinals 12 to 15.
		/// </summary>
		public virtual System.String User1
		{
			get { return base.GetSystemString("User1"); }
			set { base.SetSystemString("User1", value); }
		}

		public virtual System.String User2
		{
			get { return base.GetSystemString("User2"); }
			set { base.SetSystemString("User2", value); }
		}

		public virtual System.String User3
		{
			get { return base.GetSystemString("User3"); }
			set { base.SetSystemString("User3", value); }
		}

		public virtual System.String User4
		{
			get { return base.GetSystemString("User4"); }
			set { base.SetSystemString("User4", value); }
		}
	}



	[Serializable]
	public class SystemsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return SystemsMetadata.Meta(); }
		}

		/// <summary>
		/// Wraps a row that is already loaded; CreateEntity below makes an empty entity instead.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Systems(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Systems();
		}

		public Systems AddNew()
		{
			return this.AddNewEntity() as Systems;
		}

		/// <summary>
		/// Hides the base indexer; the as-cast gives null, not an exception, if an entry isn't a
		/// Systems.
		/// </summary>
		new public Systems this[int index]
		{
			get { return base[index] as Systems; }
		}
	}



	[Serializable]
	public class SystemsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built once when the type is first used; the protected constructor leaves Meta() as the
		/// way to reach it.
		/// </summary>
		private static SystemsMetadata meta = new SystemsMetadata();

		protected SystemsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// Only SystemGUID is marked as key, with a database default expression kept as text;
			// ordinals run from 0 to 15 in the order of the Add calls.
			c = new esColumnMetadata("SystemGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "SystemGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("Sysname", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Sysname";
			_columns.Add(c);

			c = new esColumnMetadata("Alias", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Alias";
			_columns.Add(c);

			// Each metadata type here (Int32, Boolean, DateTime, String) agrees with the nullable
			// type of the matching accessor on the entity, so change both together.
			c = new esColumnMetadata("CurrentProjectRevision", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CurrentProjectRevision";
			_columns.Add(c);

			c = new esColumnMetadata("Elevation", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Elevation";
			_columns.Add(c);

			c = new esColumnMetadata("Location", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Location";
			_columns.Add(c);

			c = new esColumnMetadata("Manufacturer", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Manufacturer";
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentName", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentName";
			_columns.Add(c);

			c = new esColumnMetadata("EquipID", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EquipID";
			_columns.Add(c);

			c = new esColumnMetadata("IsSequencial", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "IsSequencial";
			_columns.Add(c);

			c = new esColumnMetadata("Conflict", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Conflict";
			_columns.Add(c);

			c = new esColumnMetadata("DateAdded", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DateAdded";
			_columns.Add(c);

			c = new esColumnMetadata("User1", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "User1";
			_columns.Add(c);

			c = new esColumnMetadata("User2", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "User2";
			_columns.Add(c);

			c = new esColumnMetadata("User3", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "User3";
			_columns.Add(c);

			c = new esColumnMetadata("User4", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "User4";
			_columns.Add(c);

			// Source and Destination both name Systems, and the map is filed under the esDefault
			// key.
			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "Systems";
			map.Destination = "Systems";
			_providerMetadataMaps["esDefault"] = map;
		}

		public static SystemsMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// A map name other than esDefault throws KeyNotFoundException; a null name throws
		/// ArgumentNullException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			return _providerMetadataMaps[mapName];
		}
	}
}
