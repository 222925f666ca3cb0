/*
 * Defines a Stimulsoft report that lists GST transaction rows from one data source in two passes.
 * Rows not flagged as simplified tax go through the first chain of bands, and flagged rows go
 * through the second, because the two data bands apply opposite filters. Each chain groups rows by
 * GST category and then by tax code, prints a heading for each group, a detail line for each row,
 * and footer totals. The constructor builds every page, band and text and attaches the handlers
 * below. The caller sets the company name, date range and the two include flags before rendering,
 * because handlers read these fields at render time. Totals and page numbering are deferred: their
 * GetValue handlers return a prefixed expression with StoreToPrinted set, and the matching _End
 * methods later produce the final text from sum services or page counts.
 */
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
        /// <summary>
        /// Company name shown by Text5 in every page header. Handlers read it only when they run,
        /// so it has to be set before the report renders.
        /// </summary>
        public string CompanyName;

        /// <summary>
        /// Start of the reported period. In the handlers here it is only formatted into the header
        /// range by Text10 and does not filter rows.
        /// </summary>
        public DateTime FromDate;

        /// <summary>
        /// End of the reported period, printed after " To " in the header range.
        /// </summary>
        public DateTime ToDate;

        /// <summary>
        /// When true, the description cell in both detail bands (Text14 and Text36) starts with the
        /// entity name, but only if that name is non-empty.
        /// </summary>
        public bool IncludeEntityName;

        /// <summary>
        /// When true, Text14 in the non-simplified band includes the journal memo. Text36 in the
        /// simplified-tax band does not consult this flag.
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

        /// <summary>
        /// Sum service behind Text22's deferred total. Text22_GetValue_End reads it and converts
        /// the result to decimal before formatting.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;

        public Stimulsoft.Report.Components.StiText Text25; 


        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;

        public Stimulsoft.Report.Components.StiText Text27;

        /// <summary>
        /// Text27 uses two services for the same GST sum. Sum1 is only compared with zero, and Sum2
        /// supplies the number that is shown.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum1; 

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum2;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;

        public Stimulsoft.Report.Components.StiText Text26;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;

        public Stimulsoft.Report.Components.StiText Text28; 
        
        /// <summary>
        /// Same split as Text27: Text28_Sum1 decides whether a dash is shown, and Text28_Sum2 gives
        /// the displayed value.
        /// </summary>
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
        
        /// <summary>
        /// Paired sum services for Text43, following the same Sum1/Sum2 pattern as Text27 and
        /// Text28.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum1; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum2; 
        
        public Stimulsoft.Report.Components.StiText Text44; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum1; 
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum2; 

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Print.StiPrinterSettings GST_Detail_PrinterSettings;

        /// <summary>
        /// Data source whose current row every handler reads. Both detail bands bind to it by the
        /// name "GSTDetailRpt", so it feeds both passes.
        /// </summary>
        public GST_Detail.GSTDetailRptDataSource GSTDetailRpt;

        /// <summary>
        /// Builds the page, bands, texts and handler wiring. Rendering happens later, once the
        /// caller has set the public input fields.
        /// </summary>
        public GST_Detail() { InitializeComponent(); }

		#region Calc

        /// <summary>
        /// Company name for the page header. It reads the field at render time, so a later change
        /// to CompanyName shows up in the next render.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text5.TextValue = CompanyName
            //
            e.Value = ToString(sender, CompanyName, true);
        }

        /// <summary>
        /// Text9, Text6, Text7, Text17, Text8, Text11, Text19, Text15 and Text29 all return fixed
        /// header strings and read no row data.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text9.TextValue = "GST Detail"
            //
            e.Value = "GST Detail";
        }

        /// <summary>
        /// Joins both dates as "from To to" with the dd/MM/yy pattern. In a .NET custom format, '/'
        /// is replaced by the current culture's date separator, so the printed separator can vary
        /// by culture.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text10.TextValue = FromDate.ToString("dd/MM/yy") + " To " + ToDate.ToString("dd/MM/yy")
            //
            e.Value = ToString(sender, FromDate.ToString("dd/MM/yy"), true) + " To " + ToString(sender, ToDate.ToString("dd/MM/yy"), true);
        }

        /// <summary>
        /// Page numbers and the page total are not known while a page is being laid out. This
        /// handler therefore only stores the prefixed expression, and the printed text comes from
        /// Text12_GetValue_End.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text12.Value = "Page : {PageNumber} of {TotalPageCount}"
            //
            e.Value = "#%#Page : {PageNumber} of {TotalPageCount}";
            // Marks the value for later evaluation. Text12_GetValue_End is the method paired with
            // this text.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the final page label once counts are available. For example, page 3 of 12 gives
        /// "Page : 3 of 12".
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
        /// Outer group key of the first chain: rows with the same GSTCatId fall under one category
        /// header.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand1.Condition.Value = GSTDetailRpt.GSTCatId
            //
            e.Value = GSTDetailRpt.GSTCatId;
        }

        /// <summary>
        /// Category heading: GSTCatId 1 gives "Input Tax (Purchase)", and any other value, such as
        /// 0 or 2, gives "Output Tax (Sales)".
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text1.TextValue = (GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)"
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        /// <summary>
        /// Inner group key of the first chain: within a category, rows are grouped by TaxCode.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand2.Condition.Value = GSTDetailRpt.TaxCode
            //
            e.Value = GSTDetailRpt.TaxCode;
        }

        /// <summary>
        /// Tax heading. TaxId 0 gives "Simplified Tax Invoice"; otherwise code and description are
        /// joined, so code "SR" with description "Standard" gives "SR - Standard". The group key is
        /// TaxCode, but this label tests TaxId.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text2.TextValue = (GSTDetailRpt.TaxId == 0) ? "Simplified Tax Invoice" : GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxId == 0, "Simplified Tax Invoice", GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription), true);
        }

        /// <summary>
        /// Row filter of the first detail band: it keeps rows whose IsSimplifiedTax is false.
        /// DataBand1__GetFilter returns the negation, so each row passes exactly one of the two
        /// detail bands.
        /// </summary>
        public void DataGSTDetailRpt__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            e.Value = !GSTDetailRpt.IsSimplifiedTax;
        }

        /// <summary>
        /// Every detail cell of this band (Text3, Text4, Text13, Text14, Text18, Text16, Text20,
        /// Text30) gets LedgerNo as its hyperlink and the same three-line tag, so all cells of a
        /// row carry identical link data.
        /// </summary>
        public void Text3__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text3.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        /// <summary>
        /// The tag packs DocumentTypeId, LedgerNo and TransactionId in that order, separated by
        /// "\r\n". For example, 4, "L10" and 77 give "4\r\nL10\r\n77". Code that splits the tag
        /// depends on this order.
        /// </summary>
        public void Text3__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text3.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender,GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender,GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender,GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Formats TransactionDate as two-digit day, month and year. string.Format uses the current
        /// culture, so '/' becomes that culture's date separator.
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
        /// ID column: the row's ledger number, which is also the hyperlink value of every cell in
        /// the row.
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
        /// Src column: the short name of the row's document type.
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
        /// Description made of up to three parts. The entity name plus a line break appears only
        /// when IncludeEntityName is set and the name is non-empty. The journal memo plus a line
        /// break appears only when IncludeJournalMemo is set and that memo is non-empty. The memo,
        /// preceded by a line break, appears when it is non-empty. For example, entity "E", no
        /// journal memo and memo "M" give "E", a line break, another line break, then "M". All
        /// parts empty gives "".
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
        /// Net amount of the row, passed through the column's number format.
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
        /// A GST amount of exactly 0 is replaced by the string "-" before formatting, so the cell
        /// shows a dash instead of a formatted zero. Any non-zero amount, including a negative one,
        /// is formatted as a number.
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
        /// Gross amount (TotalAmount) of the row, using the same number format setup as the net
        /// amount column.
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
        /// TI column: "X" when the row's TaxInclusive is true, otherwise empty.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text30.TextValue = (GSTDetailRpt.TaxInclusive) ? "X" : ""
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxInclusive, "X", ""), true);
        }

        /// <summary>
        /// Footer label built from the current row's tax code. For example, TaxCode "SR" gives
        /// "Total - SR".
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text21.TextValue = "Total - " + ToString(GSTDetailRpt.TaxCode)
            //
            e.Value = "Total - " + ToString(sender, GSTDetailRpt.TaxCode, true);
        }

        /// <summary>
        /// A group total is complete only after all of the group's rows are rendered. This handler
        /// therefore defers, and Text22_GetValue_End supplies the printed amount.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text22.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the accumulated sum, converts it to decimal with ChangeType, and applies Text22's
        /// number format.
        /// </summary>
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text22.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.Amount)}"
            //
            return Text22.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text22_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        /// <summary>
        /// Deferred gross-amount total. The final text comes from Text25_GetValue_End.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text25.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text25_Sum to decimal and formats it the same way as Text22.
        /// </summary>
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text25.Value = "{Sum(GroupHeaderBand1,GSTDetailRpt.TotalAmount)}"
            //
            return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text25_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        /// <summary>
        /// Deferred GST total with the same zero-dash rule as the detail GST cell.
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
        /// Text27_Sum1 is tested against zero and Text27_Sum2 is displayed. For example, GST rows
        /// of 5 and -5 sum to 0 and show "-", while rows of 5 and 3 show 8 in the column format.
        /// </summary>
        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text27.Value = "{IIF((Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand1,GSTDetailRpt.GSTAmount)))}"
            //
            return Text27.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text27_Sum1.GetValue(),typeof(System.Decimal),true) == 0, "-", (decimal)ChangeType(Text27_Sum2.GetValue(),typeof(System.Decimal),true))));
        }

        /// <summary>
        /// Grand total label uses the same category rule as Text1. For example, GSTCatId 2 gives
        /// "Grand Total - Output Tax (Sales)".
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text23.TextValue = "Grand Total - " + ToString((GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)")
            //
            e.Value = "Grand Total - " + ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        /// <summary>
        /// Deferred net-amount total whose expression is keyed on GroupHeaderBand2. The printed
        /// value comes from Text24_GetValue_End.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text24.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text24_Sum to decimal and applies Text24's number format.
        /// </summary>
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text24.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.Amount)}"
            //
            return Text24.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text24_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        /// <summary>
        /// Deferred gross-amount total keyed on GroupHeaderBand2, completed by Text26_GetValue_End.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text26.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}"
            //
            e.Value = "#%#{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text26_Sum to decimal and formats it.
        /// </summary>
        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text26.Value = "{Sum(GroupHeaderBand2,GSTDetailRpt.TotalAmount)}"
            //
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text26_Sum.GetValue(),typeof(System.Decimal),true)));
        }

        /// <summary>
        /// Deferred GST total keyed on GroupHeaderBand2, with the zero-dash rule.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text28.Value = "{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}"
            //
            e.Value = "#%#{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// A zero in Text28_Sum1 prints "-". Otherwise Text28_Sum2 is converted to decimal and
        /// formatted.
        /// </summary>
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent  sender)
        {
            //
            // Text28.Value = "{IIF((Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)) == 0,\"-\",(Sum(GroupHeaderBand2,GSTDetailRpt.GSTAmount)))}"
            //
            return Text28.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text28_Sum1.GetValue(),typeof(System.Decimal),true) == 0, "-", (decimal)ChangeType(Text28_Sum2.GetValue(),typeof(System.Decimal),true))));
        }

        /// <summary>
        /// Outer group key of the second chain, which lists only simplified-tax rows. It groups by
        /// GSTCatId like GroupHeaderBand1.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand3.Condition.Value = GSTDetailRpt.GSTCatId
            //
            e.Value = GSTDetailRpt.GSTCatId;
        }

        /// <summary>
        /// Same category label rule as Text1: only GSTCatId 1 counts as input tax.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text31.TextValue = (GSTDetailRpt.GSTCatId == 1) ? "Input Tax (Purchase)" : "Output Tax (Sales)"
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.GSTCatId == 1, "Input Tax (Purchase)", "Output Tax (Sales)"), true);
        }

        /// <summary>
        /// Inner group key of the second chain: rows are grouped by TaxCode within a category.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // GroupHeaderBand4.Condition.Value = GSTDetailRpt.TaxCode
            //
            e.Value = GSTDetailRpt.TaxCode;
        }

        /// <summary>
        /// Same heading rule as Text2: TaxId 0 gives "Simplified Tax Invoice", otherwise "code -
        /// description".
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text32.TextValue = (GSTDetailRpt.TaxId == 0) ? "Simplified Tax Invoice" : GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription
            //
            e.Value = ToString(sender, IIF(GSTDetailRpt.TaxId == 0, "Simplified Tax Invoice", GSTDetailRpt.TaxCode + " - " + GSTDetailRpt.TaxDescription), true);
        }

        /// <summary>
        /// Row filter of the second detail band: it keeps only rows whose IsSimplifiedTax is true,
        /// which is the complement of the first band's filter.
        /// </summary>
        public void DataBand1__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            e.Value = GSTDetailRpt.IsSimplifiedTax;
        }

        /// <summary>
        /// The simplified-tax cells use the same per-row hyperlink (LedgerNo) and three-line tag as
        /// the first band's cells.
        /// </summary>
        public void Text33__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text33.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }

        /// <summary>
        /// Same tag layout as Text3: DocumentTypeId, LedgerNo, TransactionId, separated by "\r\n".
        /// </summary>
        public void Text33__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text33.Tag = ToString(GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(GSTDetailRpt.TransactionId, false)
            //
            e.Value = ToString(sender, GSTDetailRpt.DocumentTypeId, false) + "\r\n" + ToString(sender, GSTDetailRpt.LedgerNo, false) + "\r\n" + ToString(sender, GSTDetailRpt.TransactionId, false);
        }

        /// <summary>
        /// Transaction date in dd/MM/yy, subject to the current culture's date separator.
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
        /// ID column of the simplified-tax band: the ledger number.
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
        /// Src column of the simplified-tax band: the document type short name.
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
        /// Unlike Text14, the journal memo is always appended, whatever IncludeJournalMemo or the
        /// memo's length, and no line break follows it. The memo is still preceded by a line break
        /// when non-empty. For example, entity flag off, journal memo "J" and memo "M" give "J", a
        /// line break, then "M".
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
        /// Net amount of a simplified-tax row in the column's number format.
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
        /// The zero-dash rule again: a GST amount of 0 shows "-", and any other value is formatted
        /// as a number.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            //
            // Text38.TextValue = GSTDetailRpt.GSTAmount
            //
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, IIF(GSTDetailRpt.GSTAmount == 0, "-", GSTDetailRpt.GSTAmount)));
        }

        /// <summary>
        /// Hyperlink for Text39, set to LedgerNo like every other detail cell.
        /// </summary>
        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            //
            // Text39.HyperlinkValue = GSTDetailRpt.LedgerNo
            //
            e.Value = GSTDetailRpt.LedgerNo;
        }
        #endregion Calc

        /// <summary>
        /// Creates the page, its bands and their texts, and hangs every handler above on its event.
        /// </summary>
        private void InitializeComponent()
        {
            this.GSTDetailRpt = new GST_Detail.GSTDetailRptDataSource();
            this.DataSources.Add(this.GSTDetailRpt);
            this.EndRender += new System.EventHandler(this.GST_DetailWordsToEnd__EndRender);
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.PageHeight = 27.7;
            // PageHeaderBand1
            this.PageHeaderBand1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.PageHeaderBand1.Height = 2.8;
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text5,
                this.Text9,
                this.Text10,
                this.Text12,
                this.Text6,
                this.Text7,
                this.Text17,
                this.Text8,
                this.Text11,
                this.Text19,
                this.Text15,
                this.Text29});
            // GroupHeaderBand1
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.Height = 0.6;
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text1});
            // GroupHeaderBand2
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.Height = 0.5;
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text2});
            // HeaderGSTDetailRpt
            this.HeaderGSTDetailRpt = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderGSTDetailRpt.Height = 0.2;
            // DataGSTDetailRpt
            this.DataGSTDetailRpt = new Stimulsoft.Report.Components.StiDataBand();
            this.DataGSTDetailRpt.Height = 0.5;
            this.DataGSTDetailRpt.DataSourceName = "GSTDetailRpt";
            this.DataGSTDetailRpt.GetFilter += new Stimulsoft.Report.Events.StiFilterEventHandler(this.DataGSTDetailRpt__GetFilter);
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text3__GetHyperlink);
            this.Text3.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text3__GetTag);
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text4__GetHyperlink);
            this.Text4.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text4__GetTag);
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text13__GetHyperlink);
            this.Text13.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text13__GetTag);
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text14__GetHyperlink);
            this.Text14.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text14__GetTag);
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text18__GetHyperlink);
            this.Text18.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text18__GetTag);
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text16__GetHyperlink);
            this.Text16.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text16__GetTag);
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text20__GetHyperlink);
            this.Text20.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text20__GetTag);
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text30__GetHyperlink);
            this.Text30.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text30__GetTag);
            this.DataGSTDetailRpt.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text3,
                this.Text4,
                this.Text13,
                this.Text14,
                this.Text18,
                this.Text16,
                this.Text20,
                this.Text30});
            // FooterGSTDetailRpt
            this.FooterGSTDetailRpt = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterGSTDetailRpt.Height = 0.2;
            // GroupFooterBand1
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.Height = 0.6;
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text27_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text21,
                this.Text22,
                this.Text27,
                this.Text25});
            // GroupFooterBand2
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.Height = 0.8;
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text28_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text23,
                this.Text24,
                this.Text28,
                this.Text26});
            // GroupHeaderBand3
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.Height = 0.6;
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text31});
            // GroupHeaderBand4
            this.GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand4.Height = 0.5;
            this.GroupHeaderBand4.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text32});
            // HeaderBand1
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderBand1.Height = 0.2;
            // DataBand1
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.Height = 0.5;
            this.DataBand1.DataSourceName = "GSTDetailRpt";
            this.DataBand1.GetFilter += new Stimulsoft.Report.Events.StiFilterEventHandler(this.DataBand1__GetFilter);
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text33__GetHyperlink);
            this.Text33.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text33__GetTag);
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text34__GetHyperlink);
            this.Text34.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text34__GetTag);
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text35__GetHyperlink);
            this.Text35.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text35__GetTag);
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text36__GetHyperlink);
            this.Text36.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text36__GetTag);
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text37__GetHyperlink);
            this.Text37.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text37__GetTag);
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text38__GetHyperlink);
            this.Text38.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text38__GetTag);
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text39__GetHyperlink);
            this.Text39.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text39__GetTag);
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text40__GetHyperlink);
            this.Text40.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text40__GetTag);
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text33,
                this.Text34,
                this.Text35,
                this.Text36,
                this.Text37,
                this.Text38,
                this.Text39,
                this.Text40});
            // FooterBand1
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.Height = 0.2;
            // GroupFooterBand3
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand3.Height = 0.6;
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text42.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text44_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(2, ",");
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text43_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text41,
                this.Text42,
                this.Text44,
                this.Text43});
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.PageHeaderBand1,
                this.GroupHeaderBand1,
                this.GroupHeaderBand2,
                this.HeaderGSTDetailRpt,
                this.DataGSTDetailRpt,
                this.FooterGSTDetailRpt,
                this.GroupFooterBand1,
                this.GroupFooterBand2,
                this.GroupHeaderBand3,
                this.GroupHeaderBand4,
                this.HeaderBand1,
                this.DataBand1,
                this.FooterBand1,
                this.GroupFooterBand3});
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;
            this.Pages.Add(this.Page1);
            this.GST_Detail_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.GST_Detail_PrinterSettings;
        }
    }
}
