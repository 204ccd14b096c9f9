// The host example: a short program that plays Office's part for the add-in, on the Word,
// PowerPoint and Excel stand-ins of stubs/Office. It registers an add-in as regasm does, or loads
// the add-ins registered for one application, opens a file in that application's stand-in,
// clicks a ribbon button by its caption and prints the result.
//   OfficeHost register|unregister PATH.dll
//   OfficeHost word|powerpoint|excel FILE "CAPTION" [SELECTION]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using AddinExpress.MSO;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length == 2 && (args[0] == "register" || args[0] == "unregister"))
                return Register(args[0] == "register" ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute), args[1]);
            string[] applications = { "word", "powerpoint", "excel" };
            if (args.Length < 3 || args.Length > 4 || !applications.Contains(args[0]))
            {
                Console.Error.WriteLine("usage: OfficeHost register|unregister PATH.dll");
                Console.Error.WriteLine("       OfficeHost word|powerpoint|excel FILE \"CAPTION\" [SELECTION]");
                return 2;
            }
            return Run(args[0], File.ReadAllText(args[1], Encoding.UTF8).Replace("\r\n", "\n"), args[2], args.Length == 4 ? args[3] : null);
        }

        /// <summary>Calls the assembly's COM register (or unregister) functions with their types, as regasm does.</summary>
        private static int Register(Type attribute, string path)
        {
            // Unlike regasm, this only invokes the static methods marked with the attribute,
            // passing each one its declaring type; it writes no COM class registration itself, so
            // anything an add-in needs in the registry must come from those functions.
            Assembly assembly = Assembly.LoadFrom(path);
            foreach (Type type in assembly.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    if (method.IsDefined(attribute, false))
                        method.Invoke(null, new object[] { type });
                }
            }
            Console.WriteLine((attribute == typeof(ComRegisterFunctionAttribute) ? "registered " : "unregistered ") + path);
            return 0;
        }

        private static int Run(string application, string file, string caption, string selection)
        {
            string name = application == "word" ? "Word" : application == "excel" ? "Excel" : "PowerPoint";
            ADXRibbons ribbons = application == "word" ? ADXRibbons.msrWordDocument
                : application == "excel" ? ADXRibbons.msrExcelWorkbook : ADXRibbons.msrPowerPointPresentation;
            List<ADXAddinModule> modules = LoadAddins(name);
            if (modules.Count == 0)
            {
                Console.Error.WriteLine("no add-in is registered for " + name);
                return 1;
            }

            object host;
            Action print;
            if (application == "word")
                OpenWord(file, selection, out host, out print);
            else if (application == "powerpoint")
                OpenPowerPoint(file, selection, out host, out print);
            else
                OpenExcel(file, selection, out host, out print);

            List<ADXRibbonButton> buttons = new List<ADXRibbonButton>();
            foreach (ADXAddinModule module in modules)
            {
                module.HostApplication = host;
                IContainer container = module.GetContainer();
                foreach (ADXRibbonTab tab in container.Components.OfType<ADXRibbonTab>().Where(t => (t.Ribbons & ribbons) != 0))
                    buttons.AddRange(tab.Controls.OfType<ADXRibbonGroup>().SelectMany(g => g.Controls.OfType<ADXRibbonButton>()));
            }
            ADXRibbonButton button = buttons.FirstOrDefault(b => b.Caption == caption);
            int exit = 0;
            if (button == null)
            {
                Console.Error.WriteLine("no button \"" + caption + "\" in " + name + "; the captions are:");
                Console.Error.WriteLine(string.Join(" ", buttons.Select(b => b.Caption)));
                exit = 1;
            }
            else
            {
                try
                {
                    button.Click();
                    print();
                }
                catch (ArgumentException e) when (e.StackTrace.Contains("ReleaseComObject"))
                {
                    print();
                    Console.Error.WriteLine("note: the handler's Marshal.ReleaseComObject refused the stand-in's objects, which are not COM objects; that is the stand-in's limit");
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    exit = 1;
                }
            }
            foreach (ADXAddinModule module in modules)
            {
                module.UninstallControls();
                module.Dispose();
            }
            return exit;
        }

        /// <summary>Creates each add-in that the application loads (LoadBehavior 3), by its assembly path and ProgId.</summary>
        private static List<ADXAddinModule> LoadAddins(string application)
        {
            List<ADXAddinModule> modules = new List<ADXAddinModule>();
            // Only HKEY_CURRENT_USER is read, and only LoadBehavior 3 counts, whereas Office also
            // reads the machine-wide Addins key; a missing key gives an empty list.
            using (RegistryKey addins = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\" + application + @"\Addins"))
            {
                foreach (string keyName in addins?.GetSubKeyNames() ?? new string[0])
                {
                    using (RegistryKey key = addins.OpenSubKey(keyName))
                    {
                        if (!(key.GetValue("LoadBehavior") is int behavior) || behavior != 3)
                            continue;
                        string progId = (string)key.GetValue("ProgId");
                        // Office activates an add-in through COM by its ProgId. Here the class is
                        // found directly in the assembly named by the Path value, by comparing the
                        // ProgId .NET generates for each type, and First throws if no type
                        // matches.
                        Type type = Assembly.LoadFrom((string)key.GetValue("Path")).GetTypes()
                            .First(t => typeof(ADXAddinModule).IsAssignableFrom(t) && Marshal.GenerateProgIdForType(t) == progId);
                        modules.Add((ADXAddinModule)Activator.CreateInstance(type));
                    }
                }
            }
            return modules;
        }

        /// <summary>START-END, 0-based, END exclusive; the whole [0, length) by default.</summary>
        private static int[] Span(string selection, int length)
        {
            return selection == null ? new[] { 0, length } : selection.Split('-').Select(int.Parse).ToArray();
        }

        /// <summary>Each "\n" of the file stands for Word's paragraph mark "\r".</summary>
        private static void OpenWord(string file, string selection, out object host, out Action print)
        {
            Word._Application word = new Word._Application();
            int[] span = Span(selection, file.Length);
            word.Open(file.Replace('\n', '\r'), span[0], span[1]);
            host = word;
            print = () =>
            {
                int number = 1;
                foreach (Word.Document document in word.Documents)
                {
                    Console.WriteLine("[document " + number++ + "]");
                    Console.WriteLine(document.Text.Replace('\r', '\n'));
                    Console.WriteLine("[fonts]");
                    for (int i = 0; i < document.Text.Length; )
                    {
                        string font = document.FontAt(i, "Name");
                        int end = i + 1;
                        while (end < document.Text.Length && document.FontAt(end, "Name") == font)
                            end++;
                        if (font != null)
                            Console.WriteLine(font + ": " + document.Text.Substring(i, end - i).Replace('\r', '\n'));
                        i = end;
                    }
                }
            };
        }

        /// <summary>Slides split by "---", shapes by a blank line; "[table]" and "[smartart]" start those shapes.</summary>
        private static void OpenPowerPoint(string file, string selection, out object host, out Action print)
        {
            PowerPoint._Application powerPoint = new PowerPoint._Application();
            PowerPoint.Slides slides = powerPoint.ActiveWindow.Presentation.Slides;
            PowerPoint.Slide slide = slides.AddSlide();
            List<string> lines = new List<string>();
            foreach (string line in file.TrimEnd('\n').Split('\n').Concat(new[] { "" }))
            {
                if ((line == "" || line == "---") && lines.Count > 0)
                {
                    slide.Shapes.Add(lines[0] == "[table]" ? new PowerPoint.Shape(lines.Skip(1).Select(l => l.Split('\t')))
                        : lines[0] == "[smartart]" ? new PowerPoint.Shape(lines.Skip(1))
                        : new PowerPoint.Shape(Microsoft.Office.Core.MsoShapeType.msoTextBox, string.Join("\r", lines)));
                    lines.Clear();
                }
                if (line == "---")
                    slide = slides.AddSlide();
                else if (line != "")
                    lines.Add(line);
            }
            PowerPoint.TextFrame first = slides._Index(1).Shapes.First().TextFrame;
            int[] span = Span(selection, first.TextRange.Length);
            powerPoint.ActiveWindow.Selection.Set(new PowerPoint.TextRange(first, span[0], span[1] - span[0]));
            host = powerPoint;
            print = () =>
            {
                Console.WriteLine(string.Join("\n---\n", slides.Select(s => string.Join("\n\n", s.Shapes.Select(ShapeText)))));
            };
        }

        /// <summary>A shape in the file's notation, then the runs of its text that have a complex-script font.</summary>
        private static string ShapeText(PowerPoint.Shape shape)
        {
            List<PowerPoint.TextFrame> frames = new List<PowerPoint.TextFrame>();
            StringBuilder text = new StringBuilder();
            if (shape.Table != null)
            {
                text.Append("[table]");
                foreach (List<PowerPoint.Shape> row in shape.Table.Rows)
                {
                    text.Append("\n" + string.Join("\t", row.Select(cell => cell.TextFrame.TextRange.Text)));
                    frames.AddRange(row.Select(cell => cell.TextFrame));
                }
            }
            else if (shape.GroupItems != null)
            {
                text.Append("[smartart]");
                foreach (PowerPoint.Shape item in shape.GroupItems)
                {
                    text.Append("\n" + item.TextFrame.TextRange.Text);
                    frames.Add(item.TextFrame);
                }
            }
            else
            {
                text.Append(shape.TextFrame.TextRange.Text.Replace('\r', '\n'));
                frames.Add(shape.TextFrame);
            }
            foreach (PowerPoint.TextFrame frame in frames)
            {
                string all = frame.TextRange.Text;
                for (int i = 0; i < all.Length; )
                {
                    string font = frame.ComplexScriptFontAt(i);
                    int end = i + 1;
                    while (end < all.Length && frame.ComplexScriptFontAt(end) == font)
                        end++;
                    if (font != null)
                        text.Append("\n[complex-script font] " + font + ": " + all.Substring(i, end - i).Replace('\r', '\n'));
                    i = end;
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Rows of tab-separated cells, "\\n" a line break inside a cell, "=D1" a formula; "---" starts
        /// a new sheet, "--- chart" a new sheet after a chart sheet.
        /// </summary>
        private static void OpenExcel(string file, string selection, out object host, out Action print)
        {
            Excel._Application excel = new Excel._Application();
            Excel.Worksheet sheet = excel.ActiveWorkbook.Sheets.AddSheet();
            int row = 0;
            foreach (string line in file.TrimEnd('\n').Split('\n'))
            {
                if (line == "---" || line == "--- chart")
                {
                    if (line == "--- chart")
                        excel.ActiveWorkbook.Sheets.AddChart();
                    sheet = excel.ActiveWorkbook.Sheets.AddSheet();
                    row = 0;
                    continue;
                }
                row++;
                string[] cells = line.Split('\t');
                for (int column = 1; column <= cells.Length; column++)
                {
                    string value = cells[column - 1].Replace("\\n", "\n");
                    double number;
                    if (value.StartsWith("="))
                        sheet.Range(row, column, row, column).Formula = value;
                    else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        sheet.Range(row, column, row, column).Value2 = number;
                    else if (value != "")
                        sheet.Range(row, column, row, column).Value2 = value;
                }
            }
            Excel.Worksheet active = (Excel.Worksheet)excel.ActiveSheet;
            if (selection == null)
            {
                excel.Selection = active.Range(1, 1, Math.Max(active.Used.Row, 1), Math.Max(active.Used.Column, 1));
            }
            else
            {
                int[][] corners = selection.Split(':').Select(Excel.Worksheet.Cell).ToArray();
                int[] last = corners[corners.Length - 1];
                excel.Selection = active.Range(corners[0][0], corners[0][1], last[0], last[1]);
            }
            host = excel;
            print = () =>
            {
                string separator = "";
                foreach (object sheetOrChart in excel.ActiveWorkbook.Sheets)
                {
                    Excel.Worksheet s = sheetOrChart as Excel.Worksheet;
                    if (s == null)
                    {
                        separator = "--- chart\n";
                        continue;
                    }
                    Console.WriteLine(separator + string.Join("\n", Enumerable.Range(1, s.Used.Row).Select(r =>
                        string.Join("\t", Enumerable.Range(1, s.Used.Column).Select(c =>
                            s.Range(r, c, r, c).Formula.Replace("\n", "\\n"))))));
                    separator = "---\n";
                }
            };
        }
    }
}
