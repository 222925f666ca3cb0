// Stand-in for the Stimulsoft Reports engine, a renderer that no package registry serves here.
// It renders a report's bands into RenderedPages as plain texts; it leaves out layout, drawing,
// the viewer, printing and export. Only the members that the report and its host call are here.
namespace Stimulsoft.Report
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;

    public class StiReport
    {
        private readonly Dictionary<string, DataSet> registeredData = new Dictionary<string, DataSet>();

        private StiPage page;

        private StiPage printedPage;

        private double freeHeight;

        public List<StiPage> Pages { get; } = new List<StiPage>();

        public List<StiDataTableSource> DataSources { get; } = new List<StiDataTableSource>();

        public List<StiPage> RenderedPages { get; private set; } = new List<StiPage>();

        public Stimulsoft.Report.Print.StiPrinterSettings PrinterSettings { get; set; }

        public int PageNumber { get; set; }

        public int TotalPageCount { get; set; }

        public event EventHandler EndRender;

        public string ToString(object sender, object value, bool allowExcelCheck)
        {
            return Convert.ToString(value);
        }

        public static object IIF(bool condition, object trueValue, object falseValue)
        {
            return condition ? trueValue : falseValue;
        }

        public static object ChangeType(object value, Type type, bool convertNulls)
        {
            if (convertNulls && (value == null || value is DBNull))
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public object CheckExcelValue(object sender, object value)
        {
            return value;
        }

        public void RegData(string name, DataSet data)
        {
            registeredData[name] = data;
        }

        public void Render()
        {
            foreach (StiDataTableSource source in DataSources)
            {
                string[] names = source.NameInSource.Split('.');
                DataSet data;
                source.Table = names.Length == 2 && registeredData.TryGetValue(names[0], out data) ? data.Tables[names[1]] : null;
                source.Position = -1;
            }
            RenderedPages = new List<StiPage>();
            foreach (StiPage template in Pages)
            {
                page = template;
                NewPage();
                for (int index = 0; index < page.Components.Count; index++)
                    if (page.Components[index] is StiDataBand)
                        RenderDataBand(index);
            }
            TotalPageCount = RenderedPages.Count;
            EndRender?.Invoke(this, EventArgs.Empty);
        }

        private void NewPage()
        {
            printedPage = new StiPage();
            RenderedPages.Add(printedPage);
            PageNumber = RenderedPages.Count;
            freeHeight = page.PageHeight;
            foreach (StiPageHeaderBand band in page.Components.OfType<StiPageHeaderBand>())
                Print(band);
        }

        private void Print(StiBand band)
        {
            if (band.Height > freeHeight && !(band is StiPageHeaderBand))
                NewPage();
            freeHeight -= band.Height;
            StiBand printed = (StiBand)band.Clone();
            printed.Components = band.Components.OfType<StiSimpleText>().Select(text => (StiComponent)text.Print(this, RenderedPages.Count)).ToList();
            printedPage.Components.Add(printed);
        }

        /// <summary>
        /// Prints a data band with the bands beside it: the group headers and header before it, the
        /// footer and group footers after it, which close its groups from the innermost out.
        /// </summary>
        private void RenderDataBand(int index)
        {
            List<StiComponent> bands = page.Components;
            StiDataBand dataBand = (StiDataBand)bands[index];
            List<StiBand> before = new List<StiBand>(), after = new List<StiBand>();
            for (int i = index - 1; i >= 0 && (bands[i] is StiHeaderBand || bands[i] is StiGroupHeaderBand); i--)
                before.Insert(0, (StiBand)bands[i]);
            for (int i = index + 1; i < bands.Count && (bands[i] is StiFooterBand || bands[i] is StiGroupFooterBand); i++)
                after.Add((StiBand)bands[i]);
            List<StiGroupHeaderBand> groups = before.OfType<StiGroupHeaderBand>().ToList();
            List<StiGroupFooterBand> groupFooters = after.OfType<StiGroupFooterBand>().ToList();

            StiDataTableSource source = DataSources.Find(s => s.Name == dataBand.DataSourceName);
            List<int> rows = new List<int>();
            for (int row = 0; source != null && source.Table != null && row < source.Table.Rows.Count; row++)
            {
                source.Position = row;
                if (dataBand.Filter())
                    rows.Add(row);
            }

            object[] previous = null, current = rows.Count > 0 ? GroupValues(groups, source, rows[0]) : null;
            for (int k = 0; k < rows.Count; k++)
            {
                object[] next = k + 1 < rows.Count ? GroupValues(groups, source, rows[k + 1]) : null;
                source.Position = rows[k];
                bool starts = previous == null;
                for (int g = 0; g < groups.Count; g++)
                {
                    starts = starts || !Equals(current[g], previous[g]);
                    if (starts)
                    {
                        groups[g].RaiseBeginRender();
                        Print(groups[g]);
                    }
                }
                if (k == 0)
                    before.OfType<StiHeaderBand>().ToList().ForEach(Print);
                groups.ForEach(group => group.RaiseRendering());
                Print(dataBand);
                for (int g = groups.Count - 1; g >= 0; g--)
                {
                    if (next != null && current.Take(g + 1).SequenceEqual(next.Take(g + 1)))
                        continue;
                    int footer = groups.Count - 1 - g;
                    if (footer < groupFooters.Count)
                        Print(groupFooters[footer]);
                    groups[g].RaiseEndRender();
                }
                if (next == null)
                    after.OfType<StiFooterBand>().ToList().ForEach(Print);
                previous = current;
                current = next;
            }
        }

        private static object[] GroupValues(List<StiGroupHeaderBand> groups, StiDataTableSource source, int row)
        {
            source.Position = row;
            return groups.Select(group => group.ConditionValue()).ToArray();
        }
    }
}
