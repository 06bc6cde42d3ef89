// Stand-in for Microsoft Excel's interop assembly: Excel is a host program that this machine
// lacks. The sheet is kept in memory; showing it writes its cells as CSV to Book1.csv in the
// working directory and prints that file's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    // Excel names its application type inside itself, which a C# class can't: the base holds it.
    public class _Application
    {
        public Application Application => (Application)this;
    }

    public class Application : _Application
    {
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public Range Cells { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value || Cells == null)
                    return;
                string path = Path.GetFullPath("Book1.csv");
                File.WriteAllText(path, Cells.ToCsv(), new UTF8Encoding(false));
                Console.WriteLine(path);
            }
        }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public void Add(object Template)
        {
            application.Cells = new Range();
        }
    }

    public class Range
    {
        private readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();

        public object this[int row, int column]
        {
            get { cells.TryGetValue(Tuple.Create(row, column), out object value); return value; }
            set { cells[Tuple.Create(row, column)] = value; }
        }

        internal string ToCsv()
        {
            int rows = cells.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int columns = cells.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            StringBuilder csv = new StringBuilder();
            for (int r = 1; r <= rows; r++)
                csv.AppendLine(string.Join(",", Enumerable.Range(1, columns).Select(c => Quote(Convert.ToString(this[r, c])))));
            return csv.ToString();
        }

        private static string Quote(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
