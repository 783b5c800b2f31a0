/*
 * Tests ImportFromOldProject.ImportOld, which copies an old-format project database into a new
 * project file. Each test builds both SQLite files with TestDatabase, runs the import through the
 * Import helper, which records the gross and fine progress messages in two per-test lists, then
 * checks the counts in ImportReturnResults and reads the new file back with Load. Together the
 * tests cover a full revision 5 import, older revisions, absent sales tables, rows with no parent,
 * a project info row already present, and the text form of the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectImportTool;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Xunit;

namespace BackEnd.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Puts one or two rows in every old table for revision 5; the second rows of cables,
        /// conductors, sales and format details let the tests check that each row is linked to its
        /// own parent. Conductors point at cable numbers 7 and 8, sales rows at document numbers,
        /// and format details at the format name.
        /// </summary>
        private const string FullOldProject = @"
            INSERT INTO tblRevisionNo VALUES (5);
            INSERT INTO tblProjectPrefs VALUES ('-');
            INSERT INTO tblSystems (Sysname, SysNum, Alias, IsSequencial, DateAdded) VALUES ('AMP', 12, 'Main', 1, '2024-03-01 10:00:00');
            INSERT INTO tblCables VALUES (7, 'C-7', 'ACME', 'S1'), (8, 'C-8', 'Other', 'S2');
            INSERT INTO tblCableConductors VALUES (1, 7, 'red'), (2, 8, 'blue');
            INSERT INTO tblNamedPaths VALUES (1, 'Main', 'A>B');
            INSERT INTO tblPPISales VALUES (1, 'D1', 'P9', 'Cust'), (2, 'D2', 'P9', 'Cust2');
            INSERT INTO tblPPISalesRowData VALUES (1, 'D1', 'Cable', 2), (2, 'D2', 'Plug', 5);
            INSERT INTO tblBOMMaster VALUES (3, 'Rack');
            INSERT INTO tblBOM VALUES (30, 3, 'Screw', 8);
            INSERT INTO tblCableNoFormatMaster VALUES (1, 'Std');
            INSERT INTO tblCableNoFormatDetail VALUES (1, 'Std', '%SRC_PIN%', NULL, 'XXXX', 1), (2, 'Std', '%NUMBER%', '%src_pin%', '999', 2);
            INSERT INTO tblDiscrepancyReport VALUES (1, 'Missing');
            INSERT INTO tblProjectSummary (Name, Description, Creator, User1) VALUES ('Hall', 'Big hall', 'Ann', 'u1');
            INSERT INTO tblTodo VALUES (1, 'Label racks');";

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so these lists start empty in
        /// every test.
        /// </summary>
        private readonly List<string> gross = new List<string>();
        private readonly List<string> fine = new List<string>();

        /// <summary>A revision 5 database with rows in every table is copied whole into an empty project file.</summary>
        [Fact]
        public void ImportsEveryTable()
        {
            string db = TestDatabase.Create("ProjectFile.sql");
            ImportReturnResults res = Import(FullOldProject, db);

            // The counts are compared in the order of the fields listed on the right;
            // PrefsImported is not checked here.
            Assert.Equal(new[] { 2, 2, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 1 }, new[] { res.CablesImported, res.ConductorsImported, res.SystemsImported,
                res.BOMMasterImported, res.BOMDetailImported, res.NamedPathsImported, res.SalesMasterImported, res.SalesDetailImported,
                res.CablNOFormatImported, res.CablNOFormatDetailImported, res.DiscrepencyReportImported, res.ProjectDataImported, res.TodoListImported });
            // The gross messages must arrive in exactly this order, spellings included, ending
            // with "Done".
            Assert.Equal(new[] { "Starting Import", "Importing SysNames", "Importing Cables", "Importing Named Paths", "Importing Sales Data",
                "Importing BOM", "Importing Cable Number Formats", "Importing Coductors", "Importing Discrepency Reports", "Importing Project Data",
                "Importing To Do List", "Done" }, gross);
            // Distinct keeps each fine message once, in the order it first appeared, so only the
            // sequence is checked and not how often a message was sent.
            Assert.Equal(new[] { "Importing Systems", "Importing Cables", "Importing Named Paths", "Importing Sales Data Master", "Importing Sales Data Rows",
                "Importing BOM Master", "Importing BOM Detail", "Importing Cable Number Format", "Importing Cable Number Format Details",
                "Importing Conductor Data", "Importing Discrepency Report Data", "Importing Todo List Data", "Done" }, fine.Distinct());

            // Assert.Single also proves only one system row was written; its name comes back as
            // Sysname and SysNum joined by a hyphen, "AMP" and 12 giving "AMP-12".
            Systems system = Assert.Single(Load<SystemsCollection>(db).Cast<Systems>());
            Assert.Equal("AMP-12", system.Sysname);
            Assert.Equal(true, system.IsSequencial);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), system.DateAdded);

            CablesCollection cables = Load<CablesCollection>(db);
            // The imported cable keeps its old number in a CableID column read through GetColumn,
            // which is how cable 7 is picked out.
            Cables cable7 = cables.Cast<Cables>().Single(c => (int)c.GetColumn("CableID") == 7);
            Assert.Equal("ACME", cable7.Integrator);
            foreach (CableConductors conductor in Load<CableConductorsCollection>(db))
            {
                // Conductors are linked through the new key: each conductor's CableID holds a
                // CableGUID, and the colour proves it reached the cable with the right old number,
                // 7 with red and 8 with blue.
                Cables cable = cables.Cast<Cables>().Single(c => c.CableGUID == conductor.CableID);
                Assert.Equal((int)cable.GetColumn("CableID") == 7 ? "red" : "blue", conductor.GetColumn("Conductor"));
            }

            ProjectInfo info = Assert.Single(Load<ProjectInfoCollection>(db).Cast<ProjectInfo>());
            Assert.Equal(new[] { "Hall", "Big hall", "Ann", "u1" }, new[] { info.Name, info.Description, info.Creator, info.User1 });
            SalesMasterDataCollection masters = Load<SalesMasterDataCollection>(db);
            foreach (SalesMasterData master in masters)
            {
                // Every sales master gets RelatedProjectNo "0" and the key of the single project
                // info row as its ProjectID.
                Assert.Equal("0", master.RelatedProjectNo);
                Assert.Equal(info.ProejctInfoGUID, master.ProjectID);
            }
            foreach (SalesRowData row in Load<SalesRowDataCollection>(db))
            {
                // Each sales row's FKMaster must point at the master with the same DocNo, D1 to D1
                // and D2 to D2.
                Assert.Equal(row.GetColumn("DocNo"), masters.Cast<SalesMasterData>().Single(m => m.SalesMasterGUID == row.FKMaster).GetColumn("DocNo"));
            }

            // BOM rows keep their old numbers: master 3, and item 30 still under BOM 3.
            Assert.Equal(3, Load<BOMMasterCollection>(db)[0].GetColumn("BOMID"));
            BOMDetail detail = Load<BOMDetailCollection>(db)[0];
            Assert.Equal(new object[] { 30, 3 }, new[] { detail.GetColumn("BOMItemID"), detail.GetColumn("BOMID") });

            // Details are sorted by Order so indexes 0 and 1 match the two inserted rows, and all
            // must point at the one format master's key.
            Guid format = Load<CableNoFormatMasterCollection>(db)[0].FormatGUID.Value;
            CableNoFormatDetail[] details = Load<CableNoFormatDetailCollection>(db).Cast<CableNoFormatDetail>().OrderBy(d => d.Order).ToArray();
            Assert.All(details, d => Assert.Equal(format, d.FKCableFormatMaster));
            // Placeholders are translated: '%SRC_PIN%' becomes SOURCEPIN, a null SeqOn stays null
            // and 'XXXX' becomes a pattern of up to four characters; in the second row '%NUMBER%'
            // becomes NUMERICSEQUENCE, the lower-case '%src_pin%' still becomes SOURCEPIN and
            // '999' becomes up to three digits.
            Assert.Equal(new[] { "SOURCEPIN", null, @"[a-zA-Z0-9_\-\,\&]{0,4}" }, new[] { details[0].Field, details[0].SeqOn, details[0].Format });
            Assert.Equal(new[] { "NUMERICSEQUENCE", "SOURCEPIN", @"\d{1,3}" }, new[] { details[1].Field, details[1].SeqOn, details[1].Format });
        }

        /// <summary>Revision 4, or no major revision, skips discrepancy reports and project data, but saves the project info that sales point to.</summary>
        [Theory]
        [InlineData("4")]
        [InlineData("NULL")]
        public void OlderRevisionSkipsReportsAndProjectData(string revision)
        {
            string db = TestDatabase.Create("ProjectFile.sql");
            // The "NULL" case inserts a SQL NULL into tblRevisionNo, so there is no revision
            // number at all.
            ImportReturnResults res = Import("INSERT INTO tblRevisionNo VALUES (" + revision + "); INSERT INTO tblDiscrepancyReport VALUES (1, 'Missing');"
                + "INSERT INTO tblProjectSummary (Name) VALUES ('Hall'); INSERT INTO tblPPISales VALUES (1, 'D1', 'P9', 'Cust');", db);

            // Reports and project data count zero and their gross message never appears, yet the
            // project info row is still written, because the sales master needs its key as
            // ProjectID.
            Assert.Equal(0, res.DiscrepencyReportImported);
            Assert.Equal(0, res.ProjectDataImported);
            Assert.DoesNotContain("Importing Discrepency Reports", gross);
            Assert.Equal(0, Load<DiscrepancyReportCollection>(db).Count);
            ProjectInfo info = Assert.Single(Load<ProjectInfoCollection>(db).Cast<ProjectInfo>());
            Assert.Equal(info.ProejctInfoGUID, Load<SalesMasterDataCollection>(db)[0].ProjectID);
        }

        /// <summary>An old database with no sales tables imports the rest.</summary>
        [Fact]
        public void MissingSalesTablesAreSkipped()
        {
            string db = TestDatabase.Create("ProjectFile.sql");
            ImportReturnResults res = Import(FullOldProject + "DROP TABLE tblPPISales; DROP TABLE tblPPISalesRowData;", db);

            Assert.Equal(0, res.SalesMasterImported);
            Assert.Equal(0, res.SalesDetailImported);
            Assert.Equal(1, res.BOMMasterImported);
            Assert.Equal(1, res.TodoListImported);
        }

        /// <summary>Conductors, sales rows and format details whose cable, master, format or field is not there are neither counted nor saved.</summary>
        [Fact]
        public void UnmatchedRowsAreSkipped()
        {
            string db = TestDatabase.Create("ProjectFile.sql");
            // Every row lacks its parent: no cable 99 exists, no master has document NONE, the
            // first format detail names format 'Other' and the second has an empty field.
            ImportReturnResults res = Import("INSERT INTO tblRevisionNo VALUES (4); INSERT INTO tblCableConductors VALUES (1, 99, 'red');"
                + "INSERT INTO tblPPISalesRowData VALUES (1, 'NONE', 'Cable', 2); INSERT INTO tblCableNoFormatMaster VALUES (1, 'Std');"
                + "INSERT INTO tblCableNoFormatDetail VALUES (1, 'Other', '%SRC_PIN%', NULL, 'XX', 1), (2, 'Std', '', NULL, 'XX', 2);", db);

            Assert.Equal(new[] { 0, 0, 0 }, new[] { res.ConductorsImported, res.SalesDetailImported, res.CablNOFormatDetailImported });
            Assert.Equal(0, Load<CableConductorsCollection>(db).Count);
            Assert.Equal(0, Load<SalesRowDataCollection>(db).Count);
            Assert.Equal(0, Load<CableNoFormatDetailCollection>(db).Count);
        }

        /// <summary>A project info row already in the new file is the one sales rows point to; an empty summary field keeps its value.</summary>
        [Fact]
        public void ExistingProjectInfoIsKept()
        {
            Guid key = Guid.NewGuid();
            // The second argument runs after the schema, so the new file already holds a project
            // info row under a known key.
            string db = TestDatabase.Create("ProjectFile.sql", "INSERT INTO ProjectInfo (ProejctInfoGUID, Name, Creator) VALUES ('" + key + "', 'Old name', 'Bob');");
            // The old summary's Creator is emptied to show that an empty field does not overwrite
            // the stored value.
            Import(FullOldProject + "UPDATE tblProjectSummary SET Creator = '';", db);

            ProjectInfo info = Assert.Single(Load<ProjectInfoCollection>(db).Cast<ProjectInfo>());
            // The existing row is updated, not replaced: its key stays, Name takes the imported
            // value, the empty Creator leaves the stored one, and every sales master points at
            // this key.
            Assert.Equal(key, info.ProejctInfoGUID);
            Assert.Equal("Hall", info.Name);
            Assert.Equal("Bob", info.Creator);
            Assert.All(Load<SalesMasterDataCollection>(db).Cast<SalesMasterData>(), m => Assert.Equal(key, m.ProjectID));
        }

        /// <summary>The result text gives one line per count, in declared order.</summary>
        [Fact]
        public void ResultTextListsCountsInOrder()
        {
            // Only two counts are set; the other twelve are printed with their default value.
            string[] lines = new ImportReturnResults { CablesImported = 3, TodoListImported = 2 }.ToString()
                .Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

            // Each line is "name = value", so splitting on " = " yields the names, which must list
            // all fourteen counters in this order, PrefsImported included.
            Assert.Equal(new[] { "CablesImported", "ConductorsImported", "SystemsImported", "BOMMasterImported", "BOMDetailImported", "NamedPathsImported",
                "SalesMasterImported", "SalesDetailImported", "CablNOFormatImported", "CablNOFormatDetailImported", "DiscrepencyReportImported",
                "ProjectDataImported", "PrefsImported", "TodoListImported" }, lines.Select(l => l.Split(" = ")[0]));
            Assert.Equal("CablesImported = 3", lines[0]);
            // Index 13 is the last of the fourteen lines.
            Assert.Equal("TodoListImported = 2", lines[13]);
        }

        /// <summary>
        /// Builds an old-format database from OldProject.sql plus oldSql and imports it into the
        /// existing file newName. The progress events are static, so the handlers are added for
        /// this call only and removed in finally, even when the import throws, so no later import
        /// appends to these lists.
        /// </summary>
        private ImportReturnResults Import(string oldSql, string newName)
        {
            string oldName = TestDatabase.Create("OldProject.sql", oldSql);
            DALSyncProgressHandler onGross = (sender, e) => gross.Add(e.Message);
            DALSyncProgressHandler onFine = (sender, e) => fine.Add(e.Message);
            ImportFromOldProject.ImportProgressGross += onGross;
            ImportFromOldProject.ImportProgressFine += onFine;
            try
            {
                // Each connection is passed by name only; TestDatabase.Create has already
                // registered that name with its connection string.
                return ImportFromOldProject.ImportOld(new esConnectionElement { Name = newName }, new esConnectionElement { Name = oldName });
            }
            finally
            {
                ImportFromOldProject.ImportProgressGross -= onGross;
                ImportFromOldProject.ImportProgressFine -= onFine;
            }
        }

        /// <summary>
        /// Loads every row of one table from the named database into a new collection; LoadAll's
        /// result is ignored, so an empty table simply gives an empty collection.
        /// </summary>
        private static T Load<T>(string name) where T : esEntityCollection, new()
        {
            T collection = new T();
            collection.es.Connection.Name = name;
            collection.LoadAll();
            return collection;
        }
    }
}
