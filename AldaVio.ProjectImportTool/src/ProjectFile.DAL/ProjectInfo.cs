/*
 * Maps the ProjectInfo table: a GUID key named ProejctInfoGUID, then Name, Description, Creator
 * and four free text columns User1 to User4. ProjectInfo exposes every one of these columns as a
 * typed property that reads and writes by column name. ProjectInfoCollection creates these
 * entities from rows or through AddNew. Both return the single static ProjectInfoMetadata, which
 * lists the eight columns and the table map.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class ProjectInfo : esEntity
	{
		public ProjectInfo()
		{
		}

		public ProjectInfo(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ProjectInfoMetadata.Meta(); }
		}

		/// <summary>
		/// The string ProejctInfoGUID must stay spelled exactly as the column name in the metadata,
		/// or the getter and setter will address a different column.
		/// </summary>
		public virtual System.Guid? ProejctInfoGUID
		{
			get { return base.GetSystemGuid("ProejctInfoGUID"); }
			set { base.SetSystemGuid("ProejctInfoGUID", value); }
		}

		/// <summary>
		/// Each string property reads null when its column holds NULL and writes through
		/// SetSystemString under the same name.
		/// </summary>
		public virtual System.String Name
		{
			get { return base.GetSystemString("Name"); }
			set { base.SetSystemString("Name", value); }
		}

		public virtual System.String Description
		{
			get { return base.GetSystemString("Description"); }
			set { base.SetSystemString("Description", value); }
		}

		public virtual System.String Creator
		{
			get { return base.GetSystemString("Creator"); }
			set { base.SetSystemString("Creator", value); }
		}

		/// <summary>
		/// User1 to User4 are untyped text slots; the code gives them no meaning beyond storing
		/// strings at ordinals 4 to 7.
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
	public class ProjectInfoCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return ProjectInfoMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ProjectInfo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ProjectInfo();
		}

		/// <summary>
		/// Appends a new entity through the base class and returns it typed as ProjectInfo.
		/// </summary>
		public ProjectInfo AddNew()
		{
			return this.AddNewEntity() as ProjectInfo;
		}

		/// <summary>
		/// Hides the base indexer so callers get ProjectInfo; the as cast yields null on a type
		/// mismatch.
		/// </summary>
		new public ProjectInfo this[int index]
		{
			get { return base[index] as ProjectInfo; }
		}
	}



	[Serializable]
	public class ProjectInfoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single instance built at type initialization and handed out by Meta().
		/// </summary>
		private static ProjectInfoMetadata meta = new ProjectInfoMetadata();

		protected ProjectInfoMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The key column uses the same ProejctInfoGUID spelling as the entity property and has
			// a newid() default for the server to fill.
			c = new esColumnMetadata("ProejctInfoGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ProejctInfoGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("Name", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Name";
			_columns.Add(c);

			c = new esColumnMetadata("Description", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			c = new esColumnMetadata("Creator", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Creator";
			_columns.Add(c);

			c = new esColumnMetadata("User1", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "User1";
			_columns.Add(c);

			c = new esColumnMetadata("User2", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "User2";
			_columns.Add(c);

			c = new esColumnMetadata("User3", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "User3";
			_columns.Add(c);

			// User4 at ordinal 7 is the last of the eight columns, numbered 0 to 7 in the order
			// they are added.
			c = new esColumnMetadata("User4", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "User4";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "ProjectInfo";
			map.Destination = "ProjectInfo";
			// The esDefault map points both reads and writes at the ProjectInfo table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static ProjectInfoMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the map by name; the constructor stores only esDefault.
			return _providerMetadataMaps[mapName];
		}
	}
}
