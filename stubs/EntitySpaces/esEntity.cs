// Stand-in for EntitySpaces: the base of every entity, holding its rows in a DataTable whose
// columns are the metadata's. Written from this project's callers; it is not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public interface IEntity
    {
        esConnection Connection { get; }
    }

    public class esPropertyDescriptor
    {
    }

    public abstract class esEntity : IEntity
    {
        private DataTable table;
        private esSettings settings;

        public esEntity()
        {
        }

        public esEntity(DataRow row)
        {
            Row = row;
        }

        protected abstract IMetadata Meta { get; }

        /// <summary>The current row; an entity from a collection shares the collection's table.</summary>
        protected internal DataRow Row { get; private set; }

        public esSettings es => settings ?? (settings = new esSettings(() => Meta));

        esConnection IEntity.Connection => es.Connection;

        protected int RowCount => table != null ? table.Rows.Count : Row != null ? 1 : 0;

        public virtual void AddNew()
        {
            if (table == null) table = esDataProvider.CreateTable(Meta);
            Row = esDataProvider.NewRow(table, Meta);
        }

        /// <summary>Makes the entity hold the table's rows; true when there is one.</summary>
        protected bool PopulateEntity(DataTable loaded)
        {
            table = loaded;
            Row = loaded.Rows.Count > 0 ? loaded.Rows[0] : null;
            return Row != null;
        }

        internal void Rebind(DataRow row)
        {
            table = null;
            Row = row;
        }

        /// <summary>SQLite has no stored procedures: this path always throws, naming the procedure.</summary>
        protected bool Load(esQueryType queryType, string procedure, esParameters parms)
        {
            // EntitySpaces itself runs the named procedure with the given parameters and loads
            // what it returns.
            throw new NotSupportedException("Stored procedure '" + procedure + "' can't be called: SQLite has no stored procedures");
        }

        public virtual void Save()
        {
            esDataProvider.Save(es, table != null ? table.Rows.Cast<DataRow>() : new[] { Row });
        }

        public virtual void SetProperties(IDictionary values)
        {
            foreach (string name in values.Keys) SetProperty(name, values[name]);
        }

        public virtual void SetProperty(string name, object value) => SetColumn(name, value);

        /// <summary>Reads by property name, else by column name as a DataRow finds it; DBNull gives null.</summary>
        public object GetColumn(string name) => GetValue(ColumnName(name));

        public void SetColumn(string name, object value)
        {
            DataColumn column = Row.Table.Columns[ColumnName(name)] ?? throw new ArgumentException("Column '" + name + "' not found");
            Row[column] = esDataProvider.ToType(value, column.DataType);
        }

        protected virtual List<esPropertyDescriptor> GetHierarchicalProperties() => new List<esPropertyDescriptor>();

        protected virtual void ApplyPreSaveKeys()
        {
        }

        protected virtual void ApplyPostSaveKeys()
        {
        }

        protected virtual void ApplyPostOneSaveKeys()
        {
        }

        protected string GetSystemString(string column) => (string)GetValue(column);
        protected Guid? GetSystemGuid(string column) => (Guid?)GetValue(column);
        protected int? GetSystemInt32(string column) => (int?)GetValue(column);
        protected bool? GetSystemBoolean(string column) => (bool?)GetValue(column);
        protected decimal? GetSystemDecimal(string column) => (decimal?)GetValue(column);
        protected DateTime? GetSystemDateTime(string column) => (DateTime?)GetValue(column);
        protected byte[] GetSystemByteArray(string column) => (byte[])GetValue(column);

        protected bool SetSystemString(string column, string value) => SetValue(column, value);
        protected bool SetSystemGuid(string column, Guid? value) => SetValue(column, value);
        protected bool SetSystemInt32(string column, int? value) => SetValue(column, value);
        protected bool SetSystemBoolean(string column, bool? value) => SetValue(column, value);
        protected bool SetSystemDecimal(string column, decimal? value) => SetValue(column, value);
        protected bool SetSystemDateTime(string column, DateTime? value) => SetValue(column, value);
        protected bool SetSystemByteArray(string column, byte[] value) => SetValue(column, value);

        private string ColumnName(string name)
        {
            esColumnMetadata col = Meta.Columns.FindByPropertyName(name);
            return col != null ? col.Name : name;
        }

        private object GetValue(string column)
        {
            object value = Row?[column];
            return value is DBNull ? null : value;
        }

        /// <summary>Stores the value (null as DBNull); true only when it changed.</summary>
        private bool SetValue(string column, object value)
        {
            if (Equals(GetValue(column), value)) return false;
            Row[column] = value ?? DBNull.Value;
            return true;
        }
    }
}
