/*
 * Exposes the rows of the GSTDetailRpt table as a typed data source nested in the GST_Detail
 * report, so report expressions can read each column as a typed property instead of an untyped
 * object. The constructor registers the source under the dataset-qualified name DsGST.GSTDetailRpt
 * and the short name GSTDetailRpt. Each getter looks up its column by a string key through the
 * inherited indexer, passes the raw value to StiReport.ChangeType with the target type and true,
 * and casts the result. The class stores nothing itself.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    public partial class GST_Detail : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Data source GSTDetailRpt.
        /// </summary>
        public class GSTDetailRptDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
        /// Initializes a new instance.
        /// </summary>
            public GSTDetailRptDataSource () : 
            base ("DsGST.GSTDetailRpt", "GSTDetailRpt")
            {
            }
            /// <summary>
            /// The string key in each getter must match the table's column name exactly, because it
            /// is the only link between a property and its data; renaming the property does not
            /// change the column it reads.
            /// </summary>
            public virtual int CompId
            {
                get
                {
                    // This is an unboxing cast, so it succeeds only when ChangeType returns a
                    // boxed int; a null result would throw NullReferenceException, and another
                    // boxed numeric type would throw InvalidCastException.
                    return ((int)(StiReport.ChangeType(this["CompId"], typeof(int), true)));
                }
            }
            public virtual string LedgerId
            {
                get
                {
                    // A cast to a reference type accepts null, so a string column yields null
                    // whenever ChangeType returns null.
                    return ((string)(StiReport.ChangeType(this["LedgerId"], typeof(string), true)));
                }
            }
            public virtual string LedgerNo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["LedgerNo"], typeof(string), true)));
                }
            }
            public virtual int TransactionId
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["TransactionId"], typeof(int), true)));
                }
            }
            public virtual System.DateTime TransactionDate
            {
                get
                {
                    // DateTime is a value type, so the same unboxing rule as the int columns
                    // applies here.
                    return ((System.DateTime)(StiReport.ChangeType(this["TransactionDate"], typeof(System.DateTime), true)));
                }
            }
            public virtual int DocumentTypeId
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["DocumentTypeId"], typeof(int), true)));
                }
            }
            public virtual string DocumentTypeShortName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DocumentTypeShortName"], typeof(string), true)));
                }
            }
            public virtual int GSTCatId
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["GSTCatId"], typeof(int), true)));
                }
            }
            public virtual string GSTCatName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GSTCatName"], typeof(string), true)));
                }
            }
            public virtual int TaxId
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["TaxId"], typeof(int), true)));
                }
            }
            public virtual string TaxCode
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TaxCode"], typeof(string), true)));
                }
            }
            public virtual string TaxDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TaxDescription"], typeof(string), true)));
                }
            }
            public virtual int GSTTypeId
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["GSTTypeId"], typeof(int), true)));
                }
            }
            public virtual string GSTTypeName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GSTTypeName"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The percentage and monetary columns are read as decimal, which keeps base-ten
            /// fractions exact; for example, 0.1 + 0.2 sums to exactly 0.3 in decimal, where double
            /// would not.
            /// </summary>
            public virtual decimal GSTPercent
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["GSTPercent"], typeof(decimal), true)));
                }
            }
            public virtual decimal Amount
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["Amount"], typeof(decimal), true)));
                }
            }
            public virtual decimal GSTAmount
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["GSTAmount"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// TotalAmount is read from its own column, not computed from Amount and GSTAmount, so
            /// any relation between the three comes from the data.
            /// </summary>
            public virtual decimal TotalAmount
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TotalAmount"], typeof(decimal), true)));
                }
            }
            public virtual string JournalMemo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["JournalMemo"], typeof(string), true)));
                }
            }
            public virtual bool TaxInclusive
            {
                get
                {
                    // The result must come back as a boxed bool for this cast to succeed.
                    return ((bool)(StiReport.ChangeType(this["TaxInclusive"], typeof(bool), true)));
                }
            }
            public virtual string EntityName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EntityName"], typeof(string), true)));
                }
            }
            public virtual string Memo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Memo"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Like every property here, this getter is virtual, so a derived data source can
            /// change how the column is read without touching the report expressions that name it.
            /// </summary>
            public virtual bool IsSimplifiedTax
            {
                get
                {
                    return ((bool)(StiReport.ChangeType(this["IsSimplifiedTax"], typeof(bool), true)));
                }
            }
        }
    }
}
