/*
 * Copies the contents of an old project database into a new project file through EntitySpaces
 * collections. A single static method works table by table: it loads every row of an old table,
 * adds a matching new row per old row, copies values across, and saves the new collection before
 * moving on. Some steps rename or rebuild values, such as system names, cable number format fields
 * and their patterns. Others link child rows to parents saved in an earlier step by querying the
 * new file, so masters, cables and formats must be saved before their dependants are copied. Two
 * static events report coarse per-step progress and fine per-row progress, and a results object
 * collects the row counts of each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.OldProject.DAL;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectImportTool
{
    /// <summary>
    /// Has no instance state: the entry point and both progress events are static, so every
    /// subscriber sees the progress of every import run.
    /// </summary>
    public class ImportFromOldProject
    {
        /// <summary>
        /// Raised once per import step, with a total of 10, the step index and a caption, and once
        /// more at the end with index 0 and "Done". The sender is always null.
        /// </summary>
        public static event DALSyncProgressHandler ImportProgressGross;
        /// <summary>
        /// Raised once per copied row, with the old table's row count as the total and the
        /// zero-based index of the row being copied. At the end it is also raised with "Done",
        /// using the coarse step total of 10.
        /// </summary>
        public static event DALSyncProgressHandler ImportProgressFine;


        /// <summary>
        /// Reads from the database named by OldConnection and writes to the one named by
        /// NewConnection, then returns the number of rows written per table. Each collection is
        /// bound to its database by setting its connection name before it loads or saves. The first
        /// row of the old revision, preferences and (for revision 5) project summary tables is
        /// indexed directly, so those tables must each hold at least one row.
        /// </summary>
        public static ImportReturnResults ImportOld(esConnectionElement NewConnection, esConnectionElement OldConnection)
        {
            TblRevisionNoCollection rvnc = new TblRevisionNoCollection();
            rvnc.es.Connection.Name = OldConnection.Name;
            rvnc.LoadAll();
            // A null major revision counts as 4. Only the value 5 changes behaviour, by enabling
            // the discrepancy report and project summary steps further down.
            int revision = rvnc[0].MajorRev ?? 4;

            // Matches the revision 5 run: Starting Import takes index 0 and the later steps take 1
            // to 10, so To Do List reports 10 of 10. For other revisions the two revision 5 steps
            // are skipped and To Do List reports 8 of 10.
            int grossCount = 10;
            int grossProgress = 0;
            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Starting Import"));
            }

            ImportReturnResults res = new ImportReturnResults();

            // Shared row counter for the fine events. Each step resets it to 0 and then stores it
            // in the results as that step's count.
            int progress = 0;

            // Only the first preferences row is used, and only for the delimiter placed inside
            // imported system names.
            TblProjectPrefsCollection oldprefs = new TblProjectPrefsCollection();
            oldprefs.es.Connection.Name = OldConnection.Name;
            oldprefs.LoadAll();

            // Loaded from the new file so that imported rows can reference its first project info
            // row and, for revision 5, so that row can be updated with the old project summary.
            ProjectInfoCollection nprojinfos = new ProjectInfoCollection();
            nprojinfos.es.Connection.Name = NewConnection.Name;
            nprojinfos.LoadAll();

            // The sales rows and the project summary are written into the first project info row,
            // so one is created and saved when the new file has none.
            if (nprojinfos.Count == 0)
            {
                nprojinfos.AddNew();
                nprojinfos.Save();
            }

            // copy SysNames
            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing SysNames"));
            }

            // Systems are copied field by field rather than through the column metadata loop used
            // by most later steps, so a column not listed here is not carried across.
            SystemsCollection nsyses = new SystemsCollection();
            nsyses.es.Connection.Name = NewConnection.Name;

            TblSystemsCollection tsysColl = new TblSystemsCollection();
            tsysColl.es.Connection.Name = OldConnection.Name;
            tsysColl.LoadAll();
            foreach (TblSystems tsys in tsysColl)
            {
                Systems nsys = nsyses.AddNew();
                nsys.Alias = tsys.Alias;
                nsys.CurrentProjectRevision = tsys.CurrentProjectRevision;
                nsys.Elevation = tsys.Elevation;
                nsys.Location = tsys.Location;
                nsys.Manufacturer = tsys.Manufacturer;
                nsys.EquipmentName = tsys.EquipmentName;
                nsys.EquipID = tsys.EquipID;
                nsys.IsSequencial = tsys.IsSequencial;
                nsys.Conflict = tsys.Conflict;
                nsys.DateAdded = tsys.DateAdded;
                // Builds the new system name from the old name, the preferences delimiter and the
                // old number. For example, name "CAM", delimiter "-" and number 3 give "CAM-3". A
                // null part becomes an empty string under String.Format.
                nsys.Sysname = String.Format("{0}{1}{2}", tsys.Sysname, oldprefs[0].SysNameDelim, tsys.SysNum);
                nsys.User1 = tsys.User1;
                nsys.User2 = tsys.User2;
                nsys.User3 = tsys.User3;
                nsys.User4 = tsys.User4;
                if (ImportProgressFine != null)
                {
                    // The index is reported before it is incremented, so for 5 systems the fine
                    // events carry 0 to 4, and the count saved afterwards is 5.
                    ImportProgressFine(null, new DALProgressEventArgs(tsysColl.Count, progress, "Importing Systems"));
                }
                progress++;
            }

            // Saved once, after every new system row has been added, so nothing reaches the new
            // file until the whole table has been copied.
            nsyses.Save();
            res.SystemsImported = progress;

            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Cables"));
            }

            progress = 0;

            // copy cables
            CablesCollection ncables = new CablesCollection();
            ncables.es.Connection.Name = NewConnection.Name;
            TblCablesCollection tcables = new TblCablesCollection();
            tcables.es.Connection.Name = OldConnection.Name;
            tcables.LoadAll();
            foreach (TblCables tc in tcables)
            {
                Cables nc = ncables.AddNew();

                // Copies every column by property name, primary key columns included, so the new
                // cable rows keep the old cable ID values. The conductor step later relies on that
                // ID to find its cable.
                foreach (esColumnMetadata col in tc.es.Meta.Columns)
                {
                    nc.SetColumn(col.PropertyName, tc.GetColumn(col.PropertyName));
                }
                
                // Set after the column loop, so these two explicit assignments override whatever
                // the loop wrote to the same properties.
                nc.Integrator = tc.INTEGRATOR;
                nc.Sheet = tc.Sheet;


                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(tcables.Count, progress, "Importing Cables"));
                }
                progress++;
            }

            // This collection is reused later for the conductor lookup, which requeries it against
            // the new file, so these cables must already be saved at that point.
            ncables.Save();
            res.CablesImported = progress;

            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Named Paths"));
            }

            progress = 0;

            // copy named paths
            NamedPathsCollection namedpths = new NamedPathsCollection();
            namedpths.es.Connection.Name = NewConnection.Name;
            TblNamedPathsCollection tnamedpths = new TblNamedPathsCollection();
            tnamedpths.es.Connection.Name = OldConnection.Name;
            tnamedpths.LoadAll();
            foreach (TblNamedPaths op in tnamedpths)
            {
                NamedPaths np = namedpths.AddNew();
                foreach (esColumnMetadata col in op.es.Meta.Columns)
                {
                    // Key columns are skipped here, unlike in the cable copy, so the new named
                    // path rows do not take the old primary key values.
                    if (!col.IsInPrimaryKey)
                    {
                        np.SetColumn(col.PropertyName, op.GetColumn(col.PropertyName));
                    }
                }
                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(tnamedpths.Count, progress, "Importing Named Paths"));
                }
                progress++;
            }

            namedpths.Save();
            res.NamedPathsImported = progress;

            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Sales Data"));
            }

            progress = 0;

            // copy sales data
            SalesMasterDataCollection masterdata = new SalesMasterDataCollection();
            masterdata.es.Connection.Name = NewConnection.Name;
            
            TblPPISalesCollection opsaleMasterc = new TblPPISalesCollection();
            opsaleMasterc.es.Connection.Name = OldConnection.Name;
            // Any exception while loading the old sales master table counts as "no sales data".
            // Both the sales master and sales row steps are then skipped and their counts in the
            // results are left unset. Loading the sales row table is not guarded the same way.
            bool salesFound = true;
            try
            {
                opsaleMasterc.LoadAll();
            }
            catch
            {
                salesFound = false; // don't copy if not found
            }

            if (salesFound)
            {
                foreach (TblPPISales opsm in opsaleMasterc)
                {
                    SalesMasterData nsaleMaster = masterdata.AddNew();
                    // Every imported sales master is attached to the first project info row of the
                    // new file, which is the row that is guaranteed to exist.
                    nsaleMaster.ProjectID = nprojinfos[0].ProejctInfoGUID;

                    foreach (esColumnMetadata col in opsm.es.Meta.Columns)
                    {
                        // Matched on the column name rather than the property name. The related
                        // project number is reset to "0" instead of keeping the old value. Every
                        // other column is copied, primary keys included.
                        if (col.Name == "RelatedProjectNo")
                        {
                            nsaleMaster.RelatedProjectNo = "0";
                        }
                        else
                        {
                            nsaleMaster.SetColumn(col.PropertyName, opsm.GetColumn(col.PropertyName));
                        }
                    }

                    if (ImportProgressFine != null)
                    {
                        ImportProgressFine(null, new DALProgressEventArgs(opsaleMasterc.Count, progress, "Importing Sales Data Master"));
                    }
                    progress++;
                }

                // Must come before the row copy, because each sales row finds its master by
                // querying the saved masters in the new file.
                masterdata.Save();
                res.SalesMasterImported = progress;

                progress = 0;

                // detail data
                SalesRowDataCollection salerowc = new SalesRowDataCollection();
                salerowc.es.Connection.Name = NewConnection.Name;
                TblPPISalesRowDataCollection opsaleRowc = new TblPPISalesRowDataCollection();
                opsaleRowc.es.Connection.Name = OldConnection.Name;

                opsaleRowc.LoadAll();
                foreach (TblPPISalesRowData oprow in opsaleRowc)
                {
                    // A row is linked to a master by DocNo, found by querying the masters saved
                    // just before. If DocNo matches several masters, the first one loaded wins. A
                    // row with no matching master is skipped and is not counted.
                    masterdata.QueryReset();
                    masterdata.Query.Where(masterdata.Query.DocNo == oprow.DocNo);
                    if (masterdata.Query.Load())
                    {
                        SalesRowData nsaleRowData = salerowc.AddNew();
                        // The new row takes the master's new GUID as its foreign key. The old
                        // row's own key columns are not copied.
                        nsaleRowData.FKMaster = masterdata[0].SalesMasterGUID;

                        foreach (esColumnMetadata col in oprow.es.Meta.Columns)
                        {
                            if (!col.IsInPrimaryKey)
                            {
                                nsaleRowData.SetColumn(col.PropertyName, oprow.GetColumn(col.PropertyName));
                            }
                        }

                        if (ImportProgressFine != null)
                        {
                            // The total is the number of old rows, but skipped rows do not advance
                            // progress. If 10 rows load and 2 have no master, the last event
                            // reports index 7 of 10 and the count is 8.
                            ImportProgressFine(null, new DALProgressEventArgs(opsaleRowc.Count, progress, "Importing Sales Data Rows"));
                        }
                        progress++;
                    }
                }

                salerowc.Save();
                res.SalesDetailImported = progress;
            }

            // copy BOM
            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing BOM"));
            }

            progress = 0;

            // BOM masters and details are both copied in one coarse step. Every column is copied
            // as is, keys included, so any link between them relies on the copied key values and
            // not on a lookup.
            BOMMasterCollection bommaster = new BOMMasterCollection();
            bommaster.es.Connection.Name = NewConnection.Name;

            TblBOMMasterCollection opmaster = new TblBOMMasterCollection();
            opmaster.es.Connection.Name = OldConnection.Name;
            opmaster.LoadAll();
            foreach (TblBOMMaster op in opmaster)
            {
                BOMMaster nbom = bommaster.AddNew();

                foreach (esColumnMetadata col in op.es.Meta.Columns)
                {
                    nbom.SetColumn(col.PropertyName, op.GetColumn(col.PropertyName));
                }

                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(opmaster.Count, progress, "Importing BOM Master"));
                }
                progress++;
            }

            // BOM master count is stored here. The shared counter is reset next, so the detail
            // count starts again from 0.
            bommaster.Save();
            res.BOMMasterImported = progress;

            progress = 0;

            BOMDetailCollection bomdetail = new BOMDetailCollection();
            bomdetail.es.Connection.Name = NewConnection.Name;

            TblBOMCollection opbomc = new TblBOMCollection();
            opbomc.es.Connection.Name = OldConnection.Name;

            opbomc.LoadAll();
            foreach (TblBOM oprow in opbomc)
            {
                BOMDetail nbom = bomdetail.AddNew();

                foreach (esColumnMetadata col in oprow.es.Meta.Columns)
                {
                    nbom.SetColumn(col.PropertyName, oprow.GetColumn(col.PropertyName));
                }

                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(opbomc.Count, progress, "Importing BOM Detail"));
                }
                progress++;
            }

            // Unlike sales rows and conductors, every BOM detail row is written, whether or not a
            // matching master was imported.
            bomdetail.Save();
            res.BOMDetailImported = progress;


            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Cable Number Formats"));
            }

            progress = 0;

            // cable no formats
            CableNoFormatMasterCollection cableNoFormMasterc = new CableNoFormatMasterCollection();
            cableNoFormMasterc.es.Connection.Name = NewConnection.Name;

            TblCableNoFormatMasterCollection tbllnom = new TblCableNoFormatMasterCollection();
            tbllnom.es.Connection.Name = OldConnection.Name;
            tbllnom.LoadAll();
            foreach (TblCableNoFormatMaster opnom in tbllnom)
            {
                // Format masters copy every column, including the format name that the detail step
                // matches on.
                CableNoFormatMaster nnom = cableNoFormMasterc.AddNew();

                foreach (esColumnMetadata col in opnom.es.Meta.Columns)
                {
                    nnom.SetColumn(col.PropertyName, opnom.GetColumn(col.PropertyName));
                }

                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(tbllnom.Count, progress, "Importing Cable Number Format"));
                }
                progress++;
            }
            
            // Saved before the detail loop, which looks up each detail's master in the new file by
            // format name.
            cableNoFormMasterc.Save();
            res.CablNOFormatImported = progress;

            progress = 0;

            CableNoFormatDetailCollection cablenoDetailc = new CableNoFormatDetailCollection();
            cablenoDetailc.es.Connection.Name = NewConnection.Name;

            TblCableNoFormatDetailCollection tlnfdc = new TblCableNoFormatDetailCollection();
            tlnfdc.es.Connection.Name = OldConnection.Name;
            tlnfdc.LoadAll();

            // A detail row is written only when a master with the same format name exists and the
            // old Field value is not empty. Rows that fail either test are skipped and not
            // counted, while the fine total stays the old row count.
            foreach (TblCableNoFormatDetail opnfd in tlnfdc)
            {
                // first the format
                cableNoFormMasterc.QueryReset();
                cableNoFormMasterc.Query.Where(cableNoFormMasterc.Query.FormatName == opnfd.CableFormat);
                if (cableNoFormMasterc.Query.Load())
                {
                    // use format field 
                    if (!string.IsNullOrEmpty(opnfd.Field))
                    {
                        CableNoFormatDetail nnfd = cablenoDetailc.AddNew();
                        // When several masters share a format name, the first one loaded supplies
                        // the GUID.
                        nnfd.FKCableFormatMaster = cableNoFormMasterc[0].FormatGUID;

                        // Strips every percent sign before mapping. For example, "%DEST_ALIAS%"
                        // becomes "DEST_ALIAS" and then "DESTALIAS". Unlisted values keep their
                        // text minus the percent signs.
                        string newField = opnfd.Field.Replace("%", "");
                        // This match ignores case, as the SeqOn match below does.
                        switch (newField.ToUpper())
                        {
                            // Underscore-only renames keep the input's own case, so "%dest_pin%"
                            // becomes "destpin". Cases that assign a fixed name always produce
                            // upper case.
                            case "SIGNALTYPE_PREFIX":
                                newField = newField.Replace("_", "");
                                break;
                            // The signal type field passes through unchanged apart from the
                            // percent signs already removed.
                            case "SIGNALTYPE":
                                break;
                            case "DEST_ALIAS":
                                newField = newField.Replace("_", "");
                                break;
                            case "DEST_LOCATION":
                                newField = newField.Replace("_", "");
                                break;
                            case "DEST_PIN":
                                newField = newField.Replace("_", "");
                                break;
                            case "DEST_SYSTEM":
                                newField = newField.Replace("_", "");
                                break;
                            // Source fields are renamed with the full word SOURCE instead of just
                            // losing the underscore, for example "SRC_PIN" becomes "SOURCEPIN".
                            case "SRC_ALIAS":
                                newField = "SOURCEALIAS";
                                break;
                            case "SRC_LOCATION":
                                newField = "SOURCELOCATION";
                                break;
                            case "SRC_PIN":
                                newField = "SOURCEPIN";
                                break;
                            case "SRC_SYSTEM":
                                newField = "SOURCESYSTEM";
                                break;
                            // Static text becomes the STRING field. Its old format value is later
                            // copied verbatim instead of being turned into a character pattern.
                            case "STATIC_TEXT":
                                newField = "STRING";
                                break;
                            case "NUMBER":
                                // Numbering is the only field that carries a sequence-on value.
                                // For any other field the new row's SeqOn is left unset.
                                newField = "NUMERICSEQUENCE";
                                // need to copy the seq on it
                                if( !string.IsNullOrEmpty(opnfd.SeqOn) )
                                {
                                    // Uses the same percent stripping and renaming as the field
                                    // mapping above, but has no cases for static text, number or
                                    // core number, so those names pass through with only the
                                    // percent signs removed.
                                    string seqon = opnfd.SeqOn.Replace("%", "");
                                    switch(seqon.ToUpper())
                                    {
                                        case "SIGNALTYPE_PREFIX":
                                            seqon = seqon.Replace("_", "");
                                            break;
                                        case "SIGNALTYPE":
                                            break;
                                        case "DEST_ALIAS":
                                            seqon = seqon.Replace("_", "");
                                            break;
                                        case "DEST_LOCATION":
                                            seqon = seqon.Replace("_", "");
                                            break;
                                        case "DEST_PIN":
                                            seqon = seqon.Replace("_", "");
                                            break;
                                        case "DEST_SYSTEM":
                                            seqon = seqon.Replace("_", "");
                                            break;
                                        case "SRC_ALIAS":
                                            seqon = "SOURCEALIAS";
                                            break;
                                        case "SRC_LOCATION":
                                            seqon = "SOURCELOCATION";
                                            break;
                                        case "SRC_PIN":
                                            seqon = "SOURCEPIN";
                                            break;
                                        case "SRC_SYSTEM":
                                            seqon = "SOURCESYSTEM";
                                            break;
                                    }
                                    nnfd.SeqOn = seqon;
                                }
                                break;
                            // The cable type core number field becomes MULTICOREDATA, which later
                            // gets an unbounded pattern instead of a length-limited one.
                            case "CABLETYPE_CORE_NUMBER":
                                newField = "MULTICOREDATA";
                                break;
                        }
                    

                        // set the Format RegEx
                        if (!string.IsNullOrEmpty(opnfd.Format))
                        {
                            // A '>' anywhere in the old format selects upper-case-only patterns.
                            // Only the MULTICOREDATA and default branches use it.
                            bool upperCaseOnly = opnfd.Format.Contains(">");
                            // The length is the whole old format string, marker characters
                            // included. For example, ">AAA" gives 4 and, for a destination alias,
                            // the pattern "[0-9A-Z_\-\,\&]{0,4}".
                            int len = opnfd.Format.Length;
                            if (newField == "STRING")
                            {
                                // These comparisons are case-sensitive, but STRING,
                                // NUMERICSEQUENCE and MULTICOREDATA are only ever produced as
                                // fixed upper-case values by the switch, so they match.
                                nnfd.Format = opnfd.Format;
                            }
                            else if (newField == "NUMERICSEQUENCE")
                            {
                                // A numeric sequence needs one digit at least and as many digits
                                // as the old format has characters. For example, "000" becomes
                                // "\d{1,3}".
                                nnfd.Format = @"\d{1," + len + "}";
                            }
                            else if (newField == "MULTICOREDATA")
                            {
                                if (upperCaseOnly)
                                {
                                    // The core number patterns have no length limit and also allow
                                    // spaces and slashes, which the default patterns do not.
                                    nnfd.Format = @"[0-9A-Z_\-\,\& /]*";
                                }
                                else
                                {
                                    nnfd.Format = @"[a-zA-Z0-9_\-\,\& /]*";
                                }
                            }
                            else // perform all others
                            {
                                // Every other field, renamed or unlisted, gets a letter, digit and
                                // punctuation class that may be empty and may be at most as long
                                // as the old format.
                                if (upperCaseOnly)
                                {
                                    nnfd.Format = @"[0-9A-Z_\-\,\&]{0," + len + "}";
                                }
                                else
                                {
                                    nnfd.Format = @"[a-zA-Z0-9_\-\,\&]{0," + len + "}";
                                }
                            }
                        }
                        // Assigned after the pattern has been chosen, because the branches above
                        // compare against the mapped name held in newField.
                        nnfd.Field = newField;

                        nnfd.Order = opnfd.Order;

                        if (ImportProgressFine != null)
                        {
                            ImportProgressFine(null, new DALProgressEventArgs(tlnfdc.Count, progress, "Importing Cable Number Format Details"));
                        }

                        progress++;
                    }
                }


            }

            // The count stored here covers only the details that were written, not every old
            // detail row that was loaded.
            cablenoDetailc.Save();
            res.CablNOFormatDetailImported = progress;

            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Coductors"));
            }

            progress = 0;

            // copy cable conductors
            CableConductorsCollection cablecond = new CableConductorsCollection();

            cablecond.es.Connection.Name = NewConnection.Name;

            TblCableConductorsCollection opcondc = new TblCableConductorsCollection();
            opcondc.es.Connection.Name = OldConnection.Name;
            opcondc.LoadAll();
            foreach (TblCableConductors opc in opcondc)
            {
                // Conductors find their new cable through the CableID that was copied into the
                // saved cables. They store that cable's CableGUID in place of the old ID.
                // Conductors with no matching cable are skipped and not counted.
                ncables.QueryReset();
                ncables.Query.Where(ncables.Query.CableID == opc.CableID );
                if (ncables.Query.Load())
                {
                    CableConductors nc = cablecond.AddNew();
                    foreach (esColumnMetadata col in opc.es.Meta.Columns)
                    {
                        // The CableID check comes before the key check, so the cable reference is
                        // replaced with the new cable's GUID even when CableID is part of the
                        // primary key. The conductor's other key columns are not copied.
                        if (col.Name == "CableID")
                        {
                            nc.CableID = ncables[0].CableGUID;
                        }
                        else if (!col.IsInPrimaryKey)
                        {
                            nc.SetColumn(col.PropertyName, opc.GetColumn(col.PropertyName));
                        }
                    }

                    if (ImportProgressFine != null)
                    {
                        ImportProgressFine(null, new DALProgressEventArgs(opcondc.Count, progress, "Importing Conductor Data"));
                    }
                    progress++;
                }
            }

            // Saved once after the loop, so a failure while loading or copying any conductor
            // leaves no conductor rows written for this step.
            cablecond.Save();
            res.ConductorsImported = progress;

            // Discrepancy reports and the project summary are imported only when the old major
            // revision is 5. For any other revision their counts in the results stay unset and the
            // project info row is not touched.
            if (revision == 5)
            {
                if (ImportProgressGross != null)
                {
                    ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Discrepency Reports"));
                }

                progress = 0;

                // copy discrepancy reports
                DiscrepancyReportCollection discrepc = new DiscrepancyReportCollection();
                discrepc.es.Connection.Name = NewConnection.Name;

                TblDiscrepancyReportCollection opdiscrc = new TblDiscrepancyReportCollection();
                opdiscrc.es.Connection.Name = OldConnection.Name;
                opdiscrc.LoadAll();
                foreach (TblDiscrepancyReport opd in opdiscrc)
                {
                    DiscrepancyReport nd = discrepc.AddNew();

                    foreach (esColumnMetadata col in opd.es.Meta.Columns)
                    {
                        // Every discrepancy report column is copied, keys included, with no lookup
                        // against other imported tables.
                        nd.SetColumn(col.PropertyName, opd.GetColumn(col.PropertyName));
                    }

                    if (ImportProgressFine != null)
                    {
                        ImportProgressFine(null, new DALProgressEventArgs(opdiscrc.Count, progress, "Importing Discrepency Report Data"));
                    }
                    progress++;
                }

                discrepc.Save();
                res.DiscrepencyReportImported = progress;


                if (ImportProgressGross != null)
                {
                    ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing Project Data"));
                }

                progress = 0;

                TblProjectSummaryCollection projectsummaryc = new TblProjectSummaryCollection();
                projectsummaryc.es.Connection.Name = OldConnection.Name;
                projectsummaryc.LoadAll();

                // Each field is taken from the first project summary row only when that value is
                // not null or empty. Otherwise the new project info keeps its current value, so
                // blank old values never clear existing ones.
                nprojinfos[0].Creator = !string.IsNullOrEmpty(projectsummaryc[0].Creator) ? projectsummaryc[0].Creator : nprojinfos[0].Creator;
                nprojinfos[0].User1 = !string.IsNullOrEmpty(projectsummaryc[0].User1) ? projectsummaryc[0].User1 : nprojinfos[0].User1;
                nprojinfos[0].User2 = !string.IsNullOrEmpty(projectsummaryc[0].User2) ? projectsummaryc[0].User2 : nprojinfos[0].User2;
                nprojinfos[0].User3 = !string.IsNullOrEmpty(projectsummaryc[0].User3) ? projectsummaryc[0].User3 : nprojinfos[0].User3;
                nprojinfos[0].User4 = !string.IsNullOrEmpty(projectsummaryc[0].User4) ? projectsummaryc[0].User4 : nprojinfos[0].User4;
                
                nprojinfos[0].Name = !string.IsNullOrEmpty(projectsummaryc[0].Name) ? projectsummaryc[0].Name : nprojinfos[0].Name;
                nprojinfos[0].Description = !string.IsNullOrEmpty(projectsummaryc[0].Description) ? projectsummaryc[0].Description : nprojinfos[0].Description;

                // Saves the whole project info collection, including the row that may have been
                // created at the start when the new file had none.
                nprojinfos.Save();
                // Set to 1 because one project info row is updated, however many summary rows were
                // loaded.
                res.ProjectDataImported = 1;
            }

            if (ImportProgressGross != null)
            {
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, grossProgress++, "Importing To Do List"));
            }

            progress = 0;

            // copy todo list
            TodoListCollection todoc = new TodoListCollection();
            todoc.es.Connection.Name = NewConnection.Name;

            TblTodoCollection optodoc = new TblTodoCollection();
            optodoc.es.Connection.Name = OldConnection.Name;
            optodoc.LoadAll();
            // To do rows are copied column for column, keys included, and do not depend on the
            // revision.
            foreach (TblTodo to in optodoc)
            {
                TodoList nt = todoc.AddNew();

                foreach (esColumnMetadata col in to.es.Meta.Columns)
                {
                    nt.SetColumn(col.PropertyName, to.GetColumn(col.PropertyName));
                }

                if (ImportProgressFine != null)
                {
                    ImportProgressFine(null, new DALProgressEventArgs(optodoc.Count, progress, "Importing Todo List Data"));
                }
                progress++;
            }

            todoc.Save();

            res.TodoListImported = progress;

            if (ImportProgressGross != null)
            {
                // The final event reports index 0 of 10, not 10 of 10, so a listener that shows
                // the index as a fraction sees it drop back to zero on completion.
                ImportProgressGross(null, new DALProgressEventArgs(grossCount, 0, "Done"));
            }

            if (ImportProgressFine != null)
            {
                // The fine listener is also given the coarse step total of 10 here, not a row
                // count.
                ImportProgressFine(null, new DALProgressEventArgs(grossCount, 0, "Done"));
            }

            // Counts for steps that were skipped, such as sales when its table failed to load or
            // the revision 5 steps, keep the default values of the results object.
            return res;
        }
    }
}
