/*
 * Typed base collection for StringTable entities: a query handed to HookupQuery gets this
 * collection's connection and a load callback, so its result table fills the collection, and the
 * accessors cast base results to StringTable.
 */
namespace AldaVio.Languages
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Xml.Serialization;

	using System.Data.SqlClient;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esStringTableCollection: esEntityCollection
	{
		public esStringTableCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "StringTableCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esStringTableQuery query)
		{
			// The query calls this back with its loaded table; without it, results never reach the
			// collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result reports false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here, so InitQuery throws on its first line.
			this.InitQuery(query as esStringTableQuery);
		}		
		#endregion
		

		#region All (others)
		
		public virtual StringTable DetachEntity(StringTable entity)
		{
			return base.DetachEntity(entity) as StringTable;
		}
		
		public virtual StringTable AttachEntity(StringTable entity)
		{
			return base.AttachEntity(entity) as StringTable;
		}
		
		public virtual void Combine(StringTableCollection collection)
		{
			base.Combine(collection);
		}
		
		new public StringTable this[int index]
		{
			// Yields null when the stored item is not a StringTable.
			get { return base[index] as StringTable; }
		}

		public override Type GetEntityType()
		{
			return typeof(StringTable);
		}
		#endregion
	}
}
