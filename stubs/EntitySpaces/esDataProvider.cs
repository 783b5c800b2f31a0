// Stand-in for EntitySpaces: reads and writes the rows of a class's table in a SQLite file, every
// identifier quoted and every value a parameter. It is not the vendor's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using Microsoft.Data.Sqlite;

namespace EntitySpaces.Core
{
    internal static class esDataProvider
    {
        /// <summary>An empty table whose columns are the metadata's, by column name and type.</summary>
        internal static DataTable CreateTable(IMetadata meta)
        {
            DataTable table = new DataTable();
            foreach (esColumnMetadata col in meta.Columns)
            {
                table.Columns.Add(col.Name, col.Type);
            }
            return table;
        }

        /// <summary>Adds a row; a Guid key whose default is (newid()) gets a new Guid at once.</summary>
        internal static DataRow NewRow(DataTable table, IMetadata meta)
        {
            DataRow row = table.NewRow();
            foreach (esColumnMetadata col in meta.Columns)
            {
                if (col.Type == typeof(Guid) && col.Default == "(newid())") row[col.Name] = Guid.NewGuid();
            }
            table.Rows.Add(row);
            return row;
        }

        internal static DataTable Load(esSettings es, List<esComparison> where)
        {
            DataTable table = CreateTable(es.Meta);
            using (SqliteConnection cn = Open(es.Connection))
            using (SqliteCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName)))
                    + " FROM " + Quote(es.Map.Source);
                for (int i = 0; i < where.Count; i++)
                {
                    cmd.CommandText += (i == 0 ? " WHERE " : " AND ") + Quote(where[i].Column) + " " + where[i].Operator + " " + AddParameter(cmd, where[i].Value);
                }
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        foreach (DataColumn col in table.Columns)
                        {
                            row[col] = ToType(reader.GetValue(col.Ordinal), col.DataType);
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>Inserts the added rows, updates the changed ones by their key columns, then accepts them.</summary>
        internal static void Save(esSettings es, IEnumerable<DataRow> rows)
        {
            // In this stub deleted rows are never written, unlike EntitySpaces, whose Save also
            // deletes rows marked for deletion.
            List<DataRow> changed = rows.Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
            // This stub always builds the statements as SQL and never reads SqlAccessType,
            // spInsert or spUpdate, unlike EntitySpaces, which calls those procedures when the
            // connection's access type is StoredProcedure.
            string destination = Quote(es.Map.Destination);
            List<esColumnMetadata> keys = es.Meta.Columns.Where(c => c.IsInPrimaryKey).ToList();
            using (SqliteConnection cn = Open(es.Connection))
            using (SqliteTransaction tx = cn.BeginTransaction())
            {
                foreach (DataRow row in changed)
                {
                    using (SqliteCommand cmd = cn.CreateCommand())
                    {
                        cmd.Transaction = tx;
                        List<string> columns = row.Table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName)).ToList();
                        List<string> values = row.Table.Columns.Cast<DataColumn>().Select(c => AddParameter(cmd, row[c])).ToList();
                        if (row.RowState == DataRowState.Added)
                        {
                            cmd.CommandText = "INSERT INTO " + destination + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
                        }
                        else
                        {
                            cmd.CommandText = "UPDATE " + destination + " SET " + string.Join(", ", columns.Select((c, i) => c + " = " + values[i]))
                                + " WHERE " + string.Join(" AND ", keys.Select(k => Quote(k.Name) + " = " + AddParameter(cmd, row[k.Name, DataRowVersion.Original])));
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
            changed.ForEach(r => r.AcceptChanges());
        }

        /// <summary>A value as a column of the given type holds it; null becomes DBNull.</summary>
        internal static object ToType(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid)) return value is byte[] bytes ? new Guid(bytes) : Guid.Parse(value.ToString());
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static SqliteConnection Open(esConnection connection)
        {
            SqliteConnection cn = new SqliteConnection(connection.Element.ConnectionString);
            cn.Open();
            return cn;
        }

        private static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        /// <summary>Adds the value as a parameter and gives its name; a Guid is stored as text.</summary>
        private static string AddParameter(SqliteCommand cmd, object value)
        {
            string name = "@p" + cmd.Parameters.Count;
            cmd.Parameters.AddWithValue(name, value is Guid guid ? guid.ToString() : value ?? DBNull.Value);
            return name;
        }
    }
}
