/*
 * Holds the record counts from a project import, one integer counter for each kind of data, and
 * formats them as text. Callers set the counters; nothing in this class adds to them or checks
 * them.
 */
namespace AldaVio.ProjectImportTool
{
    public class ImportReturnResults
    {
        /// <summary>
        /// Each counter is an auto-property with a public setter, so it starts at 0 and takes any
        /// int value, negatives included.
        /// </summary>
        public int CablesImported { get; set; }

        public int ConductorsImported { get; set; }

        public int SystemsImported { get; set; }

        public int BOMMasterImported { get; set; }

        public int BOMDetailImported { get; set; }

        public int NamedPathsImported { get; set; }

        public int SalesMasterImported { get; set; }

        public int SalesDetailImported { get; set; }

        /*Cable No Format Master Data*/
        public int CablNOFormatImported { get; set; }
        /*Cable No Format Detail Data*/
        public int CablNOFormatDetailImported { get; set; }

        /*Discrepancy Report Detail Data*/
        public int DiscrepencyReportImported { get; set; }

        /*Project Master*/
        public int ProjectDataImported { get; set; }

        public int PrefsImported { get; set; }

        public int TodoListImported { get; set; }

        /// <summary>
        /// Gives one "Name = value" line per counter, each ended by Environment.NewLine, so the
        /// text ends with a line break.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder Sb = new System.Text.StringBuilder();
            // The labels are literal strings, not taken from the property names, so renaming a
            // property leaves its label unchanged. The lines follow the order the properties are
            // declared in.
            Sb.AppendLine("CablesImported = " + CablesImported.ToString());
            Sb.AppendLine("ConductorsImported = " + ConductorsImported.ToString());
            Sb.AppendLine("SystemsImported = " + SystemsImported.ToString()); 
            Sb.AppendLine("BOMMasterImported = " + BOMMasterImported.ToString());
            Sb.AppendLine("BOMDetailImported = " + BOMDetailImported.ToString());
            Sb.AppendLine("NamedPathsImported = " + NamedPathsImported.ToString());
            Sb.AppendLine("SalesMasterImported = " + SalesMasterImported.ToString());
            Sb.AppendLine("SalesDetailImported = " + SalesDetailImported.ToString());
            Sb.AppendLine("CablNOFormatImported = " + CablNOFormatImported.ToString());
            Sb.AppendLine("CablNOFormatDetailImported = " + CablNOFormatDetailImported.ToString());
            Sb.AppendLine("DiscrepencyReportImported = " + DiscrepencyReportImported.ToString());
            Sb.AppendLine("ProjectDataImported = " + ProjectDataImported.ToString());
            Sb.AppendLine("PrefsImported = " + PrefsImported.ToString());
            Sb.AppendLine("TodoListImported = " + TodoListImported.ToString());
            return Sb.ToString();
        }


    }
}
