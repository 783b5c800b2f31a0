// Stand-in for EntitySpaces: the connection registry and the metadata types, written from this
// project's callers. It is not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace EntitySpaces.Interfaces
{
    public enum esSqlAccessType { DynamicSQL, StoredProcedure }

    public enum esQueryType { StoredProcedure }

    public enum esSystemType { String, Guid, Int32, Boolean, Decimal, DateTime, ByteArray }

    /// <summary>
    /// One registered connection. ConnectionString is a SQLite one, such as "Data Source=new.db".
    /// </summary>
    public class esConnectionElement
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public esSqlAccessType SqlAccessType { get; set; }
        public string ProviderMetadataKey { get; set; } = "esDefault";
    }

    public class esConnectionElementCollection
    {
        private readonly Dictionary<string, esConnectionElement> elements = new Dictionary<string, esConnectionElement>();

        public void Add(esConnectionElement element)
        {
            lock (elements) elements[element.Name] = element;
        }

        internal esConnectionElement Find(string name)
        {
            lock (elements)
            {
                if (name != null && elements.TryGetValue(name, out esConnectionElement element)) return element;
            }
            throw new InvalidOperationException("No connection named '" + name + "' is registered");
        }
    }

    public class esConnectionInfo
    {
        public esConnectionElementCollection Connections { get; } = new esConnectionElementCollection();
        public string Default { get; set; }
    }

    public static class esConfigSettings
    {
        public static esConnectionInfo ConnectionInfo { get; } = new esConnectionInfo();
    }

    /// <summary>
    /// The connection an entity, collection or query uses: a name that picks a registered element,
    /// or, left unset, the default one.
    /// </summary>
    public class esConnection
    {
        public string Name { get; set; }

        public esSqlAccessType SqlAccessType => Element.SqlAccessType;

        internal esConnectionElement Element => esConfigSettings.ConnectionInfo.Connections.Find(Name ?? esConfigSettings.ConnectionInfo.Default);
    }

    public class esParameters
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>
        /// In this stub the parameters are stored but nothing reads them back, unlike EntitySpaces,
        /// which passes them to the stored procedure it calls.
        /// </summary>
        public void Add(string name, object value) => parameters[name] = value;
    }

    public class esColumnMetadata
    {
        /// <summary>
        /// In this stub ordinal and esType are dropped, whereas EntitySpaces keeps both on the
        /// column metadata.
        /// </summary>
        public esColumnMetadata(string name, int ordinal, Type type, esSystemType esType)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public Type Type { get; }
        public string PropertyName { get; set; }
        public bool IsInPrimaryKey { get; set; }
        public bool IsNullable { get; set; }
        public long CharacterMaxLength { get; set; }
        public int NumericPrecision { get; set; }
        public bool HasDefault { get; set; }
        public string Default { get; set; }
    }

    public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
    {
        private readonly List<esColumnMetadata> columns = new List<esColumnMetadata>();

        public void Add(esColumnMetadata column) => columns.Add(column);

        public esColumnMetadata FindByPropertyName(string propertyName) => columns.Find(c => c.PropertyName == propertyName);

        public IEnumerator<esColumnMetadata> GetEnumerator() => columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class esTypeMap
    {
        public esTypeMap(string sqlType, string systemType)
        {
            SqlType = sqlType;
            SystemType = systemType;
        }

        public string SqlType { get; }
        public string SystemType { get; }
    }

    /// <summary>
    /// One provider map: the table read from (Source), the table written to (Destination), the
    /// procedure names and the column type maps.
    /// </summary>
    public class esProviderSpecificMetadata
    {
        private readonly Dictionary<string, esTypeMap> typeMaps = new Dictionary<string, esTypeMap>();

        public void AddTypeMap(string columnName, esTypeMap typeMap) => typeMaps[columnName] = typeMap;

        public string Source { get; set; }
        public string Destination { get; set; }
        public string spInsert { get; set; }
        public string spUpdate { get; set; }
        public string spDelete { get; set; }
        public string spLoadAll { get; set; }
        public string spLoadByPrimaryKey { get; set; }
    }

    public interface IMetadata
    {
        esColumnMetadataCollection Columns { get; }

        esProviderSpecificMetadata GetProviderMetadata(string mapName);
    }

    [Serializable]
    public abstract class esMetadata
    {
        public delegate esProviderSpecificMetadata MapToMeta(string mapName);

        protected Guid _dataID = Guid.NewGuid();
        protected esColumnMetadataCollection _columns;
        protected Dictionary<string, esProviderSpecificMetadata> _providerMetadataMaps = new Dictionary<string, esProviderSpecificMetadata>();
    }
}
