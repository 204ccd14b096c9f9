// Stand-in for Microsoft Excel as the add-in reaches it through Microsoft.Office.Interop.Excel.
// Excel is a host program that can't be had here: this keeps a workbook in memory (each sheet a
// grid of cell values of Excel's size, a string for text and a number otherwise, or a formula
// that refers to one cell; a chart sheet holds no cells), with only the members that the add-in
// and the host example call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public Workbook ActiveWorkbook { get; } = new Workbook();

        /// <summary>The selected cells of the active sheet.</summary>
        public Range Selection { get; set; }

        public object ActiveSheet => ActiveWorkbook.Sheets.Cast<object>().First();
    }

    public class Workbook
    {
        /// <summary>Every sheet, worksheets and chart sheets.</summary>
        public Sheets Sheets { get; } = new Sheets();

        public IEnumerable<Worksheet> Worksheets => Sheets.OfType<Worksheet>();
    }

    public class Sheets : IEnumerable
    {
        private readonly List<object> sheets = new List<object>();

        public int Count => sheets.Count;

        public Worksheet AddSheet()
        {
            Worksheet sheet = new Worksheet();
            sheets.Add(sheet);
            return sheet;
        }

        public void AddChart()
        {
            sheets.Add(new Chart());
        }

        public IEnumerator GetEnumerator() => sheets.GetEnumerator();
    }

    /// <summary>A chart sheet.</summary>
    public class Chart
    {
    }

    public class Worksheet
    {
        public const int RowCount = 1048576;
        public const int ColumnCount = 16384;

        /// <summary>The filled cells by 1-based row and column.</summary>
        internal readonly Dictionary<(int, int), object> Cells = new Dictionary<(int, int), object>();

        /// <summary>The formulas of formula cells by 1-based row and column, each a reference to one cell such as "=D1".</summary>
        internal readonly Dictionary<(int, int), string> Formulas = new Dictionary<(int, int), string>();

        /// <summary>Every column of the sheet's grid.</summary>
        public Range Columns => new Range(this, 1, 1, RowCount, ColumnCount, Microsoft.Office.Interop.Excel.Range.Kind.Columns);

        /// <summary>The cells from (row1, column1) to (row2, column2), 1-based and inclusive.</summary>
        public Range Range(int row1, int column1, int row2, int column2)
        {
            return new Range(this, row1, column1, row2, column2, Microsoft.Office.Interop.Excel.Range.Kind.Cells);
        }

        /// <summary>The last filled row and column, or (0, 0) on an empty sheet.</summary>
        public (int Row, int Column) Used => (Cells.Keys.Concat(Formulas.Keys).Select(k => k.Item1).DefaultIfEmpty().Max(),
            Cells.Keys.Concat(Formulas.Keys).Select(k => k.Item2).DefaultIfEmpty().Max());

        /// <summary>An A1-style cell reference as its 1-based row and column.</summary>
        public static int[] Cell(string reference)
        {
            int column = 0, i = 0;
            for (; i < reference.Length && char.IsLetter(reference[i]); i++)
                column = column * 26 + char.ToUpperInvariant(reference[i]) - 'A' + 1;
            return new[] { int.Parse(reference.Substring(i)), column };
        }
    }

    /// <summary>
    /// A block of cells. Enumerated as Excel enumerates it: what Columns returns gives a range per
    /// column, what Rows returns a range per row, and a plain range each cell, row by row.
    /// </summary>
    public class Range : IEnumerable
    {
        internal enum Kind { Cells, Columns, Rows }

        private readonly Worksheet sheet;
        private readonly int row1, column1, row2, column2;
        private readonly Kind kind;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2, Kind kind)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
            this.kind = kind;
        }

        public Range Columns => new Range(sheet, row1, column1, row2, column2, Kind.Columns);

        public Range Rows => new Range(sheet, row1, column1, row2, column2, Kind.Rows);

        public int Count
        {
            get
            {
                int rows = row2 - row1 + 1, columns = column2 - column1 + 1;
                return kind == Kind.Columns ? columns : kind == Kind.Rows ? rows : rows * columns;
            }
        }

        /// <summary>
        /// The value of the range's first cell: a string for text, a number, or null when empty; a
        /// formula cell gives the value of the cell it refers to. Setting it replaces a formula.
        /// </summary>
        public object Value2
        {
            get
            {
                object value;
                string formula;
                if (sheet.Formulas.TryGetValue((row1, column1), out formula))
                {
                    int[] cell = Worksheet.Cell(formula.Substring(1));
                    return sheet.Range(cell[0], cell[1], cell[0], cell[1]).Value2;
                }
                return sheet.Cells.TryGetValue((row1, column1), out value) ? value : null;
            }
            set
            {
                sheet.Formulas.Remove((row1, column1));
                if (value == null)
                    sheet.Cells.Remove((row1, column1));
                else
                    sheet.Cells[(row1, column1)] = value;
            }
        }

        /// <summary>Whether the first cell holds a formula.</summary>
        public object HasFormula => sheet.Formulas.ContainsKey((row1, column1));

        /// <summary>The first cell's formula, or its value as text; setting it gives the cell a formula.</summary>
        public string Formula
        {
            get
            {
                string formula;
                return sheet.Formulas.TryGetValue((row1, column1), out formula) ? formula : System.Convert.ToString(Value2, System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                sheet.Cells.Remove((row1, column1));
                sheet.Formulas[(row1, column1)] = value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            if (kind == Kind.Columns)
            {
                for (int column = column1; column <= column2; column++)
                    yield return new Range(sheet, row1, column, row2, column, Kind.Cells);
            }
            else if (kind == Kind.Rows)
            {
                for (int row = row1; row <= row2; row++)
                    yield return new Range(sheet, row, column1, row, column2, Kind.Cells);
            }
            else
            {
                for (int row = row1; row <= row2; row++)
                    for (int column = column1; column <= column2; column++)
                        yield return new Range(sheet, row, column, row, column, Kind.Cells);
            }
        }
    }
}
