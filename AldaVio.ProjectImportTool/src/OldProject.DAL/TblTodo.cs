/*
 * Maps the tblTodo table for EntitySpaces. TblTodo wraps one row and TblTodoCollection builds
 * TblTodo objects from rows. Both return the same static TblTodoMetadata from Meta, and that
 * object defines the two columns and the table name.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.OldProject.DAL
{
	[Serializable]
	public class TblTodo : esEntity
	{
		public TblTodo()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntityForCollection calls this when the collection is
		/// filled from a table.
		/// </summary>
		public TblTodo(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Returns the one static metadata object, so the column definitions are built once and
		/// shared by every TblTodo and collection.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return TblTodoMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TblTodoCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TblTodoMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TblTodo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TblTodo();
		}

		/// <summary>
		/// Hides the base indexer to return TblTodo; the as cast yields null rather than throwing
		/// if the element is of another type.
		/// </summary>
		new public TblTodo this[int index]
		{
			get { return base[index] as TblTodo; }
		}
	}



	[Serializable]
	public class TblTodoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Built by the static field initializer; the constructor is protected, so outside code
		/// gets this instance through Meta().
		/// </summary>
		private static TblTodoMetadata meta = new TblTodoMetadata();

		protected TblTodoMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			c = new esColumnMetadata("TodoID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TodoID";
			c.IsInPrimaryKey = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			_columns.Add(c);

			esProviderSpecificMetadata map = new esProviderSpecificMetadata();
			map.Source = "tblTodo";
			map.Destination = "tblTodo";
			// Source and Destination both name tblTodo, so under the esDefault map reads and
			// writes use the same table.
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TblTodoMetadata Meta()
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
