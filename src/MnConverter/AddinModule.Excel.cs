using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.CompilerServices;
using WindowsFormsApplication1zz;

namespace MnConverter
{
    public partial class AddinModule : AddinExpress.MSO.ADXAddinModule
    {
        #region excel

        private void adxRibbonButton_OnExcelSelect(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Range selectRange = ExcelApp.Selection;

            string val;
            EllerioFont mf;
            string val2;
            foreach (Range column in selectRange.Columns)
               foreach (Range range in column.Rows)
                {
                    // Only text cells are converted. Cells without the legacy encoding are left
                    // unchanged rather than rewritten, and so are formula cells, whose formula
                    // writing Value2 would replace.
                    val = range.Value2 as string;
                    if (val != null && !(bool)range.HasFormula)
                    {
                        val2 = "";
                        mf = new EllerioFont();
                        if (mf.HasEllerio(val))
                        {
                            val2 = mf.ConvertText(val, val2);
                            range.Value2 = val2;
                        }
                    }
                }
        }

        private void adxRibbonButton_OnExcelOneSheet(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Worksheet excelSheet = (Worksheet)ExcelApp.ActiveSheet;
            int i = 0;
            int j = 0;
            foreach (Range range in excelSheet.Columns)
            {
                // Stops after 501 columns, because a full sheet enumerates every column of the
                // grid.
                if (i > 500) break;
                foreach (Range cell in range.Rows)
                {
                    // Stops after 2001 rows in each column, for the same reason as the column
                    // limit.
                    if (j > 2000) break;
                    string val = cell.Value2 as string;
                    if (val != null && !(bool)cell.HasFormula)
                    {
                        string val2 = "";
                        EllerioFont mf = new EllerioFont();
                        if (mf.HasEllerio(val))
                        {
                            val2 = mf.ConvertText(val, val2);
                            cell.Value2 = val2;
                        }

                    }
                    j++;
                }

                i++;
                j = 0;
            }
        }

        private void adxRibbonButton_OnExcelAllSheet(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Workbook workbook = ExcelApp.ActiveWorkbook;

            int i = 0;
            int j = 0;
            // Worksheets leaves out chart sheets, which Sheets also holds and which hold no cells.
            foreach (Worksheet sheet in workbook.Worksheets)
            {
                foreach (Range range in sheet.Columns)
                {
                    // Both counters are checked before the cell is processed, so each sheet stops
                    // after 501 columns and each column after 2001 rows.
                    if (i > 500) break;
                    foreach (Range cell in range.Rows)
                    {
                        if (j > 2000) break;
                        // Value2 is a string only for text cells, so numbers, dates and empty
                        // cells are skipped.
                        string val = cell.Value2 as string;
                        if (val != null && !(bool)cell.HasFormula)
                        {
                            string val2 = "";
                            EllerioFont mf = new EllerioFont();
                            if (mf.HasEllerio(val))
                            {
                                val2 = mf.ConvertText(val, val2);
                                cell.Value2 = val2;
                            }
                        }
                        j++;
                    }

                    i++;
                    // The row count restarts for the next column.
                    j = 0;
                }

                // The column count is reset for each sheet, so every sheet gets the same limit.
                i = 0;

            }
        }

        private void adxRibbonButton_OnExcelChangeReturn(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Range selectRange = ExcelApp.Selection;

            string val;
            foreach (Range column in selectRange.Columns)
                foreach (Range range in column.Rows)
                {
                    val = range.Value2 as string;

                    // Empty strings are skipped so that blank text cells are not written back, and
                    // formula cells so that their formula stays.
                    if (val != null && val.Length > 0 && !(bool)range.HasFormula)
                    {
                        var temp = val.Split('\n');
                        string result = "";
                        // Walks the lines from last to first and drops empty ones, so "a\n\nb"
                        // becomes "b\na". A newline goes before every line but the first one
                        // written, so the result never ends with a newline.
                        for (int k = temp.Length; k > 0; k--)
                        {
                            if (temp[k - 1].Length > 0 && result.Length > 0)
                                result += '\n' + temp[k - 1];
                            else if (temp[k - 1].Length > 0)
                                result += temp[k - 1];
                        }

                        // Writing the result back replaces the original cell text.
                        range.Value2 = result;
                    }
                }
        }

        #endregion
    }
}
