// Stand-in for the Stimulsoft Reports engine, a renderer that no package registry serves here:
// data sources over registered DataSets, the sum aggregate and the string functions that the
// report calls.
namespace Stimulsoft.Report.Dictionary
{
    using System.Data;

    public class StiDataTableSource
    {
        public StiDataTableSource(string nameInSource, string name)
        {
            NameInSource = nameInSource;
            Name = name;
        }

        /// <summary>The registered DataSet's name and its table's, as "DataSet.Table".</summary>
        public string NameInSource { get; }

        public string Name { get; }

        internal DataTable Table { get; set; }

        internal int Position { get; set; }

        /// <summary>The current row's value of the column; null where there is no row or no such column.</summary>
        public object this[string column]
        {
            get
            {
                if (Table == null || Position < 0 || Position >= Table.Rows.Count || !Table.Columns.Contains(column))
                    return null;
                return Table.Rows[Position][column];
            }
        }
    }

    public abstract class StiAggregateFunctionService
    {
        public abstract void Init();

        public abstract void CalcItem(object value);

        public abstract object GetValue();
    }

    public class StiSumDecimalFunctionService : StiAggregateFunctionService
    {
        private decimal sum;

        public override void Init()
        {
            sum = 0;
        }

        public override void CalcItem(object value)
        {
            sum += (decimal)StiReport.ChangeType(value, typeof(decimal), true);
        }

        public override object GetValue()
        {
            return sum;
        }
    }

    public static class StiFunctionsStrings
    {
        public static int Length(string value)
        {
            return value == null ? 0 : value.Length;
        }
    }
}
