// Host example: does the host program's part for GST_Detail on a DsGST XML file, and writes the
// rendered pages to standard output, a line a printed band.
namespace Example
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using Stimulsoft.Report.Components;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Four arguments are needed: the XML file, the company name and the two dates. Any
            // arguments after those are only checked for the words "entity" and "memo".
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: Example <DsGST xml file> <company name> <from yyyy-MM-dd> <to yyyy-MM-dd> [entity] [memo]");
                return 1;
            }
            DataSet data = new DataSet();
            data.ReadXml(args[0]);
            Reports.GST_Detail report = new Reports.GST_Detail();
            report.CompanyName = args[1];
            // ParseExact throws a FormatException for a date not written as yyyy-MM-dd, so a bad
            // date argument ends the run with an exception, not with exit code 1.
            report.FromDate = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            report.ToDate = DateTime.ParseExact(args[3], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Flags must match exactly but may come in any order after the fourth argument; "memo
            // entity" sets both, while "Entity" sets neither.
            report.IncludeEntityName = args.Skip(4).Contains("entity");
            report.IncludeJournalMemo = args.Skip(4).Contains("memo");
            // The data has to be registered under the name DsGST before Render, because rendering
            // looks up its tables by that name.
            report.RegData("DsGST", data);
            report.Render();
            foreach (StiPage page in report.RenderedPages)
            {
                foreach (StiBand band in page.Components)
                {
                    // Cast assumes every component of a printed band is a text; it would throw on
                    // any other kind.
                    StiSimpleText[] texts = band.Components.Cast<StiSimpleText>().ToArray();
                    string line = string.Join(" | ", texts.Select(text => text.TextValue));
                    // The link of the first text that has one stands for the whole band. A band
                    // without any link prints its texts only.
                    StiSimpleText link = texts.FirstOrDefault(text => text.HyperlinkValue != null);
                    if (link != null)
                        line += "  -> " + link.HyperlinkValue + " [" + Convert.ToString(link.TagValue).Replace("\r\n", ",") + "]";
                    Console.WriteLine(line);
                }
                Console.WriteLine();
            }
            return 0;
        }
    }
}
