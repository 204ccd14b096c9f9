using System.Linq;
using AddinExpress.MSO;
using Microsoft.Office.Core;
using Microsoft.Win32;
using Xunit;
using static MnConverter.Tests.Harness;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace MnConverter.Tests
{
    /// <summary>One test a ribbon command, through the module's own constructor and ribbon.</summary>
    public class JobTests
    {
        /// <summary>Legacy glyphs and their Unicode Mongolian.</summary>
        internal const string Legacy = "\uE289\uE2B5", Mongolian = "ᠣᠨ";

        [Fact]
        public void Word_ConvertsTheSelection()
        {
            Word._Application word;
            // Legacy is two characters, so [0, 5) covers the first paragraph, Legacy + " x" with
            // its mark at index 4; only that paragraph converts and the second Legacy stays.
            Word.Document document = OpenWord(Legacy + " x\r" + Legacy + "\r", 0, 5, out word);
            ClickWord(word, "转换选中");
            Assert.Equal(Mongolian + " x\r" + Legacy + "\r", document.Text);
        }

        [Fact]
        public void Word_ConvertsLegacyParagraphsAndSetsTheMongolianFont()
        {
            Word._Application word;
            // The cursor is collapsed at 0, yet the whole document converts, so this command does
            // not depend on the selection.
            Word.Document document = OpenWord(Legacy + "\r中文\r", 0, 0, out word);
            ClickWord(word, "转换全文");
            Assert.Equal(Mongolian + "\r中文\r", document.Text);
            // After conversion, indices 0 and 1 hold the two Mongolian characters and carry both
            // Name and NameAscii. Index 3, the first Chinese character, keeps no font because its
            // paragraph had no legacy glyphs.
            Assert.Equal("Mongolian White", document.FontAt(0, "Name"));
            Assert.Equal("Mongolian White", document.FontAt(1, "NameAscii"));
            Assert.Null(document.FontAt(3, "Name"));
        }

        [Fact]
        public void Word_ReversesTheSelectedLines()
        {
            Word._Application word;
            // [0, 4) covers "a\rb\r", so those two paragraphs swap and "c" stays last.
            Word.Document document = OpenWord("a\rb\rc\r", 0, 4, out word);
            ClickWord(word, "行倒序");
            Assert.Equal("b\ra\rc\r", document.Text);
        }

        [Fact]
        public void Word_JoinsTheSelectedLines()
        {
            Word._Application word;
            Word.Document document = OpenWord(Legacy + "\r" + Legacy + "\r", 0, 6, out word);
            ClickWord(word, "合并行");
            // Each selected paragraph mark becomes a space, including the last one. The legacy
            // text is joined as it is and is not converted.
            Assert.Equal(Legacy + " " + Legacy + " ", document.Text);
        }

        [Fact]
        public void Word_CopiesTheSelectedTableIntoANewDocument()
        {
            Word._Application word;
            // The cursor at index 3 lies inside "x\r\ay\r\a", the span from index 2 to 8 that the
            // new document receives.
            Word.Document document = OpenWord("t\rx\r\ay\r\a\rz\r", 3, 3, out word);
            ClickWord(word, "复制表格");
            // The copy opens as a second document and becomes the active one, while the source
            // keeps its text unchanged.
            Assert.Equal(2, word.Documents.Count);
            Assert.Equal("x\r\ay\r\a", word.ActiveDocument.Text);
            Assert.Equal("t\rx\r\ay\r\a\rz\r", document.Text);
        }

        [Fact]
        public void Word_InsertsAnIpaSymbolAtTheCursor()
        {
            Word._Application word;
            Word.Document document = OpenWord("ab\r", 1, 1, out word);
            ClickWord(word, "ʃ");
            Assert.Equal("aʃb\r", document.Text);
            // The inserted symbol at index 1 gets Arial, and the cursor moves to 2, just past it.
            Assert.Equal("Arial", document.FontAt(1, "Name"));
            Assert.Equal(2, word.Selection.Start);
        }

        [Fact]
        public void Word_InsertsANumberedSymbolAtTheCursor()
        {
            Word._Application word;
            Word.Document document = OpenWord("ab\r", 1, 1, out word);
            ClickWord(word, "㉑");
            Assert.Equal("a㉑b\r", document.Text);
            // Numbered symbols get MS Mincho, not the Arial used for IPA symbols.
            Assert.Equal("MS Mincho", document.FontAt(1, "Name"));
        }

        [Fact]
        public void Word_AppendsTheIpaOfTheSelectedWord()
        {
            Word._Application word;
            Word.Document document = OpenWord("ᠮᠠ x\r", 0, 2, out word);
            ClickWord(word, "转写音标");
            // The selected word [0, 2) is transcribed and "[mɑ]" is inserted right after it,
            // before the space; its bracket at index 2 is in Arial.
            Assert.Equal("ᠮᠠ[mɑ] x\r", document.Text);
            Assert.Equal("Arial", document.FontAt(2, "Name"));

            // Nothing is selected at a collapsed cursor.
            document = OpenWord("ᠮᠠ\r", 0, 0, out word);
            ClickWord(word, "转写音标");
            Assert.Equal("ᠮᠠ\r", document.Text);
        }

        [Fact]
        public void PowerPoint_ConvertsTheSelection()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 2, new[] { TextBox(Legacy + Legacy) });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "转换选中");
            // Only the first of the two legacy runs is selected, so the second stays legacy.
            Assert.Equal(Mongolian + Legacy, powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
            // Afterwards the selection spans the converted text rather than the original two
            // characters.
            Assert.Equal(Mongolian, powerPoint.ActiveWindow.Selection.TextRange.Text);
        }

        [Fact]
        public void PowerPoint_ConvertsEveryShapeOfThePresentation()
        {
            // A cell and an item without a text frame fail and are skipped.
            PowerPoint.Shape box = TextBox(Legacy + "\r中文"), table = new PowerPoint.Shape(new[] { new[] { null, Legacy, "" } }),
                smartArt = new PowerPoint.Shape(new[] { null, Legacy }), chinese = new PowerPoint.Shape(MsoShapeType.msoPlaceholder, "中文");
            // The picture on slide 1 has no text, and the walk still goes on to every shape of
            // slide 2.
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 0, new[] { box, new PowerPoint.Shape(MsoShapeType.msoPicture, null) },
                new[] { table, smartArt, chinese });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "转换全文");
            Assert.Equal(Mongolian + "\r中文", box.TextFrame.TextRange.Text);
            // Row 0 holds a null cell, the legacy cell at index 1 and an empty cell; the legacy
            // cell converts despite its failing neighbour.
            Assert.Equal(Mongolian, table.Table.Rows[0][1].TextFrame.TextRange.Text);
            Assert.Equal(Mongolian, smartArt.GroupItems.Last().TextFrame.TextRange.Text);
            Assert.Equal("Mongolian White", box.TextFrame.TextRange.Font.NameComplexScript);
            Assert.Equal("Mongolian White", table.Table.Rows[0][1].TextFrame.TextRange.Font.NameComplexScript);
            Assert.Equal("Mongolian White", smartArt.GroupItems.Last().TextFrame.TextRange.Font.NameComplexScript);
            // The Chinese placeholder holds no legacy glyphs and so gets no complex-script font.
            Assert.Null(chinese.TextFrame.TextRange.Font.NameComplexScript);
        }

        [Fact]
        public void PowerPoint_ReversesTheSelectedLines()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 3, new[] { TextBox("a\rb") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "行倒序");
            // The selection [0, 3) covers both lines; once reversed, the line that was last gains
            // a paragraph mark, so the text ends with "\r".
            Assert.Equal("b\ra\r", powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
        }

        [Fact]
        public void PowerPoint_JoinsTheSelectedLines()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 3, new[] { TextBox("a\rb\rc") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "合并行");
            // [0, 3) covers "a\rb" but not the second mark, so only the mark between a and b
            // becomes a space and "c" stays on its own line.
            Assert.Equal("a b\rc", powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
        }

        [Fact]
        public void PowerPoint_InsertsAnIpaSymbolAtTheCursor()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(1, 0, new[] { TextBox("ab") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "ʰ");
            Assert.Equal("aʰb", powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
        }

        [Fact]
        public void PowerPoint_InsertsANumberedSymbolAtTheCursor()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(1, 0, new[] { TextBox("ab") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "⒛");
            Assert.Equal("a⒛b", powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
        }

        [Fact]
        public void PowerPoint_AppendsTheIpaOfTheSelectedWord()
        {
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 2, new[] { TextBox("ᠮᠠ x") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "转写音标");
            Assert.Equal("ᠮᠠ[mɑ] x", powerPoint.ActiveWindow.Presentation.Slides._Index(1).Shapes.First().TextFrame.TextRange.Text);
        }

        /// <summary>
        /// A workbook of two sheets with a chart sheet between them: A1 legacy, B1 a number, C1 a formula that
        /// refers to D1 legacy, A2 legacy on the first, where A1:C1 is selected; A1 legacy on the second.
        /// </summary>
        private static Excel._Application Workbook(out Excel.Worksheet first, out Excel.Worksheet second)
        {
            // The chart sheet added between the two worksheets puts a sheet without cells in the
            // middle of the workbook's sheets.
            Excel._Application excel = new Excel._Application();
            first = excel.ActiveWorkbook.Sheets.AddSheet();
            excel.ActiveWorkbook.Sheets.AddChart();
            second = excel.ActiveWorkbook.Sheets.AddSheet();
            first.Range(1, 1, 1, 1).Value2 = Legacy;
            first.Range(1, 2, 1, 2).Value2 = 5.0;
            // C1 holds only a formula. Its shown value comes from D1, which lies outside the
            // selection A1:C1.
            first.Range(1, 3, 1, 3).Formula = "=D1";
            first.Range(1, 4, 1, 4).Value2 = Legacy;
            first.Range(2, 1, 2, 1).Value2 = Legacy;
            second.Range(1, 1, 1, 1).Value2 = Legacy;
            excel.Selection = first.Range(1, 1, 1, 3);
            return excel;
        }

        [Fact]
        public void Excel_ConvertsTheSelectedCells()
        {
            Excel.Worksheet first, second;
            Excel._Application excel = Workbook(out first, out second);
            Click(excel, ADXRibbons.msrExcelWorkbook, "转换选中");
            // A1 converts, the number in B1 and A2 outside the selection stay as they are, and C1
            // keeps its formula rather than being overwritten with its value.
            Assert.Equal(new object[] { Mongolian, 5.0, Legacy, "=D1" },
                new[] { first.Range(1, 1, 1, 1).Value2, first.Range(1, 2, 1, 2).Value2, first.Range(2, 1, 2, 1).Value2, first.Range(1, 3, 1, 3).Formula });
        }

        [Fact]
        public void Excel_ConvertsTheActiveSheet()
        {
            Excel.Worksheet first, second;
            Excel._Application excel = Workbook(out first, out second);
            Click(excel, ADXRibbons.msrExcelWorkbook, "转换本表");
            // D1 converts with the whole sheet, so C1 still reads "=D1" but now shows Mongolian;
            // the second sheet is untouched.
            Assert.Equal(new object[] { Mongolian, 5.0, Mongolian, "=D1", Mongolian, Legacy }, new[] { first.Range(1, 1, 1, 1).Value2, first.Range(1, 2, 1, 2).Value2,
                first.Range(2, 1, 2, 1).Value2, first.Range(1, 3, 1, 3).Formula, first.Range(1, 3, 1, 3).Value2, second.Range(1, 1, 1, 1).Value2 });
        }

        [Fact]
        public void Excel_ConvertsEverySheet()
        {
            Excel.Worksheet first, second;
            Excel._Application excel = Workbook(out first, out second);
            Click(excel, ADXRibbons.msrExcelWorkbook, "转换全部表");
            // The chart sheet between the two worksheets does not stop the walk, so A1 on the
            // second sheet converts too.
            Assert.Equal(new object[] { Mongolian, 5.0, Mongolian, "=D1", Mongolian }, new[] { first.Range(1, 1, 1, 1).Value2, first.Range(1, 2, 1, 2).Value2,
                first.Range(2, 1, 2, 1).Value2, first.Range(1, 3, 1, 3).Formula, second.Range(1, 1, 1, 1).Value2 });
        }

        [Fact]
        public void Excel_ReversesTheLinesInsideEachSelectedCell()
        {
            Excel.Worksheet first, second;
            Excel._Application excel = Workbook(out first, out second);
            first.Range(1, 1, 1, 1).Value2 = "a\nb";
            // B1's number is replaced by text, so both A1 and B1 hold lines to reverse.
            first.Range(1, 2, 1, 2).Value2 = "c\nd";
            first.Range(1, 4, 1, 4).Value2 = "e\nf";
            Click(excel, ADXRibbons.msrExcelWorkbook, "行倒序");
            // Only A1:C1 is checked here: both text cells reverse their lines and C1 keeps its
            // formula.
            Assert.Equal(new object[] { "b\na", "d\nc", "=D1" }, new[] { first.Range(1, 1, 1, 1).Value2, first.Range(1, 2, 1, 2).Value2, first.Range(1, 3, 1, 3).Formula });
        }

        [Fact]
        public void Addin_RegistersAndUnregistersTheAddinForEachApplication()
        {
            // There is one key for each Office application the module lists, all under the same
            // ProgId.
            string[] keys = ADXAddinModule.OfficeApplications.Select(a => ADXAddinModule.AddinKey(a, "MnConverter.AddinModule")).ToArray();
            // The Path of an existing registration is saved before the test changes anything; it
            // is null when the add-in was not registered.
            string path = (string)Registry.CurrentUser.OpenSubKey(keys[0])?.GetValue("Path");
            try
            {
                AddinModule.AddinRegister(typeof(AddinModule));
                foreach (string name in keys)
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(name))
                    {
                        Assert.Equal(3, key.GetValue("LoadBehavior"));
                        // Each key points through Path at the assembly that holds AddinModule and
                        // names the module by ProgId.
                        Assert.Equal(typeof(AddinModule).Assembly.Location, key.GetValue("Path"));
                        Assert.Equal("MnConverter.AddinModule", key.GetValue("ProgId"));
                    }
                }
                AddinModule.AddinUnregister(typeof(AddinModule));
                // Unregistering removes the keys themselves, not just their values.
                Assert.All(keys, name => Assert.Null(Registry.CurrentUser.OpenSubKey(name)));
            }
            finally
            {
                // A registration made before the test stays as it was.
                if (path != null)
                {
                    // Registering again writes this assembly's location, so each key's Path is
                    // then set back to the saved one.
                    AddinModule.AddinRegister(typeof(AddinModule));
                    foreach (string name in keys)
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(name, true))
                            key.SetValue("Path", path);
                }
            }
        }
    }
}
