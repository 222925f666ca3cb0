/*
 * Supplies the runtime handlers for a GST detail report. Row cells show the line's gross amount, a
 * tax-inclusive flag and a tag holding document type, ledger and transaction. Group cells show
 * totals. Each total follows a fixed cycle: a group header's BeginRender resets its aggregates and
 * blanks the text, a Rendering handler adds each row's amounts, and EndRender gives the text box a
 * callback that formats the finished sum. The totals' GetValue handlers only store a placeholder
 * expression flagged to be kept, so the real text arrives after the group's rows are counted.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;

    public partial class GST_Detail : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Joins document type, ledger number and transaction id with CRLF into one tag so a single
        /// value identifies the source line; Text40 builds the same tag.
        /// </summary>
        public void Text39__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        { e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false); }
        /// <summary>
        /// Shows the row's gross: Amount 100 with GSTAmount 10 formats 110, while values that
        /// cancel to zero show a dash instead of 0.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        { e.Value = Text39.TextFormat.Format(CheckExcelValue(sender, IIF(((GSTDetailRpt.Amount + GSTDetailRpt.GSTAmount) == 0), "-", (GSTDetailRpt.Amount + GSTDetailRpt.GSTAmount)))); }
        public void Text40__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        { e.Value = GSTDetailRpt.LedgerNo; }
        public void Text40__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        { e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false); }
        /// <summary>
        /// Tax-inclusive rows get an X; all other rows get an empty string.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        { e.Value = ToString(sender, IIF(GSTDetailRpt.TaxInclusive, "X", ""), true); }
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        { e.Value = "Total - " + ToString(sender, GSTDetailRpt.TaxCode, true); }
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder stands only until GroupHeaderBand4__EndRender replaces the text
            // through Text42_GetValue_End, and StoreToPrinted keeps the printed component
            // reachable for that late update.
            e.Value = "#%#{Sum(GroupHeaderBand3,GSTDetailRpt.Amount)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Converts the aggregate's result to decimal before CheckExcelValue and formatting, so the
        /// format sees a number.
        /// </summary>
        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        { return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true))); }
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(GroupHeaderBand3,GSTDetailRpt.Amount) + Sum(GroupHeaderBand3,GSTDetailRpt.GSTAmount)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Adds the Amount and GSTAmount sums kept in two aggregates; Amounts 100 and 50 with GST
        /// 10 and 5 give 165.
        /// </summary>
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        { return Text43.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text43_Sum1.GetValue(), typeof(decimal), true) + (decimal)StiReport.ChangeType(Text43_Sum2.GetValue(), typeof(decimal), true)))); }
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF((Sum(GroupHeaderBand3,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand3,GSTDetailRpt.GSTAmount)))}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Both aggregates total GSTAmount, so the zero test and the shown value match; GST of 5
        /// and -5 sums to 0 and shows a dash.
        /// </summary>
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        { return Text44.TextFormat.Format(CheckExcelValue(sender, IIF(((decimal)StiReport.ChangeType(Text44_Sum1.GetValue(), typeof(decimal), true) == 0), "-", (decimal)StiReport.ChangeType(Text44_Sum2.GetValue(), typeof(decimal), true)))); }
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the Text22, Text25 and Text27 aggregates that GroupHeaderBand1__Rendering
            // fills, so a new group never starts with the previous group's totals.
            Text22_Sum.Init();
            Text22.TextValue = "";
            Text25_Sum.Init();
            Text25.TextValue = "";
            Text27_Sum1.Init();
            Text27.TextValue = "";
            Text27_Sum2.Init();
            Text27.TextValue = "";
        }
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset for the Text24, Text26 and Text28 aggregates, which
            // GroupHeaderBand2__Rendering fills.
            Text24_Sum.Init();
            Text24.TextValue = "";
            Text26_Sum.Init();
            Text26.TextValue = "";
            Text28_Sum1.Init();
            Text28.TextValue = "";
            Text28_Sum2.Init();
            Text28.TextValue = "";
        }
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            // Clears every aggregate GroupHeaderBand3__Rendering adds to and blanks the text, so
            // no stale total shows before EndRender.
            Text42_Sum.Init();
            Text42.TextValue = "";
            Text43_Sum1.Init();
            Text43.TextValue = "";
            Text43_Sum2.Init();
            Text43.TextValue = "";
            Text44_Sum1.Init();
            Text44.TextValue = "";
            Text44_Sum2.Init();
            Text44.TextValue = "";
        }
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Passing the method instead of a value delays formatting until the text is read,
            // after all the group's rows have been added.
            Text22.SetText(Text22_GetValue_End);
            Text27.SetText(Text27_GetValue_End);
            Text25.SetText(Text25_GetValue_End);
        }
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            Text24.SetText(Text24_GetValue_End);
            Text28.SetText(Text28_GetValue_End);
            Text26.SetText(Text26_GetValue_End);
        }
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            Text42.SetText(Text42_GetValue_End);
            Text44.SetText(Text44_GetValue_End);
            Text43.SetText(Text43_GetValue_End);
        }
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current row: Amount to Text22, TotalAmount to Text25, and GSTAmount to both
            // Text27 aggregates.
            Text22_Sum.CalcItem(GSTDetailRpt.Amount);
            Text25_Sum.CalcItem(GSTDetailRpt.TotalAmount);
            Text27_Sum1.CalcItem(GSTDetailRpt.GSTAmount);
            Text27_Sum2.CalcItem(GSTDetailRpt.GSTAmount);
        }
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            Text24_Sum.CalcItem(GSTDetailRpt.Amount);
            Text26_Sum.CalcItem(GSTDetailRpt.TotalAmount);
            Text28_Sum1.CalcItem(GSTDetailRpt.GSTAmount);
            Text28_Sum2.CalcItem(GSTDetailRpt.GSTAmount);
        }
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Text43 needs two aggregates because its total is Amount plus GSTAmount; Text44 keeps
            // two GST sums, one for the zero test and one for display.
            Text42_Sum.CalcItem(GSTDetailRpt.Amount);
            Text43_Sum1.CalcItem(GSTDetailRpt.Amount);
            Text43_Sum2.CalcItem(GSTDetailRpt.GSTAmount);
            Text44_Sum1.CalcItem(GSTDetailRpt.GSTAmount);
            Text44_Sum2.CalcItem(GSTDetailRpt.GSTAmount);
        }
        /// <summary>
        /// When GST_DetailWordsToEnd finishes rendering, Text12 takes its text from the
        /// Text12_GetValue_End callback.
        /// </summary>
        public void GST_DetailWordsToEnd__EndRender(object sender, System.EventArgs e)
        { Text12.SetText(Text12_GetValue_End); }
    }
}
