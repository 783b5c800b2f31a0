/*
 * Describes the Equipment table to the EntitySpaces framework. One shared instance lists the
 * table's 44 columns with their .NET types, nullability, sizes and key, and holds per-provider
 * maps from each column to a database type, together with the table and stored-procedure names.
 * During static initialization that instance is built, and two map builders, "VISTADB" and
 * "esDefault", are registered in a dictionary keyed by map name. Each builder runs once at
 * registration, so its map is cached before any caller asks for it. GetProviderMetadata finds a
 * builder by name and returns its cached map, and Meta() hands out the shared instance whose
 * Columns were filled by the constructor.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public partial class EquipmentMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created by whichever registration routine runs first during
		/// static initialization. Meta() returns it, and both map builders are bound to it, so
		/// their maps are cached on this one object.
		/// </summary>
		private static EquipmentMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate. Both registration routines add to it, so after
		/// type initialization it holds the "VISTADB" and "esDefault" entries.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static field initializers run in textual order, so this call runs before the one for
		/// _esDefault further down and is the one that creates mapDelegates and meta. The returned
		/// 0 only lets the call sit in a field initializer.
		/// </summary>
		static int _VISTADB = RegisterDelegateVISTADB();

		
		#region StringPropertyNames
		/// <summary>
		/// Database column names. They are the first argument of each esColumnMetadata and the keys
		/// of both provider type maps. Two differ from their PropertyNames counterparts,
		/// FK_Manufacturer against FKManufacturer and SKU against Sku, so use this class for
		/// anything keyed on the column and PropertyNames for entity properties.
		/// </summary>
		public class ColumnNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FK_Manufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			public const string Sku = "SKU";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Entity property names, assigned to each column's PropertyName in the constructor. They
		/// match ColumnNames except for the two entries whose column form carries an underscore or
		/// different capitalization.
		/// </summary>
		public class PropertyNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FKManufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			public const string Sku = "Sku";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region ColumnProperties

		/// <summary>
		/// Exposes the identifier held by the esMetadata base class; nothing in this class assigns
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed to true, in line with this class carrying more than one provider map and choosing
		/// between them by name in GetProviderMetadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return true; }
		}

		/// <summary>
		/// The collection filled by the constructor, with ordinals 0 through 43. Adding, removing
		/// or renaming a column here also means updating ColumnNames, PropertyNames and both type
		/// maps, which key on the same column names.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#endregion		
		
		#region Protected Constructor

		/// <summary>
		/// Protected, so outside subclasses the only instance comes from the registration routines
		/// through the static meta field. Builds one esColumnMetadata per column, reusing the
		/// variable c, with ordinals numbered consecutively from 0 in the same order the columns
		/// are added; insert a column only with its ordinal and every later ordinal kept in step.
		/// </summary>
		protected EquipmentMetadata()
		{
			this._columns = new esColumnMetadataCollection();

			// The primary key, and the only column not marked nullable. When an insert omits it,
			// the database default below can supply the value.
			esColumnMetadata c = new esColumnMetadata("EquipmentGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentGUID;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// Database-side default expression, stored verbatim as text and not evaluated here.
			c.Default = @"(newid())";
			this._columns.Add(c);
				

			// Guid column that, unlike the key, is nullable and has no default.
			c = new esColumnMetadata("FK_Manufacturer", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = EquipmentMetadata.PropertyNames.FKManufacturer;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentName;
			c.IsNullable = true;
			// Most string columns share this 50-character limit. BlockRef, the three path columns
			// and User1 to User4 use 255, and Category, IndustrySectors, Synonyms and
			// DisplayParams use 1073741823.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("Abbreviation", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Abbreviation;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("AccessoryOf", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.AccessoryOf;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentDescription", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDescription;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("ManufacturerID", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.ManufacturerID;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			// Int32 columns get a NumericPrecision of 10; strings, Booleans, Guids and dates get
			// 0, and the two decimal cost columns get 19.
			c = new esColumnMetadata("EquipmentID", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentID;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentType", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentType;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			// From here to EquipmentPValue the columns come in pairs: an Int32 column followed by
			// a nullable 50-character string column with a related name (Weight and WeightValue,
			// Height and HValue, Width and WValue, Depth and DValue, Power and PValue).
			// EquipmentVoltage breaks the pattern because it is itself a string, followed by
			// EquipmentVValue.
			c = new esColumnMetadata("EquipmentWeight", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWeight;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentWeightValue", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWeightValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentHeight", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentHeight;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentHValue", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentHValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentWidth", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWidth;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentWValue", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentDepth", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDepth;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentDValue", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentPower", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentPower;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentPValue", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentPValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentVoltage", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVoltage;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentVValue", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVValue;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			// Both Boolean columns, this one and Approved, are nullable, so each can hold true,
			// false or null.
			c = new esColumnMetadata("DisplayAsDA", 21, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.DisplayAsDA;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("BlockRef", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.BlockRef;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentVendor1", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVendor1;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentVendor2", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVendor2;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			// Decimal with precision 19 and no scale set here. Both provider maps store the cost
			// columns as money.
			c = new esColumnMetadata("EquipmentCost1", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentCost1;
			c.IsNullable = true;
			c.NumericPrecision = 19;
			this._columns.Add(c);
				

			c = new esColumnMetadata("EquipmentCost2", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentCost2;
			c.IsNullable = true;
			c.NumericPrecision = 19;
			this._columns.Add(c);
				

			// Binary column whose CharacterMaxLength is int.MaxValue; both maps give it the image
			// database type.
			c = new esColumnMetadata("Image", 27, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = EquipmentMetadata.PropertyNames.Image;
			c.IsNullable = true;
			c.CharacterMaxLength = int.MaxValue;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("ImagePath", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.ImagePath;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("DocumentPath", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DocumentPath;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("DWGIconPath", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DWGIconPath;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("SKU", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Sku;
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("Approved", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.Approved;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("Category", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Category;
			c.IsNullable = true;
			// Same limit as the other three long text columns. The type maps declare these four as
			// NText or ntext on their own, so changing the limit here does not change them.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("IndustrySectors", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.IndustrySectors;
			c.IsNullable = true;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("Synonyms", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Synonyms;
			c.IsNullable = true;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("DisplayParams", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DisplayParams;
			c.IsNullable = true;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("User1", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User1;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("User2", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User2;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("User3", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User3;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("User4", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User4;
			c.IsNullable = true;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			// Like every column except the key, these last three are nullable and have no default,
			// so an insert that does not set them stores no value for them.
			c = new esColumnMetadata("ModifiedBy", 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.ModifiedBy;
			c.IsNullable = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				

			c = new esColumnMetadata("ModifiedOn", 42, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = EquipmentMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				

			c = new esColumnMetadata("CreatedOn", 43, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = EquipmentMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				
		}
		#endregion	

		#region Static Meta Properties
		/// <summary>
		/// Returns the instance created during static initialization. Reading the static field
		/// forces the field initializers to run first, so the registration routines have already
		/// created the instance by the time it is returned.
		/// </summary>
		public static EquipmentMetadata Meta()
		{
			return meta;
		}	
		#endregion

	
		/// <summary>
		/// Key under which the VISTADB builder is registered in mapDelegates. The builder stores
		/// its map under the literal "VISTADB", so the two must stay identical.
		/// </summary>
		const string MAP_VISTADB = "VISTADB";
		

		
		/// <summary>
		/// Looks up the builder for mapName and calls it. Each builder already ran at registration,
		/// so this returns the cached map instead of building a new one. Example:
		/// GetProviderMetadata("esDefault") finds the esDefault delegate, which sees "esDefault"
		/// already in _providerMetadataMaps and returns that entry. A name that was never
		/// registered makes the dictionary indexer throw KeyNotFoundException before the null test
		/// is reached. The else branch applies only if a null delegate was stored under the name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP_VISTADB Delegate
		/// <summary>
		/// Locks on the type object, so the create-if-null of the shared dictionary and instance,
		/// plus the Add, happen as one step with respect to the other registration routine.
		/// Whichever routine runs first creates both; the later one finds them and only adds its
		/// own entry. Dictionary.Add throws ArgumentException on a repeated key, so this must run
		/// once per type initialization.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(EquipmentMetadata))
			{
				if (EquipmentMetadata.mapDelegates == null)
				{
					EquipmentMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}
				
				// Bound to the shared instance, so the map it builds lands in that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add(MAP_VISTADB, mapMethod);
				// Invoked at once so the map is built and cached during type initialization; the
				// map it returns is discarded here.
				mapMethod(MAP_VISTADB);
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map only when mapName is not yet in _providerMetadataMaps, then returns the
		/// entry stored under "VISTADB". The test uses the argument while the store and return use
		/// the literal, so they agree when mapName is "VISTADB". That holds at registration and
		/// through GetProviderMetadata, which passes the dictionary key.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local shadows the static field meta for the rest of the block, so
				// everything assigned to meta below goes to the new provider map, not to the
				// shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Keys are the database column names from ColumnNames, so FK_Manufacturer and SKU,
				// not their property forms. Each value pairs a database type name, written in this
				// provider's capitalization, with the matching .NET type name.
				meta.AddTypeMap("EquipmentGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FK_Manufacturer", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("Image", new esTypeMap("Image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));			
				
				
				
				// Source and Destination both name the Equipment table, so reads and writes target
				// the same table.
				meta.Source = "Equipment";
				meta.Destination = "Equipment";
				
				// Stored-procedure names for insert, update, delete, load-all and
				// load-by-primary-key. The esDefault map carries the same five names, so renaming
				// a procedure means changing both maps.
				meta.spInsert = "proc_EquipmentInsert";				
				meta.spUpdate = "proc_EquipmentUpdate";		
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";
				
				// Cached under the literal key; later calls skip the build because the ContainsKey
				// test now finds it.
				this._providerMetadataMaps["VISTADB"] = meta;
			}
			
			return this._providerMetadataMaps["VISTADB"];
		}
 		#endregion
			
		/// <summary>
		/// Declared after _VISTADB, so by the time this initializer runs, mapDelegates and meta
		/// already exist, and this routine only adds the esDefault entry.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Key for the esDefault builder; its map is stored under the same literal inside
		/// esDefault.
		/// </summary>
		const string MAP_esDefault = "esDefault";
		

		#region MAP_esDefault Delegate
		/// <summary>
		/// Follows the same steps as RegisterDelegateVISTADB. Its own null checks keep it working
		/// if the field order ever changes and it runs first.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(EquipmentMetadata))
			{
				if (EquipmentMetadata.mapDelegates == null)
				{
					EquipmentMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add(MAP_esDefault, mapMethod);
				// Builds and caches the esDefault map now, as the VISTADB registration does for
				// its own map.
				mapMethod(MAP_esDefault);
			}
			return 0;
		}

		/// <summary>
		/// Same structure as VISTADB, with the same columns, table and procedures. Only the
		/// database type names differ, written here in lower case (nvarchar, int, money, ntext and
		/// so on), and the map is stored under "esDefault". The ContainsKey test and the final
		/// lookup agree when mapName is "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Shadows the static meta field, as in VISTADB, so the assignments below fill the
				// new provider map.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();					
				meta.AddTypeMap("EquipmentGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FK_Manufacturer", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("Image", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "Equipment";
				meta.Destination = "Equipment";
				
				meta.spInsert = "proc_EquipmentInsert";				
				meta.spUpdate = "proc_EquipmentUpdate";		
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";
				
				// Stored under the literal, so every later call through
				// GetProviderMetadata("esDefault") returns this same object rather than a fresh
				// one.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
 		#endregion		
		
	}
}
