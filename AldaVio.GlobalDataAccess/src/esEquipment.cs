/*
 * Defines an abstract, serializable entity over a single equipment row, built on the EntitySpaces
 * esEntity base. Typed properties read and write named row columns through the base Get/Set
 * helpers. Each one raises PropertyChanged only when its Set helper returns true. SetProperty and
 * SetProperties take loosely typed name/value input: null and string values go through the nested
 * esStrings text converter, and other values go to the typed properties after an exact
 * runtime-type check. Loading by primary key uses either a dynamic query from GetDynamicQuery or a
 * stored procedure. A query prepared by InitQuery hands its result table to OnQueryLoaded, which
 * rejects more than one row.
 */
using System;

namespace AldaVio.GlobalDataAccess
{
	#region Baseclass esEquipment : EntityBase

	/// <summary>
	/// Abstract, so it is only used through a derived type. GetDynamicQuery as written returns
	/// null, so the dynamic load path relies on a derived override.
	/// </summary>
	[Serializable]
	abstract public class esEquipment : EntitySpaces.Core.esEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region PropertyChanged

		/// <summary>
		/// Raised by the typed property setters when their base Set helper returns true. The
		/// FKManufacturer setter also raises it for UpToManufacturersByFKManufacturer.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers this does nothing. The names passed are property names, which for
		/// FKManufacturer and Sku differ from the column names FK_Manufacturer and SKU used to read
		/// and write the row.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion	


		/// <summary>
		/// Hook for derived types to supply the query used by LoadByPrimaryKeyDynamic. The base
		/// returns null, and LoadByPrimaryKeyDynamic calls Where on the result at once. Dynamic
		/// loading therefore only works where a derived type overrides this.
		/// </summary>
		protected virtual esEquipmentQuery GetDynamicQuery()
		{
			return null;
		}	
		
		/// <summary>
		/// Creates an entity with no row. The first SetProperty call adds one through AddNew while
		/// Row is still null.
		/// </summary>
		public esEquipment()
		{
		
		}
	
		/// <summary>
		/// Wraps an existing DataRow, passed to the esEntity base, so the typed properties read and
		/// write that row's columns.
		/// </summary>
		public esEquipment(System.Data.DataRow row)
			: base(row)
		{
		
		}

		/// <summary>
		/// Cached Manufacturers instance tied to FKManufacturer; the FKManufacturer setter clears
		/// it whenever the key changes, so it never stays paired with an old key.
		/// CLSCompliant(false) is there because a protected identifier starting with an underscore
		/// is not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManufacturer;

		#region Load Methods

		/// <summary>
		/// Loads the row whose EquipmentGUID equals the key and returns the bool from the chosen
		/// load. The path comes from the connection's SqlAccessType: DynamicSQL uses a generated
		/// query, and any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid equipmentGUID) 
		{
			if(base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(equipmentGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(equipmentGUID);
		}

		/// <summary>
		/// Same choice as the overload above, but the caller names the access type and the
		/// connection's setting is ignored. For example, passing StoredProcedure forces the stored
		/// procedure even on a DynamicSQL connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid equipmentGUID) 
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(equipmentGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(equipmentGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid equipmentGUID)
		{
			// Depends on a derived GetDynamicQuery returning a query; the result is used without a
			// null check.
			esEquipmentQuery query = this.GetDynamicQuery();
			// Adds a single equality filter on the EquipmentGUID column, so at most the one
			// matching row is expected back.
			query.Where(query.EquipmentGUID == equipmentGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid equipmentGUID)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name must match the one declared by the stored procedure named in
			// es.spLoadByPrimaryKey, since it is passed by name.
			parms.Add("EquipmentGUID", equipmentGUID);
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		

				#region Update, Delete, Insert Methods

				/// <summary>
				/// Applies each entry through SetProperty in the dictionary's enumeration order.
				/// The foreach casts every key to string, so a non-string key throws
				/// InvalidCastException. An unknown name throws from SetProperty partway through,
				/// and keys already applied stay applied; nothing is rolled back.
				/// </summary>
				public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. If the name is a mapped property, null and string
		/// values go through str, which parses the text into the column type. Other values reach
		/// the typed property only when their runtime type name matches exactly. A name that is
		/// only a column of the row's table is written straight into the row, without conversion or
		/// PropertyChanged. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Runs before anything else so the column fallback further down can reach
			// base.Row.Table instead of failing on a missing row.
			if (base.Row == null) this.AddNew();			
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null also takes this branch, and each str setter turns null into a null column
				// value. Example: SetProperty("EquipmentWeight", "12") reaches
				// str.EquipmentWeight, which converts "12" with Convert.ToInt32 and assigns 12 to
				// EquipmentWeight, raising PropertyChanged.
				if (value == null || value.GetType().ToString() == "System.String")	
				{
					// Image has no case in this switch, so a null or string value for Image
					// matches nothing and is ignored without error.
					switch (name)
					{
					
							// Text for the key must be in a format the Guid(string) constructor
							// accepts. Otherwise the str setter throws FormatException out of
							// SetProperty.
							case "EquipmentGUID" : this.str.EquipmentGUID = (string)value; break;
							
							// Going through str still ends in the FKManufacturer property setter,
							// so the cached Manufacturers is cleared here too.
							case "FKManufacturer" : this.str.FKManufacturer = (string)value; break;
							
							case "EquipmentName" : this.str.EquipmentName = (string)value; break;
							
							case "Abbreviation" : this.str.Abbreviation = (string)value; break;
							
							case "AccessoryOf" : this.str.AccessoryOf = (string)value; break;
							
							case "EquipmentDescription" : this.str.EquipmentDescription = (string)value; break;
							
							case "ManufacturerID" : this.str.ManufacturerID = (string)value; break;
							
							case "EquipmentID" : this.str.EquipmentID = (string)value; break;
							
							case "EquipmentType" : this.str.EquipmentType = (string)value; break;
							
							case "EquipmentWeight" : this.str.EquipmentWeight = (string)value; break;
							
							case "EquipmentWeightValue" : this.str.EquipmentWeightValue = (string)value; break;
							
							case "EquipmentHeight" : this.str.EquipmentHeight = (string)value; break;
							
							case "EquipmentHValue" : this.str.EquipmentHValue = (string)value; break;
							
							case "EquipmentWidth" : this.str.EquipmentWidth = (string)value; break;
							
							case "EquipmentWValue" : this.str.EquipmentWValue = (string)value; break;
							
							case "EquipmentDepth" : this.str.EquipmentDepth = (string)value; break;
							
							case "EquipmentDValue" : this.str.EquipmentDValue = (string)value; break;
							
							case "EquipmentPower" : this.str.EquipmentPower = (string)value; break;
							
							case "EquipmentPValue" : this.str.EquipmentPValue = (string)value; break;
							
							case "EquipmentVoltage" : this.str.EquipmentVoltage = (string)value; break;
							
							case "EquipmentVValue" : this.str.EquipmentVValue = (string)value; break;
							
							case "DisplayAsDA" : this.str.DisplayAsDA = (string)value; break;
							
							case "BlockRef" : this.str.BlockRef = (string)value; break;
							
							case "EquipmentVendor1" : this.str.EquipmentVendor1 = (string)value; break;
							
							case "EquipmentVendor2" : this.str.EquipmentVendor2 = (string)value; break;
							
							case "EquipmentCost1" : this.str.EquipmentCost1 = (string)value; break;
							
							case "EquipmentCost2" : this.str.EquipmentCost2 = (string)value; break;
							
							case "ImagePath" : this.str.ImagePath = (string)value; break;
							
							case "DocumentPath" : this.str.DocumentPath = (string)value; break;
							
							case "DWGIconPath" : this.str.DWGIconPath = (string)value; break;
							
							case "Sku" : this.str.Sku = (string)value; break;
							
							case "Approved" : this.str.Approved = (string)value; break;
							
							case "Category" : this.str.Category = (string)value; break;
							
							case "IndustrySectors" : this.str.IndustrySectors = (string)value; break;
							
							case "Synonyms" : this.str.Synonyms = (string)value; break;
							
							case "DisplayParams" : this.str.DisplayParams = (string)value; break;
							
							case "User1" : this.str.User1 = (string)value; break;
							
							case "User2" : this.str.User2 = (string)value; break;
							
							case "User3" : this.str.User3 = (string)value; break;
							
							case "User4" : this.str.User4 = (string)value; break;
							
							case "ModifiedBy" : this.str.ModifiedBy = (string)value; break;
							
							case "ModifiedOn" : this.str.ModifiedOn = (string)value; break;
							
							case "CreatedOn" : this.str.CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Non-string values: only the properties listed below accept them, and only
					// with the exact runtime type checked in each case. A string-typed property
					// such as EquipmentName given a non-string value finds no case and is ignored.
					switch (name)
					{
						
						case "EquipmentGUID":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.EquipmentGUID = (System.Guid?)value;
							break;
						
						case "FKManufacturer":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FKManufacturer = (System.Guid?)value;
							break;
						
						case "EquipmentID":
						
							// The match is exact: a boxed Int32 12 is assigned, but a boxed Int64
							// 12L or a Decimal 12m fails the check and is dropped rather than
							// converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentID = (System.Int32?)value;
							break;
						
						case "EquipmentWeight":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentWeight = (System.Int32?)value;
							break;
						
						case "EquipmentHeight":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentHeight = (System.Int32?)value;
							break;
						
						case "EquipmentWidth":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentWidth = (System.Int32?)value;
							break;
						
						case "EquipmentDepth":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentDepth = (System.Int32?)value;
							break;
						
						case "EquipmentPower":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentPower = (System.Int32?)value;
							break;
						
						case "DisplayAsDA":
						
							// Boolean columns need a boxed bool here. The text "true" instead goes
							// through the string branch, where Convert.ToBoolean parses it.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DisplayAsDA = (System.Boolean?)value;
							break;
						
						case "EquipmentCost1":
						
							// Costs need a boxed decimal. A double 9.5 is ignored here, while the
							// text "9.5" would be parsed by the string branch.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EquipmentCost1 = (System.Decimal?)value;
							break;
						
						case "EquipmentCost2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EquipmentCost2 = (System.Decimal?)value;
							break;
						
						case "Image":
						
							// Byte arrays are only accepted here, because the string branch has no
							// Image case. The runtime type name of a byte[] is "System.Byte[]".
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Image = (System.Byte[])value;
							break;
						
						case "Approved":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Approved = (System.Boolean?)value;
							break;
						
						case "ModifiedBy":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Int32?)value;
							break;
						
						case "ModifiedOn":
						
							// DateTime values need a boxed DateTime. Text goes through
							// Convert.ToDateTime in the string branch instead.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.DateTime?)value;
							break;
						
						case "CreatedOn":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.DateTime?)value;
							break;
						// Mapped properties with no case in this switch, such as the string
						// columns, land here and nothing is set.
						default:
							break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// Fallback for a name that the metadata does not know as a property but that is a
				// column of the row's table. The raw value is stored with no type check, no
				// PropertyChanged, and no clearing of the cached Manufacturers.
				base.Row[name] = value;
			}
			else
			{
				// Throws a plain Exception naming the unknown property. When called from
				// SetProperties, earlier keys remain applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Nullable Guid kept in the EquipmentGUID column; this is the column LoadByPrimaryKey
		/// filters on.
		/// </summary>
		virtual public System.Guid? EquipmentGUID
		{
			get
			{
				return base.GetSystemGuid("EquipmentGUID");
			}
			
			set
			{
				// Every typed setter follows this pattern: the change event fires only when the
				// base Set helper returns true.
				if(base.SetSystemGuid("EquipmentGUID", value))
				{
					OnPropertyChanged("EquipmentGUID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key kept in the FK_Manufacturer column. The column name differs from the
		/// property name, which is also the event name.
		/// </summary>
		virtual public System.Guid? FKManufacturer
		{
			get
			{
				return base.GetSystemGuid("FK_Manufacturer");
			}
			
			set
			{
				if(base.SetSystemGuid("FK_Manufacturer", value))
				{
					// Clears the cached Manufacturers so it no longer holds the one tied to the
					// old key. Both the related object and the key itself are then announced, in
					// that order.
					this._UpToManufacturersByFKManufacturer = null;
					this.OnPropertyChanged("UpToManufacturersByFKManufacturer");
					OnPropertyChanged("FKManufacturer");
				}
			}
		}
		
		virtual public System.String EquipmentName
		{
			get
			{
				return base.GetSystemString("EquipmentName");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentName", value))
				{
					OnPropertyChanged("EquipmentName");
				}
			}
		}
		
		virtual public System.String Abbreviation
		{
			get
			{
				return base.GetSystemString("Abbreviation");
			}
			
			set
			{
				if(base.SetSystemString("Abbreviation", value))
				{
					OnPropertyChanged("Abbreviation");
				}
			}
		}
		
		virtual public System.String AccessoryOf
		{
			get
			{
				return base.GetSystemString("AccessoryOf");
			}
			
			set
			{
				if(base.SetSystemString("AccessoryOf", value))
				{
					OnPropertyChanged("AccessoryOf");
				}
			}
		}
		
		virtual public System.String EquipmentDescription
		{
			get
			{
				return base.GetSystemString("EquipmentDescription");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentDescription", value))
				{
					OnPropertyChanged("EquipmentDescription");
				}
			}
		}
		
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}
			
			set
			{
				if(base.SetSystemString("ManufacturerID", value))
				{
					OnPropertyChanged("ManufacturerID");
				}
			}
		}
		
		/// <summary>
		/// Int32 column; the str form parses text with Convert.ToInt32.
		/// </summary>
		virtual public System.Int32? EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
				{
					OnPropertyChanged("EquipmentID");
				}
			}
		}
		
		virtual public System.String EquipmentType
		{
			get
			{
				return base.GetSystemString("EquipmentType");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentType", value))
				{
					OnPropertyChanged("EquipmentType");
				}
			}
		}
		
		/// <summary>
		/// Int32 column paired by name with the string column EquipmentWeightValue below. The two
		/// are stored and set independently, and nothing here keeps them in step.
		/// </summary>
		virtual public System.Int32? EquipmentWeight
		{
			get
			{
				return base.GetSystemInt32("EquipmentWeight");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentWeight", value))
				{
					OnPropertyChanged("EquipmentWeight");
				}
			}
		}
		
		virtual public System.String EquipmentWeightValue
		{
			get
			{
				return base.GetSystemString("EquipmentWeightValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentWeightValue", value))
				{
					OnPropertyChanged("EquipmentWeightValue");
				}
			}
		}
		
		virtual public System.Int32? EquipmentHeight
		{
			get
			{
				return base.GetSystemInt32("EquipmentHeight");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentHeight", value))
				{
					OnPropertyChanged("EquipmentHeight");
				}
			}
		}
		
		virtual public System.String EquipmentHValue
		{
			get
			{
				return base.GetSystemString("EquipmentHValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentHValue", value))
				{
					OnPropertyChanged("EquipmentHValue");
				}
			}
		}
		
		virtual public System.Int32? EquipmentWidth
		{
			get
			{
				return base.GetSystemInt32("EquipmentWidth");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentWidth", value))
				{
					OnPropertyChanged("EquipmentWidth");
				}
			}
		}
		
		virtual public System.String EquipmentWValue
		{
			get
			{
				return base.GetSystemString("EquipmentWValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentWValue", value))
				{
					OnPropertyChanged("EquipmentWValue");
				}
			}
		}
		
		virtual public System.Int32? EquipmentDepth
		{
			get
			{
				return base.GetSystemInt32("EquipmentDepth");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentDepth", value))
				{
					OnPropertyChanged("EquipmentDepth");
				}
			}
		}
		
		virtual public System.String EquipmentDValue
		{
			get
			{
				return base.GetSystemString("EquipmentDValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentDValue", value))
				{
					OnPropertyChanged("EquipmentDValue");
				}
			}
		}
		
		virtual public System.Int32? EquipmentPower
		{
			get
			{
				return base.GetSystemInt32("EquipmentPower");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentPower", value))
				{
					OnPropertyChanged("EquipmentPower");
				}
			}
		}
		
		virtual public System.String EquipmentPValue
		{
			get
			{
				return base.GetSystemString("EquipmentPValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentPValue", value))
				{
					OnPropertyChanged("EquipmentPValue");
				}
			}
		}
		
		/// <summary>
		/// Kept as text, unlike the Int32 EquipmentPower, so the str setter stores it without
		/// parsing.
		/// </summary>
		virtual public System.String EquipmentVoltage
		{
			get
			{
				return base.GetSystemString("EquipmentVoltage");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentVoltage", value))
				{
					OnPropertyChanged("EquipmentVoltage");
				}
			}
		}
		
		virtual public System.String EquipmentVValue
		{
			get
			{
				return base.GetSystemString("EquipmentVValue");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentVValue", value))
				{
					OnPropertyChanged("EquipmentVValue");
				}
			}
		}
		
		/// <summary>
		/// Nullable Boolean. Through str it is written as "True"/"False" and parsed back with
		/// Convert.ToBoolean.
		/// </summary>
		virtual public System.Boolean? DisplayAsDA
		{
			get
			{
				return base.GetSystemBoolean("DisplayAsDA");
			}
			
			set
			{
				if(base.SetSystemBoolean("DisplayAsDA", value))
				{
					OnPropertyChanged("DisplayAsDA");
				}
			}
		}
		
		virtual public System.String BlockRef
		{
			get
			{
				return base.GetSystemString("BlockRef");
			}
			
			set
			{
				if(base.SetSystemString("BlockRef", value))
				{
					OnPropertyChanged("BlockRef");
				}
			}
		}
		
		virtual public System.String EquipmentVendor1
		{
			get
			{
				return base.GetSystemString("EquipmentVendor1");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentVendor1", value))
				{
					OnPropertyChanged("EquipmentVendor1");
				}
			}
		}
		
		virtual public System.String EquipmentVendor2
		{
			get
			{
				return base.GetSystemString("EquipmentVendor2");
			}
			
			set
			{
				if(base.SetSystemString("EquipmentVendor2", value))
				{
					OnPropertyChanged("EquipmentVendor2");
				}
			}
		}
		
		/// <summary>
		/// Decimal cost. The str form uses Convert.ToDecimal, which parses with the current
		/// culture, so text such as "1,5" can give different values or fail on different machines.
		/// </summary>
		virtual public System.Decimal? EquipmentCost1
		{
			get
			{
				return base.GetSystemDecimal("EquipmentCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("EquipmentCost1", value))
				{
					OnPropertyChanged("EquipmentCost1");
				}
			}
		}
		
		virtual public System.Decimal? EquipmentCost2
		{
			get
			{
				return base.GetSystemDecimal("EquipmentCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("EquipmentCost2", value))
				{
					OnPropertyChanged("EquipmentCost2");
				}
			}
		}
		
		/// <summary>
		/// Byte array column with no str counterpart. It can only be set through this property, or
		/// by passing a byte[] to SetProperty.
		/// </summary>
		virtual public System.Byte[] Image
		{
			get
			{
				return base.GetSystemByteArray("Image");
			}
			
			set
			{
				if(base.SetSystemByteArray("Image", value))
				{
					OnPropertyChanged("Image");
				}
			}
		}
		
		virtual public System.String ImagePath
		{
			get
			{
				return base.GetSystemString("ImagePath");
			}
			
			set
			{
				if(base.SetSystemString("ImagePath", value))
				{
					OnPropertyChanged("ImagePath");
				}
			}
		}
		
		virtual public System.String DocumentPath
		{
			get
			{
				return base.GetSystemString("DocumentPath");
			}
			
			set
			{
				if(base.SetSystemString("DocumentPath", value))
				{
					OnPropertyChanged("DocumentPath");
				}
			}
		}
		
		virtual public System.String DWGIconPath
		{
			get
			{
				return base.GetSystemString("DWGIconPath");
			}
			
			set
			{
				if(base.SetSystemString("DWGIconPath", value))
				{
					OnPropertyChanged("DWGIconPath");
				}
			}
		}
		
		virtual public System.String Sku
		{
			get
			{
				// Property Sku reads and writes the column SKU, while PropertyChanged below uses
				// the property name Sku.
				return base.GetSystemString("SKU");
			}
			
			set
			{
				if(base.SetSystemString("SKU", value))
				{
					OnPropertyChanged("Sku");
				}
			}
		}
		
		virtual public System.Boolean? Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}
			
			set
			{
				if(base.SetSystemBoolean("Approved", value))
				{
					OnPropertyChanged("Approved");
				}
			}
		}
		
		virtual public System.String Category
		{
			get
			{
				return base.GetSystemString("Category");
			}
			
			set
			{
				if(base.SetSystemString("Category", value))
				{
					OnPropertyChanged("Category");
				}
			}
		}
		
		virtual public System.String IndustrySectors
		{
			get
			{
				return base.GetSystemString("IndustrySectors");
			}
			
			set
			{
				if(base.SetSystemString("IndustrySectors", value))
				{
					OnPropertyChanged("IndustrySectors");
				}
			}
		}
		
		virtual public System.String Synonyms
		{
			get
			{
				return base.GetSystemString("Synonyms");
			}
			
			set
			{
				if(base.SetSystemString("Synonyms", value))
				{
					OnPropertyChanged("Synonyms");
				}
			}
		}
		
		virtual public System.String DisplayParams
		{
			get
			{
				return base.GetSystemString("DisplayParams");
			}
			
			set
			{
				if(base.SetSystemString("DisplayParams", value))
				{
					OnPropertyChanged("DisplayParams");
				}
			}
		}
		
		virtual public System.String User1
		{
			get
			{
				return base.GetSystemString("User1");
			}
			
			set
			{
				if(base.SetSystemString("User1", value))
				{
					OnPropertyChanged("User1");
				}
			}
		}
		
		virtual public System.String User2
		{
			get
			{
				return base.GetSystemString("User2");
			}
			
			set
			{
				if(base.SetSystemString("User2", value))
				{
					OnPropertyChanged("User2");
				}
			}
		}
		
		virtual public System.String User3
		{
			get
			{
				return base.GetSystemString("User3");
			}
			
			set
			{
				if(base.SetSystemString("User3", value))
				{
					OnPropertyChanged("User3");
				}
			}
		}
		
		virtual public System.String User4
		{
			get
			{
				return base.GetSystemString("User4");
			}
			
			set
			{
				if(base.SetSystemString("User4", value))
				{
					OnPropertyChanged("User4");
				}
			}
		}
		
		/// <summary>
		/// Int32 column; the str form parses it with Convert.ToInt32 like the other integer
		/// columns.
		/// </summary>
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// DateTime column. The str wrapper formats and parses it with Convert, which uses the
		/// current culture.
		/// </summary>
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}
		
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}
		

		#endregion	
		
		#region String Properties

		/// <summary>
		/// Text view of every column except Image. It is created on first use and then reused, and
		/// Browsable(false) keeps it out of property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				if (esstrings == null) 
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// NonSerialized, so the wrapper is not written out with the entity. After deserialization
		/// it is null, and str recreates it on next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Converts between text and each typed property of the owning entity. Getters return an
		/// empty string for a null value. Setters treat null or empty text as null and otherwise
		/// parse into the column type, then go through the entity's typed setter, so
		/// PropertyChanged still fires.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esEquipment entity)
			{
				// Keeps only a reference to the owner; every get and set goes straight to that
				// entity's properties, so nothing is cached in the wrapper.
				this.entity = entity;
			}
			
				
			public System.String EquipmentGUID
			{
				get
				{
					System.Guid? data = entity.EquipmentGUID;
					// A null key becomes an empty string. Convert.ToString of the boxed Guid gives
					// its default hyphenated form, which the setter's Guid constructor reads back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the key. Other text goes to the Guid constructor,
					// which throws FormatException for text it can't parse, such as "abc".
					if(value == null || value.Length == 0) 
						entity.EquipmentGUID = null;
					else
						entity.EquipmentGUID = new Guid(value); 
				}
			}
				
			public System.String FKManufacturer
			{
				get
				{
					System.Guid? data = entity.FKManufacturer;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FKManufacturer = null;
					else
						entity.FKManufacturer = new Guid(value); 
				}
			}
				
			public System.String EquipmentName
			{
				get
				{
					System.String data = entity.EquipmentName;
					// For string columns Convert.ToString returns the same text, so the only
					// change made here is null turning into an empty string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so a string column set through str never ends
					// up holding an empty string. Reading it back still gives "".
					if(value == null || value.Length == 0) 
						entity.EquipmentName = null;
					else
						entity.EquipmentName = System.Convert.ToString(value);
				}
			}
				
			public System.String Abbreviation
			{
				get
				{
					System.String data = entity.Abbreviation;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Abbreviation = null;
					else
						entity.Abbreviation = System.Convert.ToString(value);
				}
			}
				
			public System.String AccessoryOf
			{
				get
				{
					System.String data = entity.AccessoryOf;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AccessoryOf = null;
					else
						entity.AccessoryOf = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentDescription
			{
				get
				{
					System.String data = entity.EquipmentDescription;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentDescription = null;
					else
						entity.EquipmentDescription = System.Convert.ToString(value);
				}
			}
				
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentID
			{
				get
				{
					System.Int32? data = entity.EquipmentID;
					// Formats the integer with Convert.ToString, for example 12 becomes "12"; null
					// becomes "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for "12.5" or "abc", and
					// OverflowException for "3000000000", which exceeds Int32.MaxValue.
					if(value == null || value.Length == 0) 
						entity.EquipmentID = null;
					else
						entity.EquipmentID = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentType
			{
				get
				{
					System.String data = entity.EquipmentType;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentType = null;
					else
						entity.EquipmentType = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentWeight
			{
				get
				{
					System.Int32? data = entity.EquipmentWeight;
					// A missing weight reads as "", and writing "" back stores null, so a read
					// followed by a write keeps a missing value missing.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentWeight = null;
					else
						entity.EquipmentWeight = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentWeightValue
			{
				get
				{
					System.String data = entity.EquipmentWeightValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentWeightValue = null;
					else
						entity.EquipmentWeightValue = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentHeight
			{
				get
				{
					System.Int32? data = entity.EquipmentHeight;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentHeight = null;
					else
						entity.EquipmentHeight = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentHValue
			{
				get
				{
					System.String data = entity.EquipmentHValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentHValue = null;
					else
						entity.EquipmentHValue = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentWidth
			{
				get
				{
					System.Int32? data = entity.EquipmentWidth;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentWidth = null;
					else
						entity.EquipmentWidth = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentWValue
			{
				get
				{
					System.String data = entity.EquipmentWValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentWValue = null;
					else
						entity.EquipmentWValue = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentDepth
			{
				get
				{
					System.Int32? data = entity.EquipmentDepth;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentDepth = null;
					else
						entity.EquipmentDepth = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentDValue
			{
				get
				{
					System.String data = entity.EquipmentDValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentDValue = null;
					else
						entity.EquipmentDValue = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentPower
			{
				get
				{
					System.Int32? data = entity.EquipmentPower;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentPower = null;
					else
						entity.EquipmentPower = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EquipmentPValue
			{
				get
				{
					System.String data = entity.EquipmentPValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentPValue = null;
					else
						entity.EquipmentPValue = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentVoltage
			{
				get
				{
					System.String data = entity.EquipmentVoltage;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentVoltage = null;
					else
						entity.EquipmentVoltage = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentVValue
			{
				get
				{
					System.String data = entity.EquipmentVValue;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentVValue = null;
					else
						entity.EquipmentVValue = System.Convert.ToString(value);
				}
			}
				
			public System.String DisplayAsDA
			{
				get
				{
					System.Boolean? data = entity.DisplayAsDA;
					// Formats as "True" or "False", which the setter below parses back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" regardless of case, but throws
					// FormatException for text such as "1" or "yes".
					if(value == null || value.Length == 0) 
						entity.DisplayAsDA = null;
					else
						entity.DisplayAsDA = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String BlockRef
			{
				get
				{
					System.String data = entity.BlockRef;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockRef = null;
					else
						entity.BlockRef = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentVendor1
			{
				get
				{
					System.String data = entity.EquipmentVendor1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentVendor1 = null;
					else
						entity.EquipmentVendor1 = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentVendor2
			{
				get
				{
					System.String data = entity.EquipmentVendor2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentVendor2 = null;
					else
						entity.EquipmentVendor2 = System.Convert.ToString(value);
				}
			}
				
			public System.String EquipmentCost1
			{
				get
				{
					System.Decimal? data = entity.EquipmentCost1;
					// Decimal text uses the current culture, for example 9.5 becomes "9.5" or
					// "9,5" depending on the machine.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so text produced under
					// one culture may be rejected or read differently under another.
					if(value == null || value.Length == 0) 
						entity.EquipmentCost1 = null;
					else
						entity.EquipmentCost1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String EquipmentCost2
			{
				get
				{
					System.Decimal? data = entity.EquipmentCost2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentCost2 = null;
					else
						entity.EquipmentCost2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ImagePath
			{
				get
				{
					System.String data = entity.ImagePath;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImagePath = null;
					else
						entity.ImagePath = System.Convert.ToString(value);
				}
			}
				
			public System.String DocumentPath
			{
				get
				{
					System.String data = entity.DocumentPath;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DocumentPath = null;
					else
						entity.DocumentPath = System.Convert.ToString(value);
				}
			}
				
			public System.String DWGIconPath
			{
				get
				{
					System.String data = entity.DWGIconPath;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DWGIconPath = null;
					else
						entity.DWGIconPath = System.Convert.ToString(value);
				}
			}
				
			public System.String Sku
			{
				get
				{
					System.String data = entity.Sku;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Goes through entity.Sku, which writes the SKU column.
					if(value == null || value.Length == 0) 
						entity.Sku = null;
					else
						entity.Sku = System.Convert.ToString(value);
				}
			}
				
			public System.String Approved
			{
				get
				{
					System.Boolean? data = entity.Approved;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Approved = null;
					else
						entity.Approved = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String Category
			{
				get
				{
					System.String data = entity.Category;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Category = null;
					else
						entity.Category = System.Convert.ToString(value);
				}
			}
				
			public System.String IndustrySectors
			{
				get
				{
					System.String data = entity.IndustrySectors;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IndustrySectors = null;
					else
						entity.IndustrySectors = System.Convert.ToString(value);
				}
			}
				
			public System.String Synonyms
			{
				get
				{
					System.String data = entity.Synonyms;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Synonyms = null;
					else
						entity.Synonyms = System.Convert.ToString(value);
				}
			}
				
			public System.String DisplayParams
			{
				get
				{
					System.String data = entity.DisplayParams;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DisplayParams = null;
					else
						entity.DisplayParams = System.Convert.ToString(value);
				}
			}
				
			public System.String User1
			{
				get
				{
					System.String data = entity.User1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.User1 = null;
					else
						entity.User1 = System.Convert.ToString(value);
				}
			}
				
			public System.String User2
			{
				get
				{
					System.String data = entity.User2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.User2 = null;
					else
						entity.User2 = System.Convert.ToString(value);
				}
			}
				
			public System.String User3
			{
				get
				{
					System.String data = entity.User3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.User3 = null;
					else
						entity.User3 = System.Convert.ToString(value);
				}
			}
				
			public System.String User4
			{
				get
				{
					System.String data = entity.User4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.User4 = null;
					else
						entity.User4 = System.Convert.ToString(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					// Null user id reads as ""; any integer formats with Convert.ToString.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Formats with the current culture's general pattern, which leaves out
					// fractions of a second.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text from the getter
					// above loses milliseconds, so reading and writing back can change the stored
					// value slightly.
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// Owner set once in the constructor and never replaced.
			/// </summary>
			private esEquipment entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query for this entity: its load results are routed to OnQueryLoaded, and it
		/// uses this entity's connection. Call it before the query loads, so the result lands in
		/// this entity.
		/// </summary>
		protected void InitQuery(esEquipmentQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// Reads the connection through the IEntity interface, so the query runs on the same
			// connection as this entity.
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
		/// passes over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			// Copies the table into this entity first. The row-count check runs afterwards, so
			// when more than one row came back, the entity already holds them as the exception is
			// thrown.
			bool dataFound = this.PopulateEntity(table);

			// An entity holds one record: zero or one row returns what PopulateEntity reported,
			// and two or more rows throw.
			if(this.RowCount > 1)
			{
				throw new Exception("esEquipment can only hold one record of data");
			}
		
			return dataFound;
		}

		#endregion
		
	}
	#endregion
}
