/*
 * Maps tblDiscrepancyReport into EntitySpaces as an entity, a typed collection and a shared
 * metadata singleton. The metadata declares ReportID as the primary key and Description. The
 * entity exposes no typed properties, so values are read through the base entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblDiscrepancyReport : esEntity
	{
		public TblDiscrepancyReport()
		{
		}

		public TblDiscrepancyReport(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblDiscrepancyReportMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblDiscrepancyReportCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblDiscrepancyReportMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps every loaded DataRow in a TblDiscrepancyReport, which the indexer's cast
			// relies on.
			return new TblDiscrepancyReport(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblDiscrepancyReport();
		}

		/// <summary>
		/// Typed indexer that hides the base one. The as cast yields null for an element of another
		/// type.
		/// </summary>
		new public TblDiscrepancyReport this[int index]
		{
			get { return base[index] as TblDiscrepancyReport; }
		}
	}



	[Serializable]
	public class TblDiscrepancyReportMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created during type initialization. Meta() hands out this same object each time.
		/// </summary>
		private static TblDiscrepancyReportMetadata meta = new TblDiscrepancyReportMetadata();

		protected TblDiscrepancyReportMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("ReportID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ReportID";
			// ReportID is the only key column. Description at ordinal 1 is not part of the key.
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblDiscrepancyReport";
			map.Destination = "tblDiscrepancyReport";
			// Reads and writes both target tblDiscrepancyReport through the esDefault map.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblDiscrepancyReportMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the map by name. Only esDefault exists after construction.
			return _providerMetadataMaps[mapName];
		}
	}
}
