// Stand-in for the Stimulsoft Reports engine, a renderer that no package registry serves here:
// the event arguments and handlers of a report's components, the printer settings, and the
// namespaces that the report's files name without calling anything in them.
namespace Stimulsoft.Report.Events
{
    using System;

    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }

        /// <summary>Keeps the printed copy, so that a later SetText can set its text.</summary>
        public bool StoreToPrinted { get; set; }
    }

    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public class StiFilterEventArgs : EventArgs
    {
        public bool Value { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);

    public delegate void StiFilterEventHandler(object sender, StiFilterEventArgs e);
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
    }
}

namespace Stimulsoft.Base { }

namespace Stimulsoft.Base.Drawing { }

namespace Stimulsoft.Controls { }

namespace Stimulsoft.Controls.Win { }

namespace Stimulsoft.Controls.Win.DockingManager { }

namespace Stimulsoft.Report.Dialogs { }
