/*
 * Tests the StringTable entity and collection on SQLite: rows saved through a collection reload by
 * key, by a query on the De column and by FindByPrimaryKey, and an entity whose query matches two
 * rows throws.
 */
using System;
using AldaVio.Languages;
using Xunit;

namespace BackEnd.Tests
{
    public class StringTableTests
    {
        /// <summary>Rows added and saved through a collection load back by key, by a language query and by FindByPrimaryKey.</summary>
        [Fact]
        public void SavedRowsLoadByKeyAndByLanguage()
        {
            string db = TestDatabase.Create("StringTable.sql");
            Save(db, ("Yes", "Yes", "Ja"), ("No", "No", "Nein"));

            StringTable yes = new StringTable();
            yes.es.Connection.Name = db;
            Assert.True(yes.LoadByPrimaryKey("Yes"));
            Assert.Equal("Yes", yes.En);
            Assert.Equal("Ja", yes.De);
            // Fr was never set, so it reads back null.
            Assert.Null(yes.Fr);

            StringTableCollection coll = new StringTableCollection();
            coll.es.Connection.Name = db;
            // Where only builds the condition; Load runs it and returns true because a row
            // matched.
            coll.Query.Where(coll.Query.De == "Nein");
            Assert.True(coll.Query.Load());
            StringTable no = Assert.Single(coll);
            Assert.Equal("No", no.KeyString);
            // FindByPrimaryKey searches only the loaded entities and returns the same object;
            // "Yes" is in the database but was not matched by the query, so it gives null.
            Assert.Same(no, coll.FindByPrimaryKey("No"));
            Assert.Null(coll.FindByPrimaryKey("Yes"));
        }

        /// <summary>An entity whose query matches two rows refuses to hold them.</summary>
        [Fact]
        public void EntityHoldsOneRecordOnly()
        {
            string db = TestDatabase.Create("StringTable.sql");
            // Both rows share the same De value, so the query below matches two rows.
            Save(db, ("Close", "Close", "Schliessen"), ("Shut", "Shut", "Schliessen"));
            StringTable entity = new StringTable();
            entity.es.Connection.Name = db;
            entity.Query.Where(entity.Query.De == "Schliessen");
            Exception e = Assert.Throws<Exception>(() => entity.Query.Load());
            Assert.Equal("esStringTable can only hold one record of data", e.Message);
        }

        /// <summary>
        /// Adds one entity per tuple to a single collection and saves them all once at the end.
        /// </summary>
        private static void Save(string db, params (string Key, string En, string De)[] rows)
        {
            StringTableCollection coll = new StringTableCollection();
            coll.es.Connection.Name = db;
            foreach ((string key, string en, string de) in rows)
            {
                StringTable row = coll.AddNew();
                row.KeyString = key;
                row.En = en;
                row.De = de;
            }
            coll.Save();
        }
    }
}
