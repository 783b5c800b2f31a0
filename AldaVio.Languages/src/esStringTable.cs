/*
 * Defines an abstract EntitySpaces entity for a table of strings keyed by KeyString. The table has
 * a CalledBy column and one string column per short code such as en or fr. Typed properties read
 * and write row columns through the base GetSystemString and SetSystemString. The nested esStrings
 * wrapper, reached through str, turns null into an empty string on read and an empty string into
 * null on write. SetProperty sends string values by name through that wrapper, falls back to a raw
 * DataRow write for columns the metadata does not know, and otherwise throws. Loading by key
 * either runs a dynamic query from GetDynamicQuery, which a derived class must supply, or calls
 * the stored procedure named by es.spLoadByPrimaryKey; InitQuery wires a query so its rows come
 * back through OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.Languages
{
	/// <summary>
	/// Abstract, so every instance comes from a derived class. It is marked serializable, but the
	/// cached esStrings wrapper is excluded from serialization and is rebuilt on first use of str
	/// afterwards.
	/// </summary>
	[Serializable]
	abstract public class esStringTable : esEntity
	{

	#region Protected Methods
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result without a null
		/// check. A derived class must therefore override this to return a real query, or dynamic
		/// loading throws NullReferenceException. A query passed through InitQuery is the one whose
		/// results flow back into this entity via OnQueryLoaded.
		/// </summary>
		protected virtual esStringTableQuery GetDynamicQuery()
		{
			return null;
		}
	#endregion

	#region Constructors
		/// <summary>
		/// Starts with no row. The first SetProperty call creates one through AddNew, so setting
		/// values by name works on a fresh instance without any other setup.
		/// </summary>
		public esStringTable()
		{
		}
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so every typed property reads
		/// and writes that row's columns directly instead of a copy.
		/// </summary>
		public esStringTable(DataRow row) : base(row)
		{
		}
	#endregion

	#region LoadByPrimaryKey
		/// <summary>
		/// Picks the loading strategy from the connection's SqlAccessType. DynamicSQL builds a
		/// query; every other value goes to the stored procedure. The bool from the chosen loader
		/// is returned unchanged, so callers see exactly what Load or query.Load reported.
		/// </summary>
		public virtual bool LoadByPrimaryKey(string keyString)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(keyString);
			else
				return this.LoadByPrimaryKeyStoredProcedure(keyString);
		}

		/// <summary>
		/// Same dispatch, but the caller's access type overrides the connection setting. For
		/// example, passing DynamicSQL on a connection configured for stored procedures still
		/// builds a query, and passing any other value forces the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, string keyString)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(keyString);
			else
				return this.LoadByPrimaryKeyStoredProcedure(keyString);
		}

		/// <summary>
		/// Builds a WHERE KeyString = value filter on the query supplied by the derived class and
		/// loads it. Rows reach this entity only if that query's load callback points back here,
		/// which InitQuery arranges.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(string keyString)
		{
			esStringTableQuery query = this.GetDynamicQuery();
			// The comparison is built as a query expression on the KeyString column, so the value
			// is handed to the query layer rather than concatenated into text here.
			query.Where(query.KeyString == keyString);
			// If the key matches more than one row, OnQueryLoaded throws after populating, because
			// this entity holds at most one record.
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a single parameter named KeyString. That name must match the stored
		/// procedure's parameter name, and the procedure itself is whatever es.spLoadByPrimaryKey
		/// names.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(string keyString)
		{
			esParameters parms = new esParameters();
			parms.Add("KeyString",keyString);
			// Uses the base Load with StoredProcedure as the query type; the result bool is passed
			// back to LoadByPrimaryKey untouched.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
	#endregion

	#region IEntity Members

		/// <summary>
		/// Applies every entry of the dictionary through SetProperty, one key at a time in the
		/// dictionary's enumeration order.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. An unknown name throws partway through the loop, and any
			// entries already applied stay set on the row.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);	
			}
		}
		
		/// <summary>
		/// Sets one value by property name. If the metadata knows the name, the value goes through
		/// the esStrings wrapper; if not, a DataRow column of that name is written raw; if neither
		/// exists, an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before anything else. Both the wrapper setters and the fallback
			// this.Row.Table lookup below need a non-null Row.
			if(this.Row == null)
				this.AddNew();
	
			// Looks up metadata by property name, not by column name. For example, "En" is the
			// name to pass here, while the underlying column the property writes is "en".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Only null or a value whose runtime type is exactly System.String takes the
				// wrapper path. Any other type, such as an int 5 passed for "En", falls into the
				// empty else branch, and the column keeps its previous value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// The labels are compared with ordinary case-sensitive string equality. A name
					// that passes the metadata lookup but matches none of these labels reaches
					// default and changes nothing.
					switch (name)
					{
						// Every case writes through str, so an empty string is stored as null. For
						// example, SetProperty("KeyString", "") leaves the KeyString column null,
						// and SetProperty("Fr", "Bonjour") stores "Bonjour" in column fr.
						case "KeyString": this.str.KeyString = (string)value; break;						
						case "En": this.str.En = (string)value; break;						
						case "CalledBy": this.str.CalledBy = (string)value; break;						
						case "Fr": this.str.Fr = (string)value; break;						
						case "Sp": this.str.Sp = (string)value; break;						
						case "De": this.str.De = (string)value; break;						
						case "Cs": this.str.Cs = (string)value; break;						
						case "Ar": this.str.Ar = (string)value; break;						
						case "Bg": this.str.Bg = (string)value; break;						
						case "Ca": this.str.Ca = (string)value; break;						
						case "Zh": this.str.Zh = (string)value; break;						
						case "Da": this.str.Da = (string)value; break;						
						case "El": this.str.El = (string)value; break;						
						case "Es": this.str.Es = (string)value; break;						
						case "Fi": this.str.Fi = (string)value; break;						
						case "He": this.str.He = (string)value; break;						
						case "Hu": this.str.Hu = (string)value; break;						
						case "Is": this.str.Is = (string)value; break;						
						case "It": this.str.It = (string)value; break;						
						case "Ja": this.str.Ja = (string)value; break;						
						case "Ko": this.str.Ko = (string)value; break;						
						case "Nl": this.str.Nl = (string)value; break;						
						case "No": this.str.No = (string)value; break;						
						case "Pl": this.str.Pl = (string)value; break;						
						case "Pt": this.str.Pt = (string)value; break;						
						case "Ro": this.str.Ro = (string)value; break;						
						case "Ru": this.str.Ru = (string)value; break;						
						case "Hr": this.str.Hr = (string)value; break;						
						case "Sk": this.str.Sk = (string)value; break;						
						case "Sq": this.str.Sq = (string)value; break;						
						case "Sv": this.str.Sv = (string)value; break;						
						case "Th": this.str.Th = (string)value; break;						
						case "Tr": this.str.Tr = (string)value; break;						
						case "Ur": this.str.Ur = (string)value; break;						
						case "Id": this.str.Id = (string)value; break;						
						case "Uk": this.str.Uk = (string)value; break;						
						case "Be": this.str.Be = (string)value; break;						
						case "Sl": this.str.Sl = (string)value; break;						
						case "Et": this.str.Et = (string)value; break;						
						case "Lv": this.str.Lv = (string)value; break;						
						case "Lt": this.str.Lt = (string)value; break;						
						case "Fa": this.str.Fa = (string)value; break;						
						case "Vi": this.str.Vi = (string)value; break;						
						case "Hy": this.str.Hy = (string)value; break;						
						case "Az": this.str.Az = (string)value; break;						
						case "Eu": this.str.Eu = (string)value; break;						
						case "Mk": this.str.Mk = (string)value; break;						
						case "Af": this.str.Af = (string)value; break;						
						case "Ka": this.str.Ka = (string)value; break;						
						case "Fo": this.str.Fo = (string)value; break;						
						case "Hi": this.str.Hi = (string)value; break;						
						case "Ms": this.str.Ms = (string)value; break;						
						case "Kk": this.str.Kk = (string)value; break;						
						case "Ky": this.str.Ky = (string)value; break;						
						case "Sw": this.str.Sw = (string)value; break;						
						case "Uz": this.str.Uz = (string)value; break;						
						case "Tt": this.str.Tt = (string)value; break;						
						case "Pa": this.str.Pa = (string)value; break;						
						case "Gu": this.str.Gu = (string)value; break;						
						case "Ta": this.str.Ta = (string)value; break;						
						case "Te": this.str.Te = (string)value; break;						
						case "Kn": this.str.Kn = (string)value; break;						
						case "Mr": this.str.Mr = (string)value; break;						
						case "Sa": this.str.Sa = (string)value; break;						
						case "Mn": this.str.Mn = (string)value; break;						
						case "Gl": this.str.Gl = (string)value; break;						
						case "Kok": this.str.Kok = (string)value; break;						
						case "Syr": this.str.Syr = (string)value; break;						
						case "Dv": this.str.Dv = (string)value; break;						
						case "Iv": this.str.Iv = (string)value; break;						
						// Last case of the switch. A new string column needs a case here, a typed
						// property, and a matching esStrings property, or SetProperty silently
						// ignores it.
						case "Sr": this.str.Sr = (string)value; break;	
						default: break;
					}
				}
				else
				{
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw write for a column the metadata does not list, with no empty-to-null
				// conversion. The value is stored as given, and the DataRow indexer checks it
				// against the column's data type.
				this.Row[name] = value;
			}
			else
			{
				// Raised as a plain Exception carrying the requested name. SetProperties lets it
				// propagate, stopping at the first unknown key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	#endregion

		
		/// <summary>
		/// The key column. Both LoadByPrimaryKey paths filter on it, and its column name is spelled
		/// exactly like the property, unlike the lowercase code columns below.
		/// </summary>
		public virtual System.String KeyString
		{
			get
			{
				// Returns the raw column value, so a null in the row comes back as null here. Use
				// str.KeyString to get an empty string instead.
				return base.GetSystemString("KeyString");
			}
			
			set
			{
				// Writes the value as given, with no conversion. An empty string stays empty here;
				// only the str wrapper turns it into null.
				base.SetSystemString("KeyString", value);
			}
		}
		
		/// <summary>
		/// Property names are capitalised, but most column names are lowercase, as here, where En
		/// maps to column "en". SetProperty and metadata use the property spelling, while the base
		/// accessors use the column spelling.
		/// </summary>
		public virtual System.String En
		{
			get
			{
				// Reads column "en"; null when the column holds no value.
				return base.GetSystemString("en");
			}
			
			set
			{
				base.SetSystemString("en", value);
			}
		}
		
		/// <summary>
		/// Like KeyString, this column keeps the property's mixed-case spelling "CalledBy" rather
		/// than a lowercase code.
		/// </summary>
		public virtual System.String CalledBy
		{
			get
			{
				return base.GetSystemString("CalledBy");
			}
			
			set
			{
				base.SetSystemString("CalledBy", value);
			}
		}
		
		public virtual System.String Fr
		{
			get
			{
				return base.GetSystemString("fr");
			}
			
			set
			{
				base.SetSystemString("fr", value);
			}
		}
		
		/// <summary>
		/// Sp maps to column "sp", and Es further down maps to column "es". They are two separate
		/// columns, and writing one never touches the other.
		/// </summary>
		public virtual System.String Sp
		{
			get
			{
				return base.GetSystemString("sp");
			}
			
			set
			{
				base.SetSystemString("sp", value);
			}
		}
		
		public virtual System.String De
		{
			get
			{
				return base.GetSystemString("de");
			}
			
			set
			{
				base.SetSystemString("de", value);
			}
		}
		
		public virtual System.String Cs
		{
			get
			{
				return base.GetSystemString("cs");
			}
			
			set
			{
				base.SetSystemString("cs", value);
			}
		}
		
		public virtual System.String Ar
		{
			get
			{
				return base.GetSystemString("ar");
			}
			
			set
			{
				base.SetSystemString("ar", value);
			}
		}
		
		public virtual System.String Bg
		{
			get
			{
				return base.GetSystemString("bg");
			}
			
			set
			{
				base.SetSystemString("bg", value);
			}
		}
		
		public virtual System.String Ca
		{
			get
			{
				return base.GetSystemString("ca");
			}
			
			set
			{
				base.SetSystemString("ca", value);
			}
		}
		
		public virtual System.String Zh
		{
			get
			{
				return base.GetSystemString("zh");
			}
			
			set
			{
				base.SetSystemString("zh", value);
			}
		}
		
		public virtual System.String Da
		{
			get
			{
				return base.GetSystemString("da");
			}
			
			set
			{
				base.SetSystemString("da", value);
			}
		}
		
		public virtual System.String El
		{
			get
			{
				return base.GetSystemString("el");
			}
			
			set
			{
				base.SetSystemString("el", value);
			}
		}
		
		/// <summary>
		/// Column "es", distinct from the "sp" column behind Sp above.
		/// </summary>
		public virtual System.String Es
		{
			get
			{
				return base.GetSystemString("es");
			}
			
			set
			{
				base.SetSystemString("es", value);
			}
		}
		
		public virtual System.String Fi
		{
			get
			{
				return base.GetSystemString("fi");
			}
			
			set
			{
				base.SetSystemString("fi", value);
			}
		}
		
		public virtual System.String He
		{
			get
			{
				return base.GetSystemString("he");
			}
			
			set
			{
				base.SetSystemString("he", value);
			}
		}
		
		public virtual System.String Hu
		{
			get
			{
				return base.GetSystemString("hu");
			}
			
			set
			{
				base.SetSystemString("hu", value);
			}
		}
		
		public virtual System.String Is
		{
			get
			{
				return base.GetSystemString("is");
			}
			
			set
			{
				base.SetSystemString("is", value);
			}
		}
		
		public virtual System.String It
		{
			get
			{
				return base.GetSystemString("it");
			}
			
			set
			{
				base.SetSystemString("it", value);
			}
		}
		
		public virtual System.String Ja
		{
			get
			{
				return base.GetSystemString("ja");
			}
			
			set
			{
				base.SetSystemString("ja", value);
			}
		}
		
		public virtual System.String Ko
		{
			get
			{
				return base.GetSystemString("ko");
			}
			
			set
			{
				base.SetSystemString("ko", value);
			}
		}
		
		public virtual System.String Nl
		{
			get
			{
				return base.GetSystemString("nl");
			}
			
			set
			{
				base.SetSystemString("nl", value);
			}
		}
		
		/// <summary>
		/// Same pattern as the others: the property No reads and writes lowercase column "no"
		/// through the base string accessors.
		/// </summary>
		public virtual System.String No
		{
			get
			{
				return base.GetSystemString("no");
			}
			
			set
			{
				base.SetSystemString("no", value);
			}
		}
		
		public virtual System.String Pl
		{
			get
			{
				return base.GetSystemString("pl");
			}
			
			set
			{
				base.SetSystemString("pl", value);
			}
		}
		
		public virtual System.String Pt
		{
			get
			{
				return base.GetSystemString("pt");
			}
			
			set
			{
				base.SetSystemString("pt", value);
			}
		}
		
		public virtual System.String Ro
		{
			get
			{
				return base.GetSystemString("ro");
			}
			
			set
			{
				base.SetSystemString("ro", value);
			}
		}
		
		public virtual System.String Ru
		{
			get
			{
				return base.GetSystemString("ru");
			}
			
			set
			{
				base.SetSystemString("ru", value);
			}
		}
		
		public virtual System.String Hr
		{
			get
			{
				return base.GetSystemString("hr");
			}
			
			set
			{
				base.SetSystemString("hr", value);
			}
		}
		
		public virtual System.String Sk
		{
			get
			{
				return base.GetSystemString("sk");
			}
			
			set
			{
				base.SetSystemString("sk", value);
			}
		}
		
		public virtual System.String Sq
		{
			get
			{
				return base.GetSystemString("sq");
			}
			
			set
			{
				base.SetSystemString("sq", value);
			}
		}
		
		public virtual System.String Sv
		{
			get
			{
				return base.GetSystemString("sv");
			}
			
			set
			{
				base.SetSystemString("sv", value);
			}
		}
		
		public virtual System.String Th
		{
			get
			{
				return base.GetSystemString("th");
			}
			
			set
			{
				base.SetSystemString("th", value);
			}
		}
		
		public virtual System.String Tr
		{
			get
			{
				return base.GetSystemString("tr");
			}
			
			set
			{
				base.SetSystemString("tr", value);
			}
		}
		
		public virtual System.String Ur
		{
			get
			{
				return base.GetSystemString("ur");
			}
			
			set
			{
				base.SetSystemString("ur", value);
			}
		}
		
		/// <summary>
		/// A plain string column named "id", not the key. The loaders filter on KeyString, never on
		/// this column.
		/// </summary>
		public virtual System.String Id
		{
			get
			{
				return base.GetSystemString("id");
			}
			
			set
			{
				base.SetSystemString("id", value);
			}
		}
		
		public virtual System.String Uk
		{
			get
			{
				return base.GetSystemString("uk");
			}
			
			set
			{
				base.SetSystemString("uk", value);
			}
		}
		
		public virtual System.String Be
		{
			get
			{
				return base.GetSystemString("be");
			}
			
			set
			{
				base.SetSystemString("be", value);
			}
		}
		
		public virtual System.String Sl
		{
			get
			{
				return base.GetSystemString("sl");
			}
			
			set
			{
				base.SetSystemString("sl", value);
			}
		}
		
		public virtual System.String Et
		{
			get
			{
				return base.GetSystemString("et");
			}
			
			set
			{
				base.SetSystemString("et", value);
			}
		}
		
		public virtual System.String Lv
		{
			get
			{
				return base.GetSystemString("lv");
			}
			
			set
			{
				base.SetSystemString("lv", value);
			}
		}
		
		public virtual System.String Lt
		{
			get
			{
				return base.GetSystemString("lt");
			}
			
			set
			{
				base.SetSystemString("lt", value);
			}
		}
		
		public virtual System.String Fa
		{
			get
			{
				return base.GetSystemString("fa");
			}
			
			set
			{
				base.SetSystemString("fa", value);
			}
		}
		
		public virtual System.String Vi
		{
			get
			{
				return base.GetSystemString("vi");
			}
			
			set
			{
				base.SetSystemString("vi", value);
			}
		}
		
		public virtual System.String Hy
		{
			get
			{
				return base.GetSystemString("hy");
			}
			
			set
			{
				base.SetSystemString("hy", value);
			}
		}
		
		public virtual System.String Az
		{
			get
			{
				return base.GetSystemString("az");
			}
			
			set
			{
				base.SetSystemString("az", value);
			}
		}
		
		public virtual System.String Eu
		{
			get
			{
				return base.GetSystemString("eu");
			}
			
			set
			{
				base.SetSystemString("eu", value);
			}
		}
		
		public virtual System.String Mk
		{
			get
			{
				return base.GetSystemString("mk");
			}
			
			set
			{
				base.SetSystemString("mk", value);
			}
		}
		
		public virtual System.String Af
		{
			get
			{
				return base.GetSystemString("af");
			}
			
			set
			{
				base.SetSystemString("af", value);
			}
		}
		
		public virtual System.String Ka
		{
			get
			{
				return base.GetSystemString("ka");
			}
			
			set
			{
				base.SetSystemString("ka", value);
			}
		}
		
		public virtual System.String Fo
		{
			get
			{
				return base.GetSystemString("fo");
			}
			
			set
			{
				base.SetSystemString("fo", value);
			}
		}
		
		public virtual System.String Hi
		{
			get
			{
				return base.GetSystemString("hi");
			}
			
			set
			{
				base.SetSystemString("hi", value);
			}
		}
		
		public virtual System.String Ms
		{
			get
			{
				return base.GetSystemString("ms");
			}
			
			set
			{
				base.SetSystemString("ms", value);
			}
		}
		
		public virtual System.String Kk
		{
			get
			{
				return base.GetSystemString("kk");
			}
			
			set
			{
				base.SetSystemString("kk", value);
			}
		}
		
		public virtual System.String Ky
		{
			get
			{
				return base.GetSystemString("ky");
			}
			
			set
			{
				base.SetSystemString("ky", value);
			}
		}
		
		public virtual System.String Sw
		{
			get
			{
				return base.GetSystemString("sw");
			}
			
			set
			{
				base.SetSystemString("sw", value);
			}
		}
		
		public virtual System.String Uz
		{
			get
			{
				return base.GetSystemString("uz");
			}
			
			set
			{
				base.SetSystemString("uz", value);
			}
		}
		
		public virtual System.String Tt
		{
			get
			{
				return base.GetSystemString("tt");
			}
			
			set
			{
				base.SetSystemString("tt", value);
			}
		}
		
		public virtual System.String Pa
		{
			get
			{
				return base.GetSystemString("pa");
			}
			
			set
			{
				base.SetSystemString("pa", value);
			}
		}
		
		public virtual System.String Gu
		{
			get
			{
				return base.GetSystemString("gu");
			}
			
			set
			{
				base.SetSystemString("gu", value);
			}
		}
		
		public virtual System.String Ta
		{
			get
			{
				return base.GetSystemString("ta");
			}
			
			set
			{
				base.SetSystemString("ta", value);
			}
		}
		
		public virtual System.String Te
		{
			get
			{
				return base.GetSystemString("te");
			}
			
			set
			{
				base.SetSystemString("te", value);
			}
		}
		
		public virtual System.String Kn
		{
			get
			{
				return base.GetSystemString("kn");
			}
			
			set
			{
				base.SetSystemString("kn", value);
			}
		}
		
		public virtual System.String Mr
		{
			get
			{
				return base.GetSystemString("mr");
			}
			
			set
			{
				base.SetSystemString("mr", value);
			}
		}
		
		public virtual System.String Sa
		{
			get
			{
				return base.GetSystemString("sa");
			}
			
			set
			{
				base.SetSystemString("sa", value);
			}
		}
		
		public virtual System.String Mn
		{
			get
			{
				return base.GetSystemString("mn");
			}
			
			set
			{
				base.SetSystemString("mn", value);
			}
		}
		
		public virtual System.String Gl
		{
			get
			{
				return base.GetSystemString("gl");
			}
			
			set
			{
				base.SetSystemString("gl", value);
			}
		}
		
		/// <summary>
		/// One of the three-letter columns, "kok". Syr below follows the same three-letter pattern.
		/// </summary>
		public virtual System.String Kok
		{
			get
			{
				return base.GetSystemString("kok");
			}
			
			set
			{
				base.SetSystemString("kok", value);
			}
		}
		
		/// <summary>
		/// Column "syr"; the raw getter returns null for a missing value, like every typed property
		/// here.
		/// </summary>
		public virtual System.String Syr
		{
			get
			{
				return base.GetSystemString("syr");
			}
			
			set
			{
				base.SetSystemString("syr", value);
			}
		}
		
		public virtual System.String Dv
		{
			get
			{
				return base.GetSystemString("dv");
			}
			
			set
			{
				base.SetSystemString("dv", value);
			}
		}
		
		/// <summary>
		/// Column "iv"; written unchanged by this setter, including empty strings.
		/// </summary>
		public virtual System.String Iv
		{
			get
			{
				return base.GetSystemString("iv");
			}
			
			set
			{
				base.SetSystemString("iv", value);
			}
		}
		
		/// <summary>
		/// Last typed column property. Its wrapper counterpart is str.Sr, and SetProperty reaches
		/// it through the "Sr" case.
		/// </summary>
		public virtual System.String Sr
		{
			get
			{
				return base.GetSystemString("sr");
			}
			
			set
			{
				base.SetSystemString("sr", value);
			}
		}
		
	#region String Properties

		/// <summary>
		/// Hidden from designer property grids by Browsable(false). Access is from code only.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Creates the wrapper lazily on first access and reuses it afterwards. Because the
				// backing field is not serialized, a deserialized entity gets a fresh wrapper here
				// on first use.
				if (esstrings == null)
				{
					// The wrapper keeps a reference to this entity, so values set through it land
					// in this entity's row at once.
					esstrings = new esStrings(this);
				}				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it when it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Null-tolerant view over the entity. Each getter maps a null column to String.Empty, and
		/// each setter maps null or empty input to null, so empty text is always stored as a
		/// database null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Stores the owning entity. Every property here reads and writes through that entity's
			/// typed properties, never through a row of its own.
			/// </summary>
			public esStrings(esStringTable entity)
			{
				this.entity = entity;
			}
			
			public System.String KeyString
			{
				get
				{
					System.String data = entity.KeyString;
					// Null becomes String.Empty; any other value is returned as is, since
					// Convert.ToString on a string returns that same string.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// Only null or length zero becomes null. A single space " " has length 1, so
					// it is stored as " " and not as null.
					if(value == null || value.Length == 0)
						entity.KeyString = null;
					else
						entity.KeyString = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Round trip example: setting str.En to "" stores null in column "en". Reading str.En
			/// then returns "", while the entity's own En property returns null.
			/// </summary>
			public System.String En
			{
				get
				{
					System.String data = entity.En;
					// Callers that must tell a null column apart from an empty one have to use
					// entity.En, because this getter reports both as "".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.En = null;
					else
						entity.En = System.Convert.ToString(value);
				}
			}
			
			public System.String CalledBy
			{
				get
				{
					System.String data = entity.CalledBy;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.CalledBy = null;
					else
						entity.CalledBy = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Same mapping as En. For example, str.Fr = "Bonjour" stores "Bonjour" in column fr,
			/// and str.Fr = null stores null.
			/// </summary>
			public System.String Fr
			{
				get
				{
					System.String data = entity.Fr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Fr = null;
					else
						entity.Fr = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Wraps Sp (column "sp"), which is separate from Es (column "es").
			/// </summary>
			public System.String Sp
			{
				get
				{
					System.String data = entity.Sp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sp = null;
					else
						entity.Sp = System.Convert.ToString(value);
				}
			}
			
			public System.String De
			{
				get
				{
					System.String data = entity.De;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.De = null;
					else
						entity.De = System.Convert.ToString(value);
				}
			}
			
			public System.String Cs
			{
				get
				{
					System.String data = entity.Cs;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Cs = null;
					else
						entity.Cs = System.Convert.ToString(value);
				}
			}
			
			public System.String Ar
			{
				get
				{
					System.String data = entity.Ar;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ar = null;
					else
						entity.Ar = System.Convert.ToString(value);
				}
			}
			
			public System.String Bg
			{
				get
				{
					System.String data = entity.Bg;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Bg = null;
					else
						entity.Bg = System.Convert.ToString(value);
				}
			}
			
			public System.String Ca
			{
				get
				{
					System.String data = entity.Ca;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ca = null;
					else
						entity.Ca = System.Convert.ToString(value);
				}
			}
			
			public System.String Zh
			{
				get
				{
					System.String data = entity.Zh;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Zh = null;
					else
						entity.Zh = System.Convert.ToString(value);
				}
			}
			
			public System.String Da
			{
				get
				{
					System.String data = entity.Da;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Da = null;
					else
						entity.Da = System.Convert.ToString(value);
				}
			}
			
			public System.String El
			{
				get
				{
					System.String data = entity.El;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.El = null;
					else
						entity.El = System.Convert.ToString(value);
				}
			}
			
			public System.String Es
			{
				get
				{
					System.String data = entity.Es;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Es = null;
					else
						entity.Es = System.Convert.ToString(value);
				}
			}
			
			public System.String Fi
			{
				get
				{
					System.String data = entity.Fi;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Fi = null;
					else
						entity.Fi = System.Convert.ToString(value);
				}
			}
			
			public System.String He
			{
				get
				{
					System.String data = entity.He;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.He = null;
					else
						entity.He = System.Convert.ToString(value);
				}
			}
			
			public System.String Hu
			{
				get
				{
					System.String data = entity.Hu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Hu = null;
					else
						entity.Hu = System.Convert.ToString(value);
				}
			}
			
			public System.String Is
			{
				get
				{
					System.String data = entity.Is;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Is = null;
					else
						entity.Is = System.Convert.ToString(value);
				}
			}
			
			public System.String It
			{
				get
				{
					System.String data = entity.It;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.It = null;
					else
						entity.It = System.Convert.ToString(value);
				}
			}
			
			public System.String Ja
			{
				get
				{
					System.String data = entity.Ja;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ja = null;
					else
						entity.Ja = System.Convert.ToString(value);
				}
			}
			
			public System.String Ko
			{
				get
				{
					System.String data = entity.Ko;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ko = null;
					else
						entity.Ko = System.Convert.ToString(value);
				}
			}
			
			public System.String Nl
			{
				get
				{
					System.String data = entity.Nl;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Nl = null;
					else
						entity.Nl = System.Convert.ToString(value);
				}
			}
			
			public System.String No
			{
				get
				{
					System.String data = entity.No;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.No = null;
					else
						entity.No = System.Convert.ToString(value);
				}
			}
			
			public System.String Pl
			{
				get
				{
					System.String data = entity.Pl;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Pl = null;
					else
						entity.Pl = System.Convert.ToString(value);
				}
			}
			
			public System.String Pt
			{
				get
				{
					System.String data = entity.Pt;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Pt = null;
					else
						entity.Pt = System.Convert.ToString(value);
				}
			}
			
			public System.String Ro
			{
				get
				{
					System.String data = entity.Ro;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ro = null;
					else
						entity.Ro = System.Convert.ToString(value);
				}
			}
			
			public System.String Ru
			{
				get
				{
					System.String data = entity.Ru;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ru = null;
					else
						entity.Ru = System.Convert.ToString(value);
				}
			}
			
			public System.String Hr
			{
				get
				{
					System.String data = entity.Hr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Hr = null;
					else
						entity.Hr = System.Convert.ToString(value);
				}
			}
			
			public System.String Sk
			{
				get
				{
					System.String data = entity.Sk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sk = null;
					else
						entity.Sk = System.Convert.ToString(value);
				}
			}
			
			public System.String Sq
			{
				get
				{
					System.String data = entity.Sq;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sq = null;
					else
						entity.Sq = System.Convert.ToString(value);
				}
			}
			
			public System.String Sv
			{
				get
				{
					System.String data = entity.Sv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sv = null;
					else
						entity.Sv = System.Convert.ToString(value);
				}
			}
			
			public System.String Th
			{
				get
				{
					System.String data = entity.Th;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Th = null;
					else
						entity.Th = System.Convert.ToString(value);
				}
			}
			
			public System.String Tr
			{
				get
				{
					System.String data = entity.Tr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Tr = null;
					else
						entity.Tr = System.Convert.ToString(value);
				}
			}
			
			public System.String Ur
			{
				get
				{
					System.String data = entity.Ur;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ur = null;
					else
						entity.Ur = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Wraps the "id" string column, which is not the key. KeyString above is the one the
			/// loaders use.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.String data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToString(value);
				}
			}
			
			public System.String Uk
			{
				get
				{
					System.String data = entity.Uk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Uk = null;
					else
						entity.Uk = System.Convert.ToString(value);
				}
			}
			
			public System.String Be
			{
				get
				{
					System.String data = entity.Be;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Be = null;
					else
						entity.Be = System.Convert.ToString(value);
				}
			}
			
			public System.String Sl
			{
				get
				{
					System.String data = entity.Sl;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sl = null;
					else
						entity.Sl = System.Convert.ToString(value);
				}
			}
			
			public System.String Et
			{
				get
				{
					System.String data = entity.Et;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Et = null;
					else
						entity.Et = System.Convert.ToString(value);
				}
			}
			
			public System.String Lv
			{
				get
				{
					System.String data = entity.Lv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Lv = null;
					else
						entity.Lv = System.Convert.ToString(value);
				}
			}
			
			public System.String Lt
			{
				get
				{
					System.String data = entity.Lt;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Lt = null;
					else
						entity.Lt = System.Convert.ToString(value);
				}
			}
			
			public System.String Fa
			{
				get
				{
					System.String data = entity.Fa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Fa = null;
					else
						entity.Fa = System.Convert.ToString(value);
				}
			}
			
			public System.String Vi
			{
				get
				{
					System.String data = entity.Vi;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Vi = null;
					else
						entity.Vi = System.Convert.ToString(value);
				}
			}
			
			public System.String Hy
			{
				get
				{
					System.String data = entity.Hy;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Hy = null;
					else
						entity.Hy = System.Convert.ToString(value);
				}
			}
			
			public System.String Az
			{
				get
				{
					System.String data = entity.Az;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Az = null;
					else
						entity.Az = System.Convert.ToString(value);
				}
			}
			
			public System.String Eu
			{
				get
				{
					System.String data = entity.Eu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Eu = null;
					else
						entity.Eu = System.Convert.ToString(value);
				}
			}
			
			public System.String Mk
			{
				get
				{
					System.String data = entity.Mk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Mk = null;
					else
						entity.Mk = System.Convert.ToString(value);
				}
			}
			
			public System.String Af
			{
				get
				{
					System.String data = entity.Af;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Af = null;
					else
						entity.Af = System.Convert.ToString(value);
				}
			}
			
			public System.String Ka
			{
				get
				{
					System.String data = entity.Ka;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ka = null;
					else
						entity.Ka = System.Convert.ToString(value);
				}
			}
			
			public System.String Fo
			{
				get
				{
					System.String data = entity.Fo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Fo = null;
					else
						entity.Fo = System.Convert.ToString(value);
				}
			}
			
			public System.String Hi
			{
				get
				{
					System.String data = entity.Hi;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Hi = null;
					else
						entity.Hi = System.Convert.ToString(value);
				}
			}
			
			public System.String Ms
			{
				get
				{
					System.String data = entity.Ms;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ms = null;
					else
						entity.Ms = System.Convert.ToString(value);
				}
			}
			
			public System.String Kk
			{
				get
				{
					System.String data = entity.Kk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Kk = null;
					else
						entity.Kk = System.Convert.ToString(value);
				}
			}
			
			public System.String Ky
			{
				get
				{
					System.String data = entity.Ky;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ky = null;
					else
						entity.Ky = System.Convert.ToString(value);
				}
			}
			
			public System.String Sw
			{
				get
				{
					System.String data = entity.Sw;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sw = null;
					else
						entity.Sw = System.Convert.ToString(value);
				}
			}
			
			public System.String Uz
			{
				get
				{
					System.String data = entity.Uz;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Uz = null;
					else
						entity.Uz = System.Convert.ToString(value);
				}
			}
			
			public System.String Tt
			{
				get
				{
					System.String data = entity.Tt;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Tt = null;
					else
						entity.Tt = System.Convert.ToString(value);
				}
			}
			
			public System.String Pa
			{
				get
				{
					System.String data = entity.Pa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Pa = null;
					else
						entity.Pa = System.Convert.ToString(value);
				}
			}
			
			public System.String Gu
			{
				get
				{
					System.String data = entity.Gu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Gu = null;
					else
						entity.Gu = System.Convert.ToString(value);
				}
			}
			
			public System.String Ta
			{
				get
				{
					System.String data = entity.Ta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ta = null;
					else
						entity.Ta = System.Convert.ToString(value);
				}
			}
			
			public System.String Te
			{
				get
				{
					System.String data = entity.Te;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Te = null;
					else
						entity.Te = System.Convert.ToString(value);
				}
			}
			
			public System.String Kn
			{
				get
				{
					System.String data = entity.Kn;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Kn = null;
					else
						entity.Kn = System.Convert.ToString(value);
				}
			}
			
			public System.String Mr
			{
				get
				{
					System.String data = entity.Mr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Mr = null;
					else
						entity.Mr = System.Convert.ToString(value);
				}
			}
			
			public System.String Sa
			{
				get
				{
					System.String data = entity.Sa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sa = null;
					else
						entity.Sa = System.Convert.ToString(value);
				}
			}
			
			public System.String Mn
			{
				get
				{
					System.String data = entity.Mn;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Mn = null;
					else
						entity.Mn = System.Convert.ToString(value);
				}
			}
			
			public System.String Gl
			{
				get
				{
					System.String data = entity.Gl;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Gl = null;
					else
						entity.Gl = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Wraps the three-letter column "kok" with the same null and empty rules.
			/// </summary>
			public System.String Kok
			{
				get
				{
					System.String data = entity.Kok;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Kok = null;
					else
						entity.Kok = System.Convert.ToString(value);
				}
			}
			
			public System.String Syr
			{
				get
				{
					System.String data = entity.Syr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Syr = null;
					else
						entity.Syr = System.Convert.ToString(value);
				}
			}
			
			public System.String Dv
			{
				get
				{
					System.String data = entity.Dv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Dv = null;
					else
						entity.Dv = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Wraps Iv; reading a null "iv" column gives "".
			/// </summary>
			public System.String Iv
			{
				get
				{
					System.String data = entity.Iv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Iv = null;
					else
						entity.Iv = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Last wrapper property, pairing with the Sr case in SetProperty and the Sr typed
			/// property.
			/// </summary>
			public System.String Sr
			{
				get
				{
					System.String data = entity.Sr;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Sr = null;
					else
						entity.Sr = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// The owning entity, fixed at construction. It is never null in practice, because the
			/// only creation shown passes this.
			/// </summary>
			private esStringTable entity;
		}
	#endregion		
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to fill this entity. The load callback is set to OnQueryLoaded, and the
		/// query uses this entity's connection, so loading goes against the same connection
		/// settings LoadByPrimaryKey checks.
		/// </summary>
		protected void InitQuery(esStringTableQuery query)
		{
			// Without this delegate, the rows a query loads have no path into PopulateEntity for
			// this instance.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Copies the connection from the entity's IEntity view onto the query.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Marked DebuggerNonUserCode, so a debugger set to Just My Code steps over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table first. Its return value becomes the method's
			// result when no more than one row arrives.
			bool retVal = this.PopulateEntity(table);

			// Checked after populating. On a two-row result, the entity already holds both rows
			// when the exception below is thrown.
			if (this.RowCount > 1)
			{
				// Enforces the single-record rule. Any query whose filter can match several rows,
				// such as a non-unique key, surfaces here as a plain Exception.
				throw new Exception("esStringTable can only hold one record of data");
			}					

			// Passes PopulateEntity's result back to the query that invoked this callback.
			return retVal;
		}
		#endregion
		
		
	}
}
