using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.Languages
{
	[Serializable]
	[DebuggerDisplay("StringTable ({KeyString})")]
	public class StringTable : esStringTable
	{
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#region ApplyPreSaveKeys

		protected override void ApplyPreSaveKeys()
		{
		}

		#endregion
		
		#region ApplyPostSaveKeys

		protected override void ApplyPostSaveKeys()
		{
		}

		#endregion
		
		#region ApplyPostOneSaveKeys

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
	
		
		public StringTable()
		{
		}
	
		public StringTable(DataRow row) : base(row)
		{
		}

		#region IMetadata

		protected override IMetadata Meta
		{
			get { return StringTableMetadata.Meta(); }
		}

		#endregion
		
		#region Query Logic
		protected override esStringTableQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new StringTableQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		[Browsable(false)]
		public StringTableQuery Query
		{
			get { return GetDynamicQuery() as StringTableQuery; }
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(StringTableQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private StringTableQuery query;
		#endregion
	}



	[Serializable]
	public abstract class esStringTableQuery : esDynamicQuery
	{
		#region IMetadata

		protected override IMetadata Meta
		{
			get { return StringTableMetadata.Meta(); }
		}

		#endregion
		
		#region QueryItem Members
		
		public esQueryItem KeyString
		{
			get
			{
				return new esQueryItem(this, "KeyString", esSystemType.String);
			}
		} 

		
		public esQueryItem En
		{
			get
			{
				return new esQueryItem(this, "en", esSystemType.String);
			}
		} 

		
		public esQueryItem CalledBy
		{
			get
			{
				return new esQueryItem(this, "CalledBy", esSystemType.String);
			}
		} 

		
		public esQueryItem Fr
		{
			get
			{
				return new esQueryItem(this, "fr", esSystemType.String);
			}
		} 

		
		public esQueryItem Sp
		{
			get
			{
				return new esQueryItem(this, "sp", esSystemType.String);
			}
		} 

		
		public esQueryItem De
		{
			get
			{
				return new esQueryItem(this, "de", esSystemType.String);
			}
		} 

		
		public esQueryItem Cs
		{
			get
			{
				return new esQueryItem(this, "cs", esSystemType.String);
			}
		} 

		
		public esQueryItem Ar
		{
			get
			{
				return new esQueryItem(this, "ar", esSystemType.String);
			}
		} 

		
		public esQueryItem Bg
		{
			get
			{
				return new esQueryItem(this, "bg", esSystemType.String);
			}
		} 

		
		public esQueryItem Ca
		{
			get
			{
				return new esQueryItem(this, "ca", esSystemType.String);
			}
		} 

		
		public esQueryItem Zh
		{
			get
			{
				return new esQueryItem(this, "zh", esSystemType.String);
			}
		} 

		
		public esQueryItem Da
		{
			get
			{
				return new esQueryItem(this, "da", esSystemType.String);
			}
		} 

		
		public esQueryItem El
		{
			get
			{
				return new esQueryItem(this, "el", esSystemType.String);
			}
		} 

		
		public esQueryItem Es
		{
			get
			{
				return new esQueryItem(this, "es", esSystemType.String);
			}
		} 

		
		public esQueryItem Fi
		{
			get
			{
				return new esQueryItem(this, "fi", esSystemType.String);
			}
		} 

		
		public esQueryItem He
		{
			get
			{
				return new esQueryItem(this, "he", esSystemType.String);
			}
		} 

		
		public esQueryItem Hu
		{
			get
			{
				return new esQueryItem(this, "hu", esSystemType.String);
			}
		} 

		
		public esQueryItem Is
		{
			get
			{
				return new esQueryItem(this, "is", esSystemType.String);
			}
		} 

		
		public esQueryItem It
		{
			get
			{
				return new esQueryItem(this, "it", esSystemType.String);
			}
		} 

		
		public esQueryItem Ja
		{
			get
			{
				return new esQueryItem(this, "ja", esSystemType.String);
			}
		} 

		
		public esQueryItem Ko
		{
			get
			{
				return new esQueryItem(this, "ko", esSystemType.String);
			}
		} 

		
		public esQueryItem Nl
		{
			get
			{
				return new esQueryItem(this, "nl", esSystemType.String);
			}
		} 

		
		public esQueryItem No
		{
			get
			{
				return new esQueryItem(this, "no", esSystemType.String);
			}
		} 

		
		public esQueryItem Pl
		{
			get
			{
				return new esQueryItem(this, "pl", esSystemType.String);
			}
		} 

		
		public esQueryItem Pt
		{
			get
			{
				return new esQueryItem(this, "pt", esSystemType.String);
			}
		} 

		
		public esQueryItem Ro
		{
			get
			{
				return new esQueryItem(this, "ro", esSystemType.String);
			}
		} 

		
		public esQueryItem Ru
		{
			get
			{
				return new esQueryItem(this, "ru", esSystemType.String);
			}
		} 

		
		public esQueryItem Hr
		{
			get
			{
				return new esQueryItem(this, "hr", esSystemType.String);
			}
		} 

		
		public esQueryItem Sk
		{
			get
			{
				return new esQueryItem(this, "sk", esSystemType.String);
			}
		} 

		
		public esQueryItem Sq
		{
			get
			{
				return new esQueryItem(this, "sq", esSystemType.String);
			}
		} 

		
		public esQueryItem Sv
		{
			get
			{
				return new esQueryItem(this, "sv", esSystemType.String);
			}
		} 

		
		public esQueryItem Th
		{
			get
			{
				return new esQueryItem(this, "th", esSystemType.String);
			}
		} 

		
		public esQueryItem Tr
		{
			get
			{
				return new esQueryItem(this, "tr", esSystemType.String);
			}
		} 

		
		public esQueryItem Ur
		{
			get
			{
				return new esQueryItem(this, "ur", esSystemType.String);
			}
		} 

		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.String);
			}
		} 

		
		public esQueryItem Uk
		{
			get
			{
				return new esQueryItem(this, "uk", esSystemType.String);
			}
		} 

		
		public esQueryItem Be
		{
			get
			{
				return new esQueryItem(this, "be", esSystemType.String);
			}
		} 

		
		public esQueryItem Sl
		{
			get
			{
				return new esQueryItem(this, "sl", esSystemType.String);
			}
		} 

		
		public esQueryItem Et
		{
			get
			{
				return new esQueryItem(this, "et", esSystemType.String);
			}
		} 

		
		public esQueryItem Lv
		{
			get
			{
				return new esQueryItem(this, "lv", esSystemType.String);
			}
		} 

		
		public esQueryItem Lt
		{
			get
			{
				return new esQueryItem(this, "lt", esSystemType.String);
			}
		} 

		
		public esQueryItem Fa
		{
			get
			{
				return new esQueryItem(this, "fa", esSystemType.String);
			}
		} 

		
		public esQueryItem Vi
		{
			get
			{
				return new esQueryItem(this, "vi", esSystemType.String);
			}
		} 

		
		public esQueryItem Hy
		{
			get
			{
				return new esQueryItem(this, "hy", esSystemType.String);
			}
		} 

		
		public esQueryItem Az
		{
			get
			{
				return new esQueryItem(this, "az", esSystemType.String);
			}
		} 

		
		public esQueryItem Eu
		{
			get
			{
				return new esQueryItem(this, "eu", esSystemType.String);
			}
		} 

		
		public esQueryItem Mk
		{
			get
			{
				return new esQueryItem(this, "mk", esSystemType.String);
			}
		} 

		
		public esQueryItem Af
		{
			get
			{
				return new esQueryItem(this, "af", esSystemType.String);
			}
		} 

		
		public esQueryItem Ka
		{
			get
			{
				return new esQueryItem(this, "ka", esSystemType.String);
			}
		} 

		
		public esQueryItem Fo
		{
			get
			{
				return new esQueryItem(this, "fo", esSystemType.String);
			}
		} 

		
		public esQueryItem Hi
		{
			get
			{
				return new esQueryItem(this, "hi", esSystemType.String);
			}
		} 

		
		public esQueryItem Ms
		{
			get
			{
				return new esQueryItem(this, "ms", esSystemType.String);
			}
		} 

		
		public esQueryItem Kk
		{
			get
			{
				return new esQueryItem(this, "kk", esSystemType.String);
			}
		} 

		
		public esQueryItem Ky
		{
			get
			{
				return new esQueryItem(this, "ky", esSystemType.String);
			}
		} 

		
		public esQueryItem Sw
		{
			get
			{
				return new esQueryItem(this, "sw", esSystemType.String);
			}
		} 

		
		public esQueryItem Uz
		{
			get
			{
				return new esQueryItem(this, "uz", esSystemType.String);
			}
		} 

		
		public esQueryItem Tt
		{
			get
			{
				return new esQueryItem(this, "tt", esSystemType.String);
			}
		} 

		
		public esQueryItem Pa
		{
			get
			{
				return new esQueryItem(this, "pa", esSystemType.String);
			}
		} 

		
		public esQueryItem Gu
		{
			get
			{
				return new esQueryItem(this, "gu", esSystemType.String);
			}
		} 

		
		public esQueryItem Ta
		{
			get
			{
				return new esQueryItem(this, "ta", esSystemType.String);
			}
		} 

		
		public esQueryItem Te
		{
			get
			{
				return new esQueryItem(this, "te", esSystemType.String);
			}
		} 

		
		public esQueryItem Kn
		{
			get
			{
				return new esQueryItem(this, "kn", esSystemType.String);
			}
		} 

		
		public esQueryItem Mr
		{
			get
			{
				return new esQueryItem(this, "mr", esSystemType.String);
			}
		} 

		
		public esQueryItem Sa
		{
			get
			{
				return new esQueryItem(this, "sa", esSystemType.String);
			}
		} 

		
		public esQueryItem Mn
		{
			get
			{
				return new esQueryItem(this, "mn", esSystemType.String);
			}
		} 

		
		public esQueryItem Gl
		{
			get
			{
				return new esQueryItem(this, "gl", esSystemType.String);
			}
		} 

		
		public esQueryItem Kok
		{
			get
			{
				return new esQueryItem(this, "kok", esSystemType.String);
			}
		} 

		
		public esQueryItem Syr
		{
			get
			{
				return new esQueryItem(this, "syr", esSystemType.String);
			}
		} 

		
		public esQueryItem Dv
		{
			get
			{
				return new esQueryItem(this, "dv", esSystemType.String);
			}
		} 

		
		public esQueryItem Iv
		{
			get
			{
				return new esQueryItem(this, "iv", esSystemType.String);
			}
		} 

		
		public esQueryItem Sr
		{
			get
			{
				return new esQueryItem(this, "sr", esSystemType.String);
			}
		} 

		#endregion
		
	}



	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[XmlType("StringTableCollection")]
	public class StringTableCollection : esStringTableCollection, IEnumerable<StringTable>
	{
		#region Statics

		public static implicit operator List<StringTable>(StringTableCollection coll)
		{
			List<StringTable> list = new List<StringTable>();
			
			foreach (StringTable emp in (IEnumerable<StringTable>)coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return StringTableMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new StringTableQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		[Browsable(false)]
		public StringTableQuery Query
		{
			get { return GetDynamicQuery() as StringTableQuery; }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new StringTable(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new StringTable();
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(StringTableQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
				
		private StringTableQuery query;
		
		#endregion
		
		#region IEnumerable<StringTable> Members

		IEnumerator<StringTable> IEnumerable<StringTable>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object entity in enumer)
				yield return entity as StringTable;
		}
		
		#endregion
		
		#region Explicit Find Helpers

		public StringTable AddNew()
		{
			StringTable entity = this.AddNewEntity() as StringTable;
			
			return entity;		
		}

		public StringTable FindByPrimaryKey(String keyString)
		{
			return base.FindByPrimaryKey(keyString) as StringTable;
		}
		#endregion
	}



	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class StringTableQuery : esStringTableQuery
	{
		public StringTableQuery()
		{

		}
		
		public StringTableQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

}
