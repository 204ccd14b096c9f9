/*
 * Pins down the rules the ribbon commands depend on. EllerioFont's conversion and legacy check and
 * Util's IPA transcription are called directly, while the edge cases of whole-document,
 * presentation and sheet conversion are driven through Harness clicks, as in JobTests. Answering
 * supplies the replies to the message boxes the PowerPoint whole-presentation command shows. The
 * Excel tests probe the row and column where the sheet walk stops.
 */
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Core;
using WindowsFormsApplication1zz;
using Xunit;
using static MnConverter.Tests.Harness;
using static MnConverter.Tests.JobTests;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace MnConverter.Tests
{
    /// <summary>The rules that the ribbon commands rest on.</summary>
    public class RuleTests
    {
        private static string Convert(string text)
        {
            return new EllerioFont().ConvertText(text, "");
        }

        [Fact]
        public void ConvertText_JoinsSuffixesAfterASpaceOrTheNarrowSpaceGlyph()
        {
            // iyen after a space, before a space and before a paragraph mark, and after U+E263.
            Assert.Equal(Mongolian + "\u202Fᠢᠶᠡᠨ x", Convert(Legacy + " \uE27E\uE321\uE26C\uE2B5 x"));
            // A paragraph mark ends the suffix just as a space does, and it is kept after the
            // joined suffix.
            Assert.Equal(Mongolian + "\u202Fᠢᠶᠡᠨ\r", Convert(Legacy + " \uE27E\uE321\uE26C\uE2B5\r"));
            // U+E263 itself turns into the U+202F that joins the suffix and is not kept beside it.
            Assert.Equal(Mongolian + "\u202Fᠢᠶᠡᠨ x", Convert(Legacy + "\uE263\uE27E\uE321\uE26C\uE2B5 x"));
            // The other suffixes after U+E263.
            Assert.Equal("\u202Fᠢᠶᠡᠷ \u202Fᠳᠡᠬᠢ \u202Fᠮᠢᠨᠢ \u202Fᠴᠢᠨᠢ ",
                Convert("\uE263\uE27E\uE321\uE26C\uE325 \uE263\uE310\uE26C\uE2DA\uE27C \uE263\uE2F1\uE27E\uE2B7\uE27B \uE263\uE315\uE27E\uE2B7\uE27B "));
            // A vertical tab becomes a space.
            Assert.Equal("a b", Convert("a\vb"));
        }

        [Fact]
        public void ConvertText_ReplacesLigaturesAndMapsGlyphsToOneOrMoreCharacters()
        {
            // Three glyphs give two characters, so the output can be shorter than the input.
            Assert.Equal("ᠠᠢ", Convert("\uE26D\uE27E\uE27E"));
            // One glyph can give a letter followed by U+180B, a Mongolian free variation selector.
            Assert.Equal("ᠦ\u180B", Convert("\uE2AB\uE27E"));
            // U+E26A is a vowel separator and a, U+E265 is a with a variation selector.
            Assert.Equal("\u180E\u1820\u1820\u180B", Convert("\uE26A\uE265"));
        }

        [Fact]
        public void HasEllerio_TakesOnlyTheLegacyLetterGlyphs()
        {
            EllerioFont font = new EllerioFont();
            // Any one letter glyph is enough, even after Latin text.
            Assert.True(font.HasEllerio("a\uE264"));
            Assert.True(font.HasEllerio("\uE34F"));
            // U+E263 and U+E350 give false while U+E264 and U+E34F give true, which bounds the
            // letter range on both sides.
            Assert.False(font.HasEllerio("\uE263\uE350"));
            Assert.False(font.HasEllerio("中文 ʊʃ"));
        }

        [Fact]
        public void ConvertGuoji_SkipsControlCharactersAndReadsBaAfterAVowelAsW()
        {
            // ᠠ gives ɑ and the following U+180B is skipped. The first ᠪ comes after that vowel
            // and gives w; U+202F is skipped, and the second ᠪ gives b.
            Assert.Equal("ɑwbɑ", Util.ConvertGuoji("ᠠ\u180Bᠪ\u202Fᠪᠠ"));
            // A single letter can give two IPA characters.
            Assert.Equal("dʐ", Util.ConvertGuoji("\u1841"));
        }

        [Fact]
        public void WordWholeDocument_LeavesEmptyParagraphsAndCellMarksAndConvertsCells()
        {
            Word._Application word;
            // Indices 0 to 4 hold an empty paragraph, "/", another empty paragraph and "\a"; the
            // legacy cell text starts at index 5.
            Word.Document document = OpenWord("\r/\r\r\a" + Legacy + "\r\a", 0, 0, out word);
            ClickWord(word, "转换全文");
            Assert.Equal("\r/\r\r\a" + Mongolian + "\r\a", document.Text);
            // Only indices 5 to 8, the converted text with the "\r" and "\a" after it, get the
            // Mongolian font.
            Assert.Equal(new string[] { null, null, null, null, null, "Mongolian White", "Mongolian White", "Mongolian White", "Mongolian White" },
                Enumerable.Range(0, document.Text.Length).Select(i => document.FontAt(i, "Name")));
        }

        [Fact]
        public void PowerPointSelection_ConvertsWithoutTheLegacyCheckOfTheWholePresentation()
        {
            // U+E25D, the legacy comma, lies below the letter glyphs that HasEllerio takes.
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 1, new[] { TextBox("\uE25D") });
            Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "转换选中");
            // The selection command turns the legacy comma into U+FF0C, the fullwidth comma,
            // although HasEllerio finds no letter glyph in it.
            Assert.Equal("\uFF0C", powerPoint.ActiveWindow.Selection.TextRange.Text);

            PowerPoint.Shape box = TextBox("\uE25D");
            Click(OpenPowerPoint(0, 0, new[] { box }), ADXRibbons.msrPowerPointPresentation, "转换全文");
            // The whole-presentation command converts nothing here, because the text has no letter
            // glyph.
            Assert.Equal("\uE25D", box.TextFrame.TextRange.Text);
        }

        [Fact]
        public void PowerPointPresentation_AsksOnTheRightSlideWhereLatinIsMixedIn()
        {
            PowerPoint.Shape box = TextBox(Legacy + " ab"), table = new PowerPoint.Shape(new[] { new[] { Legacy + " 12" } }),
                smartArt = new PowerPoint.Shape(new[] { Legacy + " a1" }), single = TextBox(Legacy + " a 1");
            PowerPoint._Application powerPoint = OpenPowerPoint(0, 0, new[] { TextBox("中文") },
                new[] { box, new PowerPoint.Shape(MsoShapeType.msoPicture, null), table, smartArt, single });
            // Three answers for the three shapes expected to ask: OK, Cancel, OK.
            var messages = Answering(() => Click(powerPoint, ADXRibbons.msrPowerPointPresentation, "转换全文"),
                DialogResult.OK, DialogResult.Cancel, DialogResult.OK);
            Assert.Equal(3, messages.Count);
            // Slide 1 holds only Chinese, so every question names slide 2.
            Assert.All(messages, message => Assert.StartsWith("在第2页", message));
            // The question quotes the text as it will look once converted.
            Assert.EndsWith("\"" + Mongolian + " ab\"", messages[0]);
            Assert.Equal(Mongolian + " ab", box.TextFrame.TextRange.Text);
            Assert.Equal("Mongolian White", box.TextFrame.TextRange.Font.NameComplexScript);
            // The table got the Cancel answer, so it keeps its legacy text and gets no
            // complex-script font.
            Assert.Equal(Legacy + " 12", table.Table.Rows[0][0].TextFrame.TextRange.Text);
            Assert.Null(table.Table.Rows[0][0].TextFrame.TextRange.Font.NameComplexScript);
            Assert.Equal(Mongolian + " a1", smartArt.GroupItems.Single().TextFrame.TextRange.Text);
            // Only three questions were shown, yet this box holding "a 1" is converted as well.
            Assert.Equal(Mongolian + " a 1", single.TextFrame.TextRange.Text);
        }

        [Fact]
        public void ExcelSheets_StopAfter501ColumnsAnd2001Rows()
        {
            Excel._Application excel = new Excel._Application();
            foreach (Excel.Worksheet sheet in new[] { excel.ActiveWorkbook.Sheets.AddSheet(), excel.ActiveWorkbook.Sheets.AddSheet() })
            {
                // Each sheet gets legacy text just inside and just outside the limits: rows 2001
                // and 2002 of column 1, and columns 501 and 502 of row 1.
                foreach (int[] cell in new[] { new[] { 2001, 1 }, new[] { 2002, 1 }, new[] { 1, 501 }, new[] { 1, 502 } })
                    sheet.Range(cell[0], cell[1], cell[0], cell[1]).Value2 = Legacy;
            }
            Excel.Worksheet[] sheets = excel.ActiveWorkbook.Worksheets.ToArray();
            object[] Cells(Excel.Worksheet sheet) => new[] { sheet.Range(2001, 1, 2001, 1).Value2, sheet.Range(2002, 1, 2002, 1).Value2,
                sheet.Range(1, 501, 1, 501).Value2, sheet.Range(1, 502, 1, 502).Value2 };

            Click(excel, ADXRibbons.msrExcelWorkbook, "转换本表");
            // The active sheet converts up to row 2001 and column 501 inclusive, and the second
            // sheet is untouched.
            Assert.Equal(new object[] { Mongolian, Legacy, Mongolian, Legacy }, Cells(sheets[0]));
            Assert.Equal(new object[] { Legacy, Legacy, Legacy, Legacy }, Cells(sheets[1]));

            // Converting every sheet reaches the second sheet with the same limits.
            Click(excel, ADXRibbons.msrExcelWorkbook, "转换全部表");
            Assert.Equal(new object[] { Mongolian, Legacy, Mongolian, Legacy }, Cells(sheets[1]));
        }

        [Fact]
        public void ExcelReverseLines_DropsEmptyLinesAndLeavesOtherCells()
        {
            Excel._Application excel = new Excel._Application();
            Excel.Worksheet sheet = excel.ActiveWorkbook.Sheets.AddSheet();
            sheet.Range(1, 1, 1, 1).Value2 = "a\n\nb\n";
            sheet.Range(1, 2, 1, 2).Value2 = 7.0;
            sheet.Range(1, 3, 1, 3).Value2 = "";
            excel.Selection = sheet.Range(1, 1, 1, 4);
            Click(excel, ADXRibbons.msrExcelWorkbook, "行倒序");
            // Empty lines are dropped from "a\n\nb\n", including the trailing one. The number, the
            // empty string and the empty D1 inside the selection are left as they were.
            Assert.Equal(new object[] { "b\na", 7.0, "", null },
                Enumerable.Range(1, 4).Select(c => sheet.Range(1, c, 1, c).Value2));
        }
    }
}
