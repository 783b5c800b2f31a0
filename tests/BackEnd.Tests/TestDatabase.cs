using System;
using System.IO;
using EntitySpaces.Interfaces;
using Microsoft.Data.Sqlite;

namespace BackEnd.Tests
{
    /// <summary>
    /// Makes a SQLite file from a shipped schema script (then runs the given SQL on it) in a
    /// temporary folder and registers it under a connection name of its own, which it gives back.
    /// </summary>
    internal static class TestDatabase
    {
        public static string Create(string schema, string sql = "")
        {
            string name = "test-" + Guid.NewGuid().ToString("N");
            string folder = Directory.CreateTempSubdirectory("backend-").FullName;
            string connectionString = "Data Source=" + Path.Combine(folder, name + ".db");
            using (SqliteConnection cn = new SqliteConnection(connectionString))
            {
                cn.Open();
                using SqliteCommand cmd = cn.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema", schema)) + sql;
                cmd.ExecuteNonQuery();
            }
            esConfigSettings.ConnectionInfo.Connections.Add(new esConnectionElement { Name = name, ConnectionString = connectionString });
            return name;
        }
    }
}
