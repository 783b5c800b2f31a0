/*
 * Exposes tblCableNoFormatDetail to EntitySpaces through an entity, a typed collection and a
 * metadata singleton shared by both. The metadata declares six columns. DetailID is the primary
 * key, followed by CableFormat, Field, SeqOn, Format and Order. The entity has typed properties
 * for every column except DetailID. Each property passes its column name to the base accessors, so
 * a property and its metadata column must keep the same name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblCableNoFormatDetail : esEntity
	{
		public TblCableNoFormatDetail()
		{
		}

		public TblCableNoFormatDetail(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TblCableNoFormatDetailMetadata.Meta(); }
		}

		/// <summary>
		/// Gets and sets the CableFormat string column, which sits at ordinal 1 in the metadata.
		/// </summary>
		public virtual System.String CableFormat
		{
			get { return base.GetSystemString("CableFormat"); }
			set { base.SetSystemString("CableFormat", value); }
		}

		/// <summary>
		/// Gets and sets the Field string column, which sits at ordinal 2.
		/// </summary>
		public virtual System.String Field
		{
			get { return base.GetSystemString("Field"); }
			set { base.SetSystemString("Field", value); }
		}

		/// <summary>
		/// Gets and sets the SeqOn string column, which sits at ordinal 3.
		/// </summary>
		public virtual System.String SeqOn
		{
			get { return base.GetSystemString("SeqOn"); }
			set { base.SetSystemString("SeqOn", value); }
		}

		/// <summary>
		/// Gets and sets the Format string column, which sits at ordinal 4.
		/// </summary>
		public virtual System.String Format
		{
			get { return base.GetSystemString("Format"); }
			set { base.SetSystemString("Format", value); }
		}

		/// <summary>
		/// Gets and sets the Order column as a nullable Int32, so it can also be left without a
		/// value. It is the last column, at ordinal 5.
		/// </summary>
		public virtual System.Int32? Order
		{
			get { return base.GetSystemInt32("Order"); }
			set { base.SetSystemInt32("Order", value); }
		}
	}



	[Serializable]
	public class TblCableNoFormatDetailCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblCableNoFormatDetailMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps each loaded DataRow in a TblCableNoFormatDetail so the typed indexer can cast
			// it.
			return new TblCableNoFormatDetail(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblCableNoFormatDetail();
		}

		/// <summary>
		/// Hides the base indexer. The as cast gives null instead of throwing when an element is
		/// not this type.
		/// </summary>
		new public TblCableNoFormatDetail this[int index]
		{
			get { return base[index] as TblCableNoFormatDetail; }
		}
	}



	[Serializable]
	public class TblCableNoFormatDetailMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created during type initialization. Every Meta() call and every entity or collection of
		/// this table receives this same object.
		/// </summary>
		private static TblCableNoFormatDetailMetadata meta = new TblCableNoFormatDetailMetadata();

		protected TblCableNoFormatDetailMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// DetailID is the only key column. It has no typed property on the entity.
			c = new esColumnMetadata("DetailID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetailID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableFormat", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableFormat";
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

			c = new esColumnMetadata("Order", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Order";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblCableNoFormatDetail";
			map.Destination = "tblCableNoFormatDetail";
			// Source and Destination are both set to tblCableNoFormatDetail under the esDefault
			// key.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblCableNoFormatDetailMetadata Meta()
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
