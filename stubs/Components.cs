// Stand-in for the Stimulsoft Reports engine, a renderer that no package registry serves here:
// the page, bands and texts that a report is built of, with what it takes to print them as plain
// texts. No positions, fonts, borders or drawing.
namespace Stimulsoft.Report.Components
{
    using System;
    using System.Collections.Generic;
    using Stimulsoft.Report.Events;

    public class StiComponent
    {
        internal StiComponent Clone()
        {
            return (StiComponent)MemberwiseClone();
        }
    }

    public class StiPage : StiComponent
    {
        public double PageHeight { get; set; }

        /// <summary>The page's bands; on a rendered page, their printed copies in print order.</summary>
        public List<StiComponent> Components { get; } = new List<StiComponent>();

        public StiWatermark Watermark { get; set; }
    }

    public class StiWatermark
    {
    }

    public class StiBand : StiComponent
    {
        public double Height { get; set; }

        /// <summary>The band's texts; on a printed band, their printed copies.</summary>
        public List<StiComponent> Components { get; internal set; } = new List<StiComponent>();
    }

    public class StiPageHeaderBand : StiBand
    {
    }

    public class StiHeaderBand : StiBand
    {
    }

    public class StiFooterBand : StiBand
    {
    }

    public class StiGroupFooterBand : StiBand
    {
    }

    public class StiGroupHeaderBand : StiBand
    {
        /// <summary>The group's condition: a new group starts where its value changes.</summary>
        public event StiValueEventHandler GetValue;

        public event EventHandler BeginRender;

        public event EventHandler Rendering;

        public event EventHandler EndRender;

        internal object ConditionValue()
        {
            StiValueEventArgs e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }

        internal void RaiseBeginRender()
        {
            BeginRender?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseRendering()
        {
            Rendering?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEndRender()
        {
            EndRender?.Invoke(this, EventArgs.Empty);
        }
    }

    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }

        public event StiFilterEventHandler GetFilter;

        internal bool Filter()
        {
            StiFilterEventArgs e = new StiFilterEventArgs { Value = true };
            GetFilter?.Invoke(this, e);
            return e.Value;
        }
    }

    public class StiSimpleText : StiComponent
    {
        private readonly List<KeyValuePair<StiSimpleText, int>> stored = new List<KeyValuePair<StiSimpleText, int>>();

        private StiReport report;

        public string TextValue { get; set; }

        public object HyperlinkValue { get; set; }

        public object TagValue { get; set; }

        public event StiGetValueEventHandler GetValue;

        public event StiValueEventHandler GetHyperlink;

        public event StiValueEventHandler GetTag;

        /// <summary>
        /// Sets the text of each copy kept since the last call, on the page it was printed on, to
        /// what getValue gives for it.
        /// </summary>
        public void SetText(Func<StiComponent, string> getValue)
        {
            foreach (KeyValuePair<StiSimpleText, int> copy in stored)
            {
                report.PageNumber = copy.Value;
                copy.Key.TextValue = getValue(copy.Key);
            }
            stored.Clear();
        }

        internal StiSimpleText Print(StiReport report, int pageNumber)
        {
            this.report = report;
            StiSimpleText copy = (StiSimpleText)Clone();
            StiGetValueEventArgs value = new StiGetValueEventArgs { Value = TextValue };
            GetValue?.Invoke(this, value);
            copy.TextValue = value.Value;
            StiValueEventArgs hyperlink = new StiValueEventArgs();
            GetHyperlink?.Invoke(this, hyperlink);
            copy.HyperlinkValue = hyperlink.Value;
            StiValueEventArgs tag = new StiValueEventArgs();
            GetTag?.Invoke(this, tag);
            copy.TagValue = tag.Value;
            if (value.StoreToPrinted)
                stored.Add(new KeyValuePair<StiSimpleText, int>(copy, pageNumber));
            return copy;
        }
    }

    public class StiText : StiSimpleText
    {
        public Stimulsoft.Report.Components.TextFormats.StiNumberFormatService TextFormat { get; set; }
    }
}

namespace Stimulsoft.Report.Components.TextFormats
{
    using System;
    using System.Globalization;

    public class StiNumberFormatService
    {
        private readonly NumberFormatInfo numberFormat = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();

        public StiNumberFormatService(int decimalDigits, string groupSeparator)
        {
            numberFormat.NumberDecimalDigits = decimalDigits;
            numberFormat.NumberGroupSeparator = groupSeparator;
        }

        /// <summary>A number prints with the decimals and group separator; anything else as it is.</summary>
        public string Format(object value)
        {
            TypeCode code = Convert.GetTypeCode(value);
            if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                return ((IFormattable)value).ToString("N", numberFormat);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
