/*
 * Exposes tblProjectSummary to EntitySpaces through an entity, a typed collection and a shared
 * metadata singleton. The metadata declares seven string columns: Name, Description, Creator and
 * User1 to User4. None of them is flagged as a primary key. The entity has one typed property for
 * each column, and every property passes its column name to the base string accessors. Renaming a
 * property's string argument without renaming the matching metadata column would therefore break
 * that mapping.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblProjectSummary : esEntity
	{
		public TblProjectSummary()
		{
		}

		public TblProjectSummary(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblProjectSummaryMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets the Name column, which sits at ordinal 0.
		/// </summary>
		public virtual System.String Name
		{
			get { return base.GetSystemString("Name"); }
			set { base.SetSystemString("Name", value); }
		}

		/// <summary>
		/// Gets and sets the Description column, which sits at ordinal 1.
		/// </summary>
		public virtual System.String Description
		{
			get { return base.GetSystemString("Description"); }
			set { base.SetSystemString("Description", value); }
		}

		/// <summary>
		/// Gets and sets the Creator column, which sits at ordinal 2.
		/// </summary>
		public virtual System.String Creator
		{
			get { return base.GetSystemString("Creator"); }
			set { base.SetSystemString("Creator", value); }
		}

		/// <summary>
		/// User1 to User4 are four separate string columns at ordinals 3 to 6. Each has its own
		/// accessor pair keyed by its exact name.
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
	public class TblProjectSummaryCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblProjectSummaryMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps each DataRow the collection loads in a TblProjectSummary, which the indexer's
			// cast relies on.
			return new TblProjectSummary(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblProjectSummary();
		}

		/// <summary>
		/// Typed indexer hiding the base one. The as cast yields null if an element is not a
		/// TblProjectSummary.
		/// </summary>
		new public TblProjectSummary this[int index]
		{
			get { return base[index] as TblProjectSummary; }
		}
	}



	[Serializable]
	public class TblProjectSummaryMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One instance, created at type initialization and shared by the entity and the
		/// collection.
		/// </summary>
		private static TblProjectSummaryMetadata meta = new TblProjectSummaryMetadata();

		protected TblProjectSummaryMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// Ordinals run from 0 to 6 in the order of the Add calls. IsInPrimaryKey is set on
			// none of these columns.
			c = new esColumnMetadata("Name", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Name";
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			c = new esColumnMetadata("Creator", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Creator";
			_columns.Add(c);

			c = new esColumnMetadata("User1", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "User1";
			_columns.Add(c);

			c = new esColumnMetadata("User2", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "User2";
			_columns.Add(c);

			c = new esColumnMetadata("User3", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "User3";
			_columns.Add(c);

			c = new esColumnMetadata("User4", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "User4";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblProjectSummary";
			map.Destination = "tblProjectSummary";
			// Source and Destination are both tblProjectSummary, registered under esDefault.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblProjectSummaryMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map stored under mapName. Only esDefault is registered by the
			// constructor.
			return _providerMetadataMaps[mapName];
		}
	}
}
