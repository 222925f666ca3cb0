using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

using Stimulsoft.Controls;
using Stimulsoft.Controls.Win;
using Stimulsoft.Controls.Win.DockingManager;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	public partial class GST_Detail : Stimulsoft.Report.StiReport
	{
        public string CompanyName;

        /// <summary>
        /// Shown only in the header range text. No handler here filters rows by FromDate or ToDate.
        /// </summary>
        public DateTime FromDate;

        public DateTime ToDate;

        /// <summary>
        /// Read by both description builders, Text14 and Text36.
        /// </summary>
        public bool IncludeEntityName;

        /// <summary>
        /// Read only by Text14. Text36 prints the journal memo regardless of this flag.
        /// </summary>
        public bool IncludeJournalMemo;

        public Stimulsoft.Report.Components.StiPage Page1;

        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;

        public Stimulsoft.Report.Components.StiText Text5;

        public Stimulsoft.Report.Components.StiText Text9;

        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Components.StiText Text12;

        public Stimulsoft.Report.Components.StiText Text6;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text17;

        public Stimulsoft.Report.Components.StiText Text8;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Components.StiText Text19;

        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text29;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;

        public Stimulsoft.Report.Components.StiText Text1;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;

        public Stimulsoft.Report.Components.StiText Text2;

        public Stimulsoft.Report.Components.StiHeaderBand HeaderGSTDetailRpt;

        public Stimulsoft.Report.Components.StiDataBand DataGSTDetailRpt;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Components.StiText Text4;

        public Stimulsoft.Report.Components.StiText Text13;

        public Stimulsoft.Report.Components.StiText Text14;

        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Components.StiText Text30;

        public Stimulsoft.Report.Components.StiFooterBand FooterGSTDetailRpt;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;

        public Stimulsoft.Report.Components.StiText Text21;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;

        public Stimulsoft.Report.Components.StiText Text25; 


        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;

        public Stimulsoft.Report.Components.StiText Text27;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum1; 

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum2;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;

        public Stimulsoft.Report.Components.StiText Text26;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;

        public Stimulsoft.Report.Components.StiText Text28; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;

        public Stimulsoft.Report.Components.StiText Text32;

        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1; 
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1; 
        
        public Stimulsoft.Report.Components.StiText Text33; 
        
        public Stimulsoft.Report.Components.StiText Text34; 
        
        public Stimulsoft.Report.Components.StiText Text35; 
        
        public Stimulsoft.Report.Components.StiText Text36; 
        
        public Stimulsoft.Report.Components.StiText Text37; 
        
        public Stimulsoft.Report.Components.StiText Text38; 
        
        public Stimulsoft.Report.Components.StiText Text39; 
        
        public Stimulsoft.Report.Components.StiText Text40; 
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1; 
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3; 
        
        public Stimulsoft.Report.Components.StiText Text41; 
        
        public Stimulsoft.Report.Components.StiText Text42; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum; 
        
        public Stimulsoft.Report.Components.StiText Text43; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum1; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum2; 
        
        public Stimulsoft.Report.Components.StiText Text44; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum1; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum2; 

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Print.StiPrinterSettings GST_Detail_PrinterSettings;

        public GST_Detail.GSTDetailRptDataSource GSTDetailRpt;

        /// <summary>
        /// InitializeComponent creates the bands and text components, and the handlers above
        /// dereference these through their fields, such as Text18.TextFormat. It must run before
        /// any rendering.
        /// </summary>
        public GST_Detail() { InitializeComponent(); }

		#region Calc

        /// <summary>
        /// The company name comes from the public CompanyName field and is read at render time, so
        /// it must be set before the report is rendered.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text5.TextValue = CompanyName
            //
            e.Value = ToString(sender, CompanyName, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text9.TextValue = "GST Detail"
            //
            e.Value = "GST Detail";
        }

        /// <summary>
        /// In a .NET custom date format, "/" is replaced by the current culture's date separator,
        /// so the output separator can differ from "/". Both ends of the range use two-digit day,
        /// month and year.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text10.TextValue = FromDate.ToString("dd/MM/yy") + " To " + ToDate.ToString("dd/MM/yy")
            //
            e.Value = ToString(sender, FromDate.ToString("dd/MM/yy"), true) + " To " + ToString(sender, ToDate.ToString("dd/MM/yy"), true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text12.Value = "Page : {PageNumber} of {TotalPageCount}"
            //
            e.Value = "#%#Page : {PageNumber} of {TotalPageCount}";
            // The "#%#" prefix leaves a placeholder on the printed page. The real text comes from
            // Text12_GetValue_End, which runs once the page total is known. Storing the value into
            // the printed component lets that later call replace it there.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Fills in the deferred page caption, for example "Page : 3 of 12". TotalPageCount only
        /// holds its final value after the whole report has been laid out, which is why it is read
        /// here and not in Text12__GetValue.
        /// </summary>
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            //
            // Text12.Value = "Page : {PageNumber} of {TotalPageCount}"
            //
            return "Page : " + ToString(sender, PageNumber, true) + " of " + ToString(sender, TotalPageCount, true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text6.TextValue = "Date"
            //
            e.Value = "Date";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text7.TextValue = "ID"
            //
            e.Value = "ID";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text17.TextValue = "Src"
            //
            e.Value = "Src";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text8.TextValue = "Description"
            //
            e.Value = "Description";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text11.TextValue = "Amount"
            //
            e.Value = "Amount";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text19.TextValue = "Tax"
            //
            e.Value = "Tax";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text15.TextValue = "Gross Amount"
            //
            e.Value = "Gross Amount";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text29.TextValue = "TI"
            //
            e.Value = "TI";
        }

        /// <summary>
        /// Starts a new group whenever GSTCatId changes. The category label in Text1 and the footer
        /// text in Text23 are both derived from this same field.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand1.Condition.Value = GSTDetailRpt.GSTCatId
            //
            e.Value = GSTDetailRpt.GSTCatId;
        }

        /// <summary>
        /// Only GSTCatId 1 is labelled as input tax. Any other value, including 0, is labelled as
        /// output tax.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text1.TextValue = (GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)"
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        /// <summary>
        /// Nested inside the GSTCatId group, this starts a new group whenever TaxCode changes.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand2.Condition.Value = GSTDetailRpt.TaxCode
            //
            e.Value = GSTDetailRpt.TaxCode;
        }

        /// <summary>
        /// A TaxId of 0 shows the fixed "Simplified Tax Invoice" heading. Otherwise the code and
        /// description are joined with " - ". If the description is empty, the heading ends in
        /// "CODE - ".
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text2.TextValue = (GSTDetailRpt.TaxId == 0) ? "Simplified Tax Invoice" : GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxId == 0, "Simplified Tax Invoice", GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription), true);
        }

        /// <summary>
        /// This filter and DataBand1__GetFilter use the same flag with opposite results. A row with
        /// IsSimplifiedTax true is printed only in the simplified section, and every other row only
        /// in this one. Each row therefore lands in exactly one of the two lists.
        /// </summary>
        public void DataGSTDetailRpt__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // ChangeType turns the field into a bool before it is negated, so the flag does not
            // have to arrive as a typed bool.
            e.Value = ! ((bool)ChangeType(GSTDetailRpt.IsSimplifiedTax,typeof(System.Boolean),true));
        }

        /// <summary>
        /// The hyperlink value is the ledger number itself, and each clickable cell in both detail
        /// bands uses the same value.
        /// </summary>
        public void Text3__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text3.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        /// <summary>
        /// The tag packs three values, one per line and separated by "\r\n": document type id,
        /// ledger number, then transaction id. Every cell in the row builds the identical tag and
        /// hyperlink, so clicking any column leads to the same entry. Keep the order and the
        /// separator the same in every Tag handler.
        /// </summary>
        public void Text3__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text3.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender,GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender,GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender,GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Uses the same "dd/MM/yy" pattern as the header range, so row dates and the period line
        /// read alike.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text3.TextValue = "{0:dd/MM/yy}"
            //
            e.Value = string.Format("{0:dd/MM/yy}", GSTDetailRpt.TransactionDate);
        }

        public void Text4__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text4.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text4__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text4.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// The ledger number appears both as visible text and as the hyperlink and second tag line.
        /// Keeping all three on the same field keeps the displayed ID and the drill-down target in
        /// step.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text4.TextValue = GSTDetailRpt.LedgerNo
            //
            e.Value = ToString(sender, GSTDetailRpt.LedgerNo, true);
        }

        public void Text13__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text13.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text13__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text13.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// This shows the short document type name. The tag carries DocumentTypeId, not this text.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text13.TextValue = GSTDetailRpt.DocumentTypeShortName
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeShortName, true);
        }

        public void Text14__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text14.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text14__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text14.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Builds the description from up to three parts. The entity name is added only when
        /// IncludeEntityName is set and the name is non-empty. The journal memo is added only when
        /// IncludeJournalMemo is set and the memo is non-empty. Each of these two is followed by a
        /// newline, while the memo is preceded by one. With all three present the result is
        /// "Entity\nJournal\n\nMemo", so a blank line separates the memo. With nothing present the
        /// cell is empty.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text14.TextValue = ((IncludeEntityName && Length(GSTDetailRpt.EntityName) > 0)?GSTDetailRpt.EntityName + Environment.NewLine:"") + ((IncludeJournalMemo && Length(GSTDetailRpt.JournalMemo) > 0)?GSTDetailRpt.JournalMemo + Environment.NewLine:"") + ((Length(GSTDetailRpt.Memo) > 0 )?Environment.NewLine + GSTDetailRpt.Memo:"")
            //
            e.Value = ToString(sender, IIF(IncludeEntityName && Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(GSTDetailRpt.EntityName) > 0, GSTDetailRpt.EntityName + System.Environment.NewLine, ""), true) + ToString(sender, IIF(IncludeJournalMemo && Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(GSTDetailRpt.JournalMemo) > 0, GSTDetailRpt.JournalMemo + System.Environment.NewLine, ""), true) + ToString(sender, IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(GSTDetailRpt.Memo) > 0), System.Environment.NewLine + GSTDetailRpt.Memo, ""), true);
        }

        public void Text18__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text18.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text18__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text18.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// The row amount goes through CheckExcelValue and then the component's TextFormat.
        /// Changing the cell format changes how the amount prints.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text18.TextValue = GSTDetailRpt.Amount
            //
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, GSTDetailRpt.Amount));
        }

        public void Text16__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text16.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text16__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text16.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// A zero tax amount prints "-" in place of a formatted zero. For example, 0 shows "-" and
        /// 7.00 shows the formatted 7.00. The value passed to TextFormat can therefore be a string
        /// or a decimal.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text16.TextValue = GSTDetailRpt.GSTAmount
            //
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, IIF(GSTDetailRpt.GSTAmount == 0, "-", GSTDetailRpt.GSTAmount)));
        }

        public void Text20__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text20.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text20__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text20.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Formatted the same way as the Amount column. No zero-to-dash rule applies here, so a
        /// zero total prints as a formatted zero.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text20.TextValue = GSTDetailRpt.TotalAmount
            //
            e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, GSTDetailRpt.TotalAmount));
        }

        public void Text30__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text30.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text30__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text30.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Marks tax-inclusive rows with "X" and leaves every other row blank. The cell shows no
        /// explicit "no" value.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text30.TextValue = (GSTDetailRpt.TaxInclusive) ? "X" : ""
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxInclusive, "X", ""), true);
        }

        /// <summary>
        /// Takes the tax code from the current data row when the footer prints.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text21.TextValue = "Total - " + ToString(GSTDetailRpt.TaxCode)
            //
            e.Value = "Total - " + ToString(sender, GSTDetailRpt.TaxCode, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text22.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}";
            // Same deferral as Text12: the sum expression is printed as a placeholder and resolved
            // later by Text22_GetValue_End, using the Text22_Sum aggregate.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Turns the aggregate into a decimal and formats it with the component's own TextFormat.
        /// Changing the number format on the component therefore also changes this total.
        /// </summary>
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text22.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}"
            //
            return Text22.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text22_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text25.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}";
            // Deferred in the same way, and resolved by Text25_GetValue_End from Text25_Sum.
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text25.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}"
            //
            return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text25_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        /// <summary>
        /// A zero tax sum is printed as "-" instead of a formatted zero, matching the per-row tax
        /// cells.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text27.Value = "{IIF((Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)))}"
            //
            e.Value = "#%#{IIF((Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Two separate aggregates are read: Text27_Sum1 only decides whether the total is zero,
        /// and Text27_Sum2 supplies the shown number. Both must sum the same field over the same
        /// group, or the dash test and the printed figure disagree. For example, a sum of 0 prints
        /// "-" and a sum of 45.60 prints the formatted 45.60. IIF yields either the string "-" or
        /// the decimal, so TextFormat has to accept both.
        /// </summary>
        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text27.Value = "{IIF((Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)))}"
            //
            return Text27.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text27_Sum1.GetValue(),typeof(System.Decimal),true) == 0, "-", (decimal)ChangeType(Text27_Sum2.GetValue(),typeof(System.Decimal),true))));
        }

        /// <summary>
        /// The label uses the same GSTCatId test as the group header. Only 1 reads as input tax,
        /// and any other value reads as output tax.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text23.TextValue = "Grand Total - " + ToString((GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)")
            //
            e.Value = "Grand Total - " + ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text24.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}";
            // Deferred, and resolved by Text24_GetValue_End from Text24_Sum.
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text24.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}"
            //
            return Text24.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text24_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text26.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}";
            // Deferred, and resolved by Text26_GetValue_End from Text26_Sum.
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text26.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}"
            //
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text26_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text28.Value = "{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}"
            //
            e.Value = "#%#{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}";
            // Deferred like Text27, with the same zero-shows-dash rule applied at the other group
            // level.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// As in Text27_GetValue_End, Sum1 drives the zero test and Sum2 the printed value. The two
        /// must stay aligned.
        /// </summary>
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text28.Value = "{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}"
            //
            return Text28.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text28_Sum1.GetValue(),typeof(System.Decimal),true) == 0, "-", (decimal)ChangeType(Text28_Sum2.GetValue(),typeof(System.Decimal),true))));
        }

        /// <summary>
        /// The grouping for the simplified section mirrors GroupHeaderBand1, using GSTCatId as the
        /// outer key.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand3.Condition.Value = GSTDetailRpt.GSTCatId
            //
            e.Value = GSTDetailRpt.GSTCatId;
        }

        /// <summary>
        /// Same rule as Text1 for the simplified section: 1 means input tax and anything else means
        /// output tax.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text31.TextValue = (GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)"
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        /// <summary>
        /// The inner grouping of the simplified section mirrors GroupHeaderBand2 and is keyed on
        /// TaxCode.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand4.Condition.Value = GSTDetailRpt.TaxCode
            //
            e.Value = GSTDetailRpt.TaxCode;
        }

        /// <summary>
        /// Same heading rule as Text2: TaxId 0 gives the fixed text, and any other id gives code
        /// and description.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text32.TextValue = (GSTDetailRpt.TaxId == 0) ? "Simplified Tax Invoice" : GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxId == 0, "Simplified Tax Invoice", GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription), true);
        }

        public void DataBand1__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // Keeps only the simplified-tax rows. This is the mirror image of the DataGSTDetailRpt
            // filter.
            e.Value =  (bool)ChangeType(GSTDetailRpt.IsSimplifiedTax,typeof(System.Boolean),true);
        }

        public void Text33__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text33.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text33__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text33.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// The date cell in the simplified section uses the same format as Text3.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text33.TextValue = "{0:dd/MM/yy}"
            //
            e.Value = string.Format("{0:dd/MM/yy}", GSTDetailRpt.TransactionDate);
        }

        public void Text34__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text34.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text34__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text34.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// The ID column in the simplified section uses the same source as Text4.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text34.TextValue = GSTDetailRpt.LedgerNo
            //
            e.Value = ToString(sender, GSTDetailRpt.LedgerNo, true);
        }

        public void Text35__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text35.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text35__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text35.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// The Src column in the simplified section uses the same source as Text13.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text35.TextValue = GSTDetailRpt.DocumentTypeShortName
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeShortName, true);
        }

        public void Text36__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text36.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text36__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text36.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Unlike Text14, the journal memo is not gated by IncludeJournalMemo or by a length check,
        /// and no newline follows it. With all three present the result is "Entity\nJournal\nMemo".
        /// IncludeJournalMemo therefore has no effect on the simplified section.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text36.TextValue = ((IncludeEntityName && Length(GSTDetailRpt.EntityName) > 0)?GSTDetailRpt.EntityName + Environment.NewLine:"") + (GSTDetailRpt.JournalMemo) + ((Length(GSTDetailRpt.Memo) > 0 )?Environment.NewLine + GSTDetailRpt.Memo:"")
            //
            e.Value = ToString(sender, IIF(IncludeEntityName && Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(GSTDetailRpt.EntityName) > 0, GSTDetailRpt.EntityName + System.Environment.NewLine, ""), true) + ToString(sender, GSTDetailRpt.JournalMemo, true) + ToString(sender, IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(GSTDetailRpt.Memo) > 0), System.Environment.NewLine + GSTDetailRpt.Memo, ""), true);
        }

        public void Text37__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text37.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text37__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text37.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Uses the same formatting path as Text18 for simplified-tax rows.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text37.TextValue = GSTDetailRpt.Amount
            //
            e.Value = Text37.TextFormat.Format(CheckExcelValue(sender, GSTDetailRpt.Amount));
        }

        public void Text38__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text38.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        public void Text38__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text38.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Same zero-to-dash rule as Text16, applied to simplified-tax rows.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text38.TextValue = GSTDetailRpt.GSTAmount
            //
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, IIF(GSTDetailRpt.GSTAmount == 0, "-", GSTDetailRpt.GSTAmount)));
        }

        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text39.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }
        #endregion Calc
    }
}
