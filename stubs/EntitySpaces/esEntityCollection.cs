// Stand-in for EntitySpaces: the base of every collection, one entity for each row of its
// DataTable. Written from this project's callers; it is not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public interface IEntityCollection
    {
        esConnection Connection { get; }
    }

    public abstract class esEntityCollection : IEntityCollection, IEnumerable
    {
        private DataTable table;
        private readonly List<esEntity> entities = new List<esEntity>();
        private esSettings settings;

        protected abstract IMetadata Meta { get; }

        protected abstract esEntity CreateEntityForCollection(DataRow row);

        protected abstract esEntity CreateEntity();

        protected virtual esDynamicQuery GetDynamicQuery() => null;

        protected virtual void HookupQuery(esDynamicQuery query)
        {
        }

        protected virtual string GetCollectionName() => GetType().Name;

        public virtual Type GetEntityType() => CreateEntity().GetType();

        public esSettings es => settings ?? (settings = new esSettings(() => Meta));

        esConnection IEntityCollection.Connection => es.Connection;

        public int Count => entities.Count;

        protected int RowCount => entities.Count;

        public esEntity this[int index] => entities[index];

        public IEnumerator GetEnumerator() => entities.GetEnumerator();

        public bool LoadAll()
        {
            PopulateCollection(esDataProvider.Load(es, new List<esComparison>()));
            return Count > 0;
        }

        /// <summary>Replaces the collection's rows with the table's.</summary>
        protected void PopulateCollection(DataTable loaded)
        {
            table = loaded;
            entities.Clear();
            foreach (DataRow row in loaded.Rows) entities.Add(CreateEntityForCollection(row));
        }

        public esEntity AddNewEntity()
        {
            if (table == null) table = esDataProvider.CreateTable(Meta);
            esEntity entity = CreateEntityForCollection(esDataProvider.NewRow(table, Meta));
            entities.Add(entity);
            return entity;
        }

        public void Save()
        {
            if (table != null) esDataProvider.Save(es, table.Rows.Cast<DataRow>());
        }

        /// <summary>Finds a loaded entity by its key values, in the order of the key columns.</summary>
        protected esEntity FindByPrimaryKey(params object[] keys)
        {
            List<esColumnMetadata> keyColumns = Meta.Columns.Where(c => c.IsInPrimaryKey).ToList();
            return entities.Find(e => keyColumns.Select((c, i) => Equals(e.Row[c.Name], keys[i])).All(match => match));
        }

        /// <summary>Takes the entity out of the collection; it keeps its row in a table of its own.</summary>
        public esEntity DetachEntity(esEntity entity)
        {
            entities.Remove(entity);
            entity.Rebind(Move(entity.Row, table.Clone()));
            return entity;
        }

        public esEntity AttachEntity(esEntity entity)
        {
            if (table == null) table = esDataProvider.CreateTable(Meta);
            entity.Rebind(Move(entity.Row, table));
            entities.Add(entity);
            return entity;
        }

        /// <summary>Moves the other collection's entities into this one.</summary>
        public void Combine(esEntityCollection collection)
        {
            foreach (esEntity entity in collection.entities.ToArray()) AttachEntity(collection.DetachEntity(entity));
        }

        private static DataRow Move(DataRow row, DataTable target)
        {
            target.ImportRow(row);
            row.Table.Rows.Remove(row);
            return target.Rows[target.Rows.Count - 1];
        }
    }
}
