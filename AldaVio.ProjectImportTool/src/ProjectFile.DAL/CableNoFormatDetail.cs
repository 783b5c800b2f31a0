/*
 * Maps the CableNoFormatDetail table. Each row holds an FKCableFormatMaster GUID and Field, SeqOn,
 * Format and Order values. The entity exposes those five columns as typed properties that read and
 * write by column name. The collection builds these entities from DataRows or through AddNew. Both
 * take their column list and the esDefault table map from the single static
 * CableNoFormatDetailMetadata.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class CableNoFormatDetail : esEntity
	{
		public CableNoFormatDetail()
		{
		}

		public CableNoFormatDetail(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CableNoFormatDetailMetadata.Meta(); }
		}

		/// <summary>
		/// GUID column of the same type as the FormatGUID key of CableNoFormatMaster; reads null
		/// when the column is NULL.
		/// </summary>
		public virtual System.Guid? FKCableFormatMaster
		{
			get { return base.GetSystemGuid("FKCableFormatMaster"); }
			set { base.SetSystemGuid("FKCableFormatMaster", value); }
		}

		/// <summary>
		/// String properties read null for a NULL column; each name passed to GetSystemString and
		/// SetSystemString must equal a column name in the metadata below.
		/// </summary>
		public virtual System.String Field
		{
			get { return base.GetSystemString("Field"); }
			set { base.SetSystemString("Field", value); }
		}

		public virtual System.String SeqOn
		{
			get { return base.GetSystemString("SeqOn"); }
			set { base.SetSystemString("SeqOn", value); }
		}

		public virtual System.String Format
		{
			get { return base.GetSystemString("Format"); }
			set { base.SetSystemString("Format", value); }
		}

		/// <summary>
		/// Int32? so a NULL Order reads back as null rather than 0; code that sorts details by
		/// Order has to handle that case.
		/// </summary>
		public virtual System.Int32? Order
		{
			get { return base.GetSystemInt32("Order"); }
			set { base.SetSystemInt32("Order", value); }
		}
	}



	[Serializable]
	public class CableNoFormatDetailCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return CableNoFormatDetailMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CableNoFormatDetail(row);
		}

		protected override esEntity CreateEntity()
		{
			return new CableNoFormatDetail();
		}

		/// <summary>
		/// Appends a new entity through the base AddNewEntity and returns it as
		/// CableNoFormatDetail.
		/// </summary>
		public CableNoFormatDetail AddNew()
		{
			return this.AddNewEntity() as CableNoFormatDetail;
		}

		/// <summary>
		/// Hides the base indexer so callers get the typed entity directly.
		/// </summary>
		new public CableNoFormatDetail this[int index]
		{
			get { return base[index] as CableNoFormatDetail; }
		}
	}



	[Serializable]
	public class CableNoFormatDetailMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One instance per process, created at type initialization and returned by Meta().
		/// </summary>
		private static CableNoFormatDetailMetadata meta = new CableNoFormatDetailMetadata();

		protected CableNoFormatDetailMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// DetailGUID is the only key column; its newid() default records that the server can
			// generate the value.
			c = new esColumnMetadata("DetailGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "DetailGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FKCableFormatMaster", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FKCableFormatMaster";
			_columns.Add(c);

			c = new esColumnMetadata("Field", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Field";
			_columns.Add(c);

			c = new esColumnMetadata("SeqOn", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeqOn";
			_columns.Add(c);

			c = new esColumnMetadata("Format", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Format";
			_columns.Add(c);

			// Order is ordinal 5, the last of six columns added at ordinals 0 to 5.
			c = new esColumnMetadata("Order", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Order";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "CableNoFormatDetail";
			map.Destination = "CableNoFormatDetail";
			// Source and Destination both name CableNoFormatDetail for the esDefault map.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static CableNoFormatDetailMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Returns the map stored under mapName; esDefault is the only entry this constructor
			// adds.
			return _providerMetadataMaps[mapName];
		}
	}
}
