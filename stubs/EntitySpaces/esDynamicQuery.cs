// Stand-in for EntitySpaces: a query over one class's table, its items and their comparisons,
// written from this project's callers. It is not the vendor's code.
using System.Collections.Generic;
using System.Data;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
    /// <summary>One condition of a Where: a column, an operator and a value.</summary>
    public class esComparison
    {
        internal esComparison(string column, string op, object value)
        {
            Column = column;
            Operator = op;
            Value = value;
        }

        internal string Column { get; }
        internal string Operator { get; }
        internal object Value { get; }
    }
}

namespace EntitySpaces.Core
{
    public abstract class esDynamicQuery
    {
        public delegate bool QueryLoadedDelegate(DataTable table);

        private readonly List<esComparison> where = new List<esComparison>();
        private esSettings settings;

        protected abstract IMetadata Meta { get; }

        public esSettings es => settings ?? (settings = new esSettings(() => Meta));

        /// <summary>Gets the loaded rows; what it returns is what Load returns.</summary>
        public QueryLoadedDelegate OnLoadDelegate { get; set; }

        /// <summary>Each call adds its conditions, joined with AND to those before.</summary>
        public void Where(params esComparison[] items) => where.AddRange(items);

        public bool Load()
        {
            DataTable table = esDataProvider.Load(es, where);
            return OnLoadDelegate != null ? OnLoadDelegate(table) : table.Rows.Count > 0;
        }
    }

    public class esQueryItem
    {
        private readonly string column;

        public esQueryItem(esDynamicQuery query, string columnName, esSystemType type)
        {
            column = columnName;
        }

        public static esComparison operator ==(esQueryItem item, object value) => new esComparison(item.column, "=", value);

        public static esComparison operator !=(esQueryItem item, object value) => new esComparison(item.column, "<>", value);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();
    }

    /// <summary>
    /// What an entity, collection or query shows as "es": its connection, its metadata and the map
    /// that the connection's provider key picks.
    /// </summary>
    public class esSettings
    {
        private readonly System.Func<IMetadata> meta;

        internal esSettings(System.Func<IMetadata> meta)
        {
            this.meta = meta;
        }

        public esConnection Connection { get; set; } = new esConnection();

        public IMetadata Meta => meta();

        public string JoinAlias { get; set; }

        public string spLoadByPrimaryKey => Map.spLoadByPrimaryKey;

        internal esProviderSpecificMetadata Map => Meta.GetProviderMetadata(Connection.Element.ProviderMetadataKey);
    }
}
