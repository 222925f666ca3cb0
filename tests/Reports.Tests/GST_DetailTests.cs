/*
 * Renders GST_Detail over an in-memory GSTDetailRpt table registered as DsGST, then checks the
 * printed pages band by band. AddRow builds rows whose date, transaction and document values are
 * fixed, and Render sets the header properties before registering the data and rendering. Lines
 * joins each band's texts with " | ", and Cells finds the one band whose texts all link to a given
 * ledger number. The facts cover page numbering across a page break, grouping into regular and
 * simplified sections, the optional parts of the description, the drill-down tags and empty
 * values.
 */
namespace Reports.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Stimulsoft.Report.Components;
    using Xunit;

    public class GST_DetailTests
    {
        /// <summary>
        /// {0} takes the page number and {1} the page count. The dates are FromDate and ToDate as
        /// dd/MM/yy, so 2026-07-01 shows as 01/07/26.
        /// </summary>
        private const string PageHeader = "Acme Trading | GST Detail | 01/07/26 To 30/09/26 | Page : {0} of {1} | Date | ID | Src | Description | Amount | Tax | Gross Amount | TI";

        private static readonly string NewLine = Environment.NewLine;

        private static DataTable NewTable()
        {
            // The report's rows are found by the table name GSTDetailRpt inside the DataSet that
            // Render registers as DsGST.
            DataTable table = new DataSet("DsGST").Tables.Add("GSTDetailRpt");
            // Every column is typed object so that any value, null included, fits. The column
            // order must match the order of AddRow's values.
            foreach (string column in "LedgerNo TransactionId TransactionDate DocumentTypeId DocumentTypeShortName GSTCatId TaxId TaxCode TaxDescription Amount GSTAmount TotalAmount JournalMemo TaxInclusive EntityName Memo IsSimplifiedTax".Split(' '))
                table.Columns.Add(column, typeof(object));
            return table;
        }

        private static void AddRow(DataTable table, int category, int taxId, string taxCode, decimal amount, decimal tax, bool simplified = false, bool inclusive = false, string ledgerNo = "PI-1")
        {
            // Date, transaction 501 and document type 2 "PI" are fixed, and TotalAmount is amount
            // + tax: 1234.50 and 74.07 give 1308.57. JournalMemo, EntityName and Memo start as
            // null.
            table.Rows.Add(ledgerNo, 501, new DateTime(2026, 7, 3), 2, "PI", category, taxId, taxCode, taxCode + " rate", amount, tax, amount + tax, null, inclusive, null, null, simplified);
        }

        private static GST_Detail Render(DataTable table, bool includeEntityName = false, bool includeJournalMemo = false)
        {
            GST_Detail report = new GST_Detail();
            report.CompanyName = "Acme Trading";
            report.FromDate = new DateTime(2026, 7, 1);
            report.ToDate = new DateTime(2026, 9, 30);
            report.IncludeEntityName = includeEntityName;
            report.IncludeJournalMemo = includeJournalMemo;
            report.RegData("DsGST", table.DataSet);
            report.Render();
            return report;
        }

        private static List<string> Lines(StiPage page)
        {
            // Each band becomes one line of its texts joined by " | ", so an empty text still
            // keeps its separators, as in " |  | " for a blank description.
            return page.Components.Cast<StiBand>().Select(band => string.Join(" | ", band.Components.Cast<StiSimpleText>().Select(text => text.TextValue))).ToList();
        }

        private static List<StiSimpleText> Cells(GST_Detail report, string ledgerNo)
        {
            // Single throws unless exactly one band on all pages has texts that all link to
            // ledgerNo, so ledger numbers must be unique within a test.
            return report.RenderedPages.SelectMany(page => page.Components).Cast<StiBand>()
                .Select(band => band.Components.Cast<StiSimpleText>().ToList())
                .Single(texts => texts.Count > 0 && texts.All(text => Equals(text.HyperlinkValue, ledgerNo)));
        }

        [Fact]
        public void PageHeaderNumbersEveryPage()
        {
            // A table with no rows still prints one page holding only the page header, numbered 1
            // of 1.
            GST_Detail empty = Render(NewTable());
            Assert.Equal(new[] { string.Format(PageHeader, 1, 1) }, Lines(Assert.Single(empty.RenderedPages)));

            DataTable table = NewTable();
            // Sixty rows overflow the first page, so the headers must read 1 of 2 and 2 of 2. The
            // TX total, 60 × 10.00 = 600.00 with 60.00 tax and 660.00 gross, falls on the second
            // page.
            for (int row = 0; row < 60; row++)
                AddRow(table, 1, 1, "TX", 10m, 1m);
            GST_Detail report = Render(table);
            Assert.Equal(2, report.RenderedPages.Count);
            Assert.Equal(string.Format(PageHeader, 1, 2), Lines(report.RenderedPages[0])[0]);
            Assert.Equal(string.Format(PageHeader, 2, 2), Lines(report.RenderedPages[1])[0]);
            Assert.Contains("Total - TX | 600.00 | 60.00 | 660.00", Lines(report.RenderedPages[1]));
        }

        [Fact]
        public void RegularSectionGroupsByCategoryAndTaxCode()
        {
            DataTable table = NewTable();
            // In the expected lines this tax id 0 row appears under "Simplified Tax Invoice"
            // instead of a code and rate heading, and its zero tax shows as -.
            AddRow(table, 1, 0, "NR", 100m, 0m);
            // An inclusive row prints X in the TI column. Its group sums to 1,234.50 + 200.00 =
            // 1,434.50 and 74.07 + 12.00 = 86.07, and the category total adds 100.00 to give
            // 1,534.50.
            AddRow(table, 1, 1, "TX", 1234.50m, 74.07m, inclusive: true);
            AddRow(table, 1, 1, "TX", 200m, 12m);
            AddRow(table, 2, 5, "SR", 500m, 30m);
            Assert.Equal(new[]
            {
                string.Format(PageHeader, 1, 1),
                "Input Tax (Purchase)",
                "Simplified Tax Invoice",
                "",
                "03/07/26 | PI-1 | PI |  | 100.00 | - | 100.00 | ",
                "Total - NR | 100.00 | - | 100.00",
                "TX - TX rate",
                "03/07/26 | PI-1 | PI |  | 1,234.50 | 74.07 | 1,308.57 | X",
                "03/07/26 | PI-1 | PI |  | 200.00 | 12.00 | 212.00 | ",
                "Total - TX | 1,434.50 | 86.07 | 1,520.57",
                "Grand Total - Input Tax (Purchase) | 1,534.50 | 86.07 | 1,620.57",
                "Output Tax (Sales)",
                "SR - SR rate",
                "03/07/26 | PI-1 | PI |  | 500.00 | 30.00 | 530.00 | ",
                "Total - SR | 500.00 | 30.00 | 530.00",
                "Grand Total - Output Tax (Sales) | 500.00 | 30.00 | 530.00",
                "",
            }, Lines(Render(table).RenderedPages.Single()));
        }

        [Fact]
        public void SimplifiedSectionTakesOnlySimplifiedRows()
        {
            DataTable table = NewTable();
            // Simplified rows are kept out of the first section and printed again in a second
            // section after the blank line, so only the 900.00 row comes first.
            AddRow(table, 1, 1, "TX", 50m, 3m, simplified: true, inclusive: true);
            AddRow(table, 1, 1, "TX", 900m, 54m);
            // A zero row prints 0.00 for its amount but - for its zero tax and gross, and it adds
            // nothing to the 50.00 total.
            AddRow(table, 1, 1, "TX", 0m, 0m, simplified: true);
            // In the expected lines the simplified section has no Grand Total bands, only the
            // totals per tax code.
            AddRow(table, 2, 5, "SR", 120m, 7.20m, simplified: true);
            Assert.Equal(new[]
            {
                string.Format(PageHeader, 1, 1),
                "Input Tax (Purchase)",
                "TX - TX rate",
                "",
                "03/07/26 | PI-1 | PI |  | 900.00 | 54.00 | 954.00 | ",
                "Total - TX | 900.00 | 54.00 | 954.00",
                "Grand Total - Input Tax (Purchase) | 900.00 | 54.00 | 954.00",
                "",
                "Input Tax (Purchase)",
                "TX - TX rate",
                "",
                "03/07/26 | PI-1 | PI |  | 50.00 | 3.00 | 53.00 | X",
                "03/07/26 | PI-1 | PI |  | 0.00 | - | - | ",
                "Total - TX | 50.00 | 3.00 | 53.00",
                "Output Tax (Sales)",
                "SR - SR rate",
                "03/07/26 | PI-1 | PI |  | 120.00 | 7.20 | 127.20 | ",
                "Total - SR | 120.00 | 7.20 | 127.20",
                "",
            }, Lines(Render(table).RenderedPages.Single()));
        }

        [Fact]
        public void DescriptionFollowsEntityAndJournalMemoFlags()
        {
            DataTable table = NewTable();
            AddRow(table, 1, 1, "TX", 10m, 1m, ledgerNo: "PI-1");
            AddRow(table, 1, 1, "TX", 10m, 1m, simplified: true, ledgerNo: "PV-2");
            // Every row gets all three texts, so only the two flags decide which parts of the
            // description appear.
            foreach (DataRow row in table.Rows)
            {
                row["EntityName"] = "Entity";
                row["JournalMemo"] = "Journal";
                row["Memo"] = "Memo";
            }
            GST_Detail off = Render(table);
            // The description is cell 3, after date, ledger number and source. With both flags
            // off, the regular row gives an empty line and then Memo, while the simplified row
            // keeps Journal before Memo.
            Assert.Equal(NewLine + "Memo", Cells(off, "PI-1")[3].TextValue);
            Assert.Equal("Journal" + NewLine + "Memo", Cells(off, "PV-2")[3].TextValue);
            GST_Detail on = Render(table, true, true);
            // With both flags on, the regular row shows Entity, Journal, an empty line and then
            // Memo; the simplified row shows the same parts without the empty line.
            Assert.Equal("Entity" + NewLine + "Journal" + NewLine + NewLine + "Memo", Cells(on, "PI-1")[3].TextValue);
            Assert.Equal("Entity" + NewLine + "Journal" + NewLine + "Memo", Cells(on, "PV-2")[3].TextValue);
        }

        [Fact]
        public void EveryDetailCellDrillsDownToItsLedgerEntry()
        {
            DataTable table = NewTable();
            AddRow(table, 1, 1, "TX", 10m, 1m, ledgerNo: "PI-1");
            AddRow(table, 1, 1, "TX", 10m, 1m, simplified: true, ledgerNo: "PV-2");
            GST_Detail report = Render(table);
            foreach (string ledgerNo in new[] { "PI-1", "PV-2" })
            {
                List<StiSimpleText> cells = Cells(report, ledgerNo);
                // Each detail band has eight texts. Every one carries the same tag: document type,
                // ledger number and transaction id joined by CR LF.
                Assert.Equal(8, cells.Count);
                Assert.All(cells, cell => Assert.Equal("2\r\n" + ledgerNo + "\r\n501", cell.TagValue));
            }
        }

        [Fact]
        public void EmptyCellsRenderAsTheTypesDefaults()
        {
            // Only Amount and IsSimplifiedTax exist, and both hold DBNull, so every other field
            // the report reads is missing.
            DataTable table = new DataSet("DsGST").Tables.Add("GSTDetailRpt");
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("IsSimplifiedTax", typeof(bool));
            table.Rows.Add(DBNull.Value, DBNull.Value);
            // The expected lines show a missing date as 01/01/01 (DateTime's default), missing
            // texts as empty and a null amount as 0.00. The row goes to the regular section under
            // Output Tax (Sales), and its total has an empty tax code.
            Assert.Equal(new[]
            {
                string.Format(PageHeader, 1, 1),
                "Output Tax (Sales)",
                "Simplified Tax Invoice",
                "",
                "01/01/01 |  |  |  | 0.00 | - | 0.00 | ",
                "Total -  | 0.00 | - | 0.00",
                "Grand Total - Output Tax (Sales) | 0.00 | - | 0.00",
                "",
            }, Lines(Render(table).RenderedPages.Single()));
        }
    }
}
