/*
 * Maps the DiscrepancyReport table, which has a ReportID integer key and a Description.
 * DiscrepancyReport wraps one row. DiscrepancyReportCollection builds those wrappers from DataRows
 * or through AddNew. Both return the single static DiscrepancyReportMetadata, which defines the
 * columns and the table map.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class DiscrepancyReport : esEntity
	{
		public DiscrepancyReport()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection calls this for each row it loads.
		/// </summary>
		public DiscrepancyReport(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return DiscrepancyReportMetadata.Meta(); }
		}
	}



	[Serializable]
	public class DiscrepancyReportCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return DiscrepancyReportMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new DiscrepancyReport(row);
		}

		protected override esEntity CreateEntity()
		{
			return new DiscrepancyReport();
		}

		/// <summary>
		/// Appends a new entity through the base class and returns it typed as DiscrepancyReport.
		/// </summary>
		public DiscrepancyReport AddNew()
		{
			return this.AddNewEntity() as DiscrepancyReport;
		}

		/// <summary>
		/// Hides the base indexer; the as cast returns null if the element is not a
		/// DiscrepancyReport.
		/// </summary>
		new public DiscrepancyReport this[int index]
		{
			get { return base[index] as DiscrepancyReport; }
		}
	}



	[Serializable]
	public class DiscrepancyReportMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created once when the type initializes and returned by Meta(); the protected constructor
		/// keeps outside code from building another.
		/// </summary>
		private static DiscrepancyReportMetadata meta = new DiscrepancyReportMetadata();

		protected DiscrepancyReportMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// ReportID at ordinal 0 is the only key column and has no default.
			c = new esColumnMetadata("ReportID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ReportID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "DiscrepancyReport";
			map.Destination = "DiscrepancyReport";
			// The esDefault map names DiscrepancyReport as both source and destination table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static DiscrepancyReportMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the map by name; esDefault is the only entry added above.
			return _providerMetadataMaps[mapName];
		}
	}
}
