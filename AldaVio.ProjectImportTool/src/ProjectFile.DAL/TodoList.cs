using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	public class TodoList : esEntity
	{
		public TodoList()
		{
		}

		public TodoList(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return TodoListMetadata.Meta(); }
		}
	}



	[Serializable]
	public class TodoListCollection : esEntityCollection
	{
		protected override IMetadata Meta
		{
			get { return TodoListMetadata.Meta(); }
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TodoList(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TodoList();
		}

		public TodoList AddNew()
		{
			return this.AddNewEntity() as TodoList;
		}

		/// <summary>
		/// The as-cast gives null rather than throwing for an entry of another type.
		/// </summary>
		new public TodoList this[int index]
		{
			get { return base[index] as TodoList; }
		}
	}



	[Serializable]
	public class TodoListMetadata : esMetadata, IMetadata
	{
		private static TodoListMetadata meta = new TodoListMetadata();

		protected TodoListMetadata()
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
			map.Source = "TodoList";
			map.Destination = "TodoList";
			_providerMetadataMaps["esDefault"] = map;
		}

		public static TodoListMetadata Meta()
		{
			return meta;
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// Only esDefault is registered; any other name throws KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			return _providerMetadataMaps[mapName];
		}
	}
}
