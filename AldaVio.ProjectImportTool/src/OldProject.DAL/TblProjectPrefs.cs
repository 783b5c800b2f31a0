/*
 * Maps tblProjectPrefs into EntitySpaces as an entity, a typed collection and a shared metadata
 * singleton. The metadata declares a single string column, SysNameDelim, and the entity exposes it
 * as a typed property. No column is flagged as a primary key.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblProjectPrefs : esEntity
	{
		public TblProjectPrefs()
		{
		}

		public TblProjectPrefs(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblProjectPrefsMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets SysNameDelim by column name. The string must match the only column in the
		/// metadata.
		/// </summary>
		public virtual System.String SysNameDelim
		{
			get { return base.GetSystemString("SysNameDelim"); }
			set { base.SetSystemString("SysNameDelim", value); }
		}
	}



	[Serializable]
	public class TblProjectPrefsCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblProjectPrefsMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes a TblProjectPrefs for the typed indexer.
			return new TblProjectPrefs(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblProjectPrefs();
		}

		/// <summary>
		/// Hides the base indexer. The as cast returns null for an element of another type.
		/// </summary>
		new public TblProjectPrefs this[int index]
		{
			get { return base[index] as TblProjectPrefs; }
		}
	}



	[Serializable]
	public class TblProjectPrefsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built during type initialization. Meta() returns this same instance on every call.
		/// </summary>
		private static TblProjectPrefsMetadata meta = new TblProjectPrefsMetadata();

		protected TblProjectPrefsMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// SysNameDelim at ordinal 0 is the only column, and IsInPrimaryKey is never set on it.
			c = new esColumnMetadata("SysNameDelim", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "SysNameDelim";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblProjectPrefs";
			map.Destination = "tblProjectPrefs";
			// Source and Destination are both tblProjectPrefs under the esDefault key.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblProjectPrefsMetadata Meta()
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
