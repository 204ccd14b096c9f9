// Stand-in for Microsoft Word as the add-in reaches it through Microsoft.Office.Interop.Word.
// Word is a host program that can't be had here: this keeps documents in memory, as text held
// the way Word holds it (a paragraph ends with "\r", a table cell with "\r\a") and a font record
// for each character, with only the members that the add-in and the host example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        public _Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }

        public Document ActiveDocument { get; internal set; }

        public Selection Selection { get; } = new Selection();

        /// <summary>The application's own clipboard, which Range.Copy and Range.Paste use.</summary>
        internal string Clipboard { get; set; } = "";

        /// <summary>Opens a document holding this text and makes it the active one, selecting [start, end).</summary>
        public Document Open(string text, int start, int end)
        {
            Document document = Documents.Create(text);
            Selection.Span = new Range(document, start, end);
            return document;
        }
    }

    public class Documents : IEnumerable<Document>
    {
        private readonly _Application application;
        private readonly List<Document> documents = new List<Document>();

        internal Documents(_Application application)
        {
            this.application = application;
        }

        public int Count => documents.Count;

        /// <summary>Makes a new empty document and makes it the active one.</summary>
        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            Document document = Create("");
            application.Selection.Span = new Range(document, 0, 0);
            return document;
        }

        internal Document Create(string text)
        {
            Document document = new Document(application, text);
            documents.Add(document);
            application.ActiveDocument = document;
            return document;
        }

        public IEnumerator<Document> GetEnumerator() => documents.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Document
    {
        private readonly StringBuilder text;
        private readonly List<Dictionary<string, string>> fonts;
        private readonly List<WeakReference<Range>> ranges = new List<WeakReference<Range>>();

        internal Document(_Application application, string text)
        {
            Application = application;
            this.text = new StringBuilder(text);
            fonts = text.Select(c => new Dictionary<string, string>()).ToList();
        }

        internal _Application Application { get; }

        public string Text => text.ToString();

        /// <summary>The whole text of the document.</summary>
        public Range Content => new Range(this, 0, text.Length);

        public Range Range(ref object start, ref object end)
        {
            return new Range(this, (int)start, (int)end);
        }

        /// <summary>The font slot (Name, NameAscii, ...) set on the character at index, or null.</summary>
        public string FontAt(int index, string slot)
        {
            string name;
            return fonts[index].TryGetValue(slot, out name) ? name : null;
        }

        internal void Track(Range range)
        {
            ranges.Add(new WeakReference<Range>(range));
        }

        internal void SetFont(int start, int end, string slot, string name)
        {
            for (int i = start; i < end; i++)
                fonts[i][slot] = name;
        }

        /// <summary>Replaces [start, end) with value and moves every live range as Word does.</summary>
        internal void Replace(int start, int end, string value, Range source)
        {
            text.Remove(start, end - start).Insert(start, value);
            fonts.RemoveRange(start, end - start);
            fonts.InsertRange(start, value.Select(c => new Dictionary<string, string>()));
            int delta = value.Length - (end - start);
            foreach (WeakReference<Range> reference in ranges)
            {
                Range range;
                if (reference.TryGetTarget(out range) && range != source)
                {
                    range.Start = Move(range.Start, start, end, value.Length, delta);
                    range.End = Move(range.End, start, end, value.Length, delta);
                }
            }
        }

        private static int Move(int position, int start, int end, int length, int delta)
        {
            if (position >= end)
                return position + delta;
            return position > start ? Math.Min(position, start + length) : position;
        }

        /// <summary>The paragraphs in [start, end): each ends with "\r", a table cell's with "\r\a".</summary>
        internal List<Paragraph> ParagraphsIn(int start, int end)
        {
            List<Paragraph> paragraphs = new List<Paragraph>();
            int from = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '\r')
                    continue;
                int to = i + 1 < text.Length && text[i + 1] == '\a' ? i + 2 : i + 1;
                if (to > start && from < end)
                    paragraphs.Add(new Paragraph(new Range(this, from, to)));
                from = to;
                i = to - 1;
            }
            if (from < text.Length && from < end)
                paragraphs.Add(new Paragraph(new Range(this, from, text.Length)));
            return paragraphs;
        }
    }

    public class Range
    {
        internal Range(Document document, int start, int end)
        {
            Document = document;
            Start = start;
            End = end;
            document.Track(this);
        }

        internal Document Document { get; }

        public int Start { get; set; }

        public int End { get; set; }

        /// <summary>The text of the span; setting it replaces the span, which then spans the new text.</summary>
        public string Text
        {
            get { return Document.Text.Substring(Start, End - Start); }
            set
            {
                Document.Replace(Start, End, value, this);
                End = Start + value.Length;
            }
        }

        public Paragraphs Paragraphs => new Paragraphs(Document.ParagraphsIn(Start, End));

        public Font Font => new Font(this);

        public void Select()
        {
            Document.Application.Selection.Span = this;
        }

        public void Copy()
        {
            Document.Application.Clipboard = Text;
        }

        /// <summary>Inserts the clipboard's text at the range.</summary>
        public void Paste()
        {
            Text = Document.Application.Clipboard;
        }
    }

    public class Paragraphs
    {
        private readonly List<Paragraph> paragraphs;

        internal Paragraphs(List<Paragraph> paragraphs)
        {
            this.paragraphs = paragraphs;
        }

        public int Count => paragraphs.Count;

        /// <summary>The paragraph at a 1-based index.</summary>
        public Paragraph this[int index] => paragraphs[index - 1];
    }

    public class Paragraph
    {
        internal Paragraph(Range range)
        {
            Range = range;
        }

        /// <summary>The paragraph's text with its mark; the same object on every read.</summary>
        public Range Range { get; }
    }

    public class Selection
    {
        /// <summary>The selected span of the active document.</summary>
        internal Range Span { get; set; }

        public int Start
        {
            get { return Span.Start; }
            set { Span = new Range(Span.Document, value, Math.Max(value, Span.End)); }
        }

        public int End
        {
            get { return Span.End; }
            set { Span = new Range(Span.Document, Math.Min(Span.Start, value), value); }
        }

        /// <summary>The selected text, or as in Word the character after a collapsed cursor; setting it replaces the selection.</summary>
        public string Text
        {
            get { return Span.Start == Span.End && Span.End < Span.Document.Text.Length ? Span.Document.Text.Substring(Span.Start, 1) : Span.Text; }
            set { Span.Text = value; }
        }

        public Range Range => new Range(Span.Document, Span.Start, Span.End);

        public Font Font => Span.Font;

        /// <summary>The tables that the selection touches.</summary>
        public Tables Tables
        {
            get
            {
                List<Table> tables = new List<Table>();
                List<Paragraph> cells = null;
                foreach (Paragraph paragraph in Span.Document.ParagraphsIn(0, Span.Document.Text.Length))
                {
                    bool cell = paragraph.Range.Text.EndsWith("\r\a");
                    if (cell && cells == null)
                        cells = new List<Paragraph>();
                    if (cell)
                        cells.Add(paragraph);
                    if (cells != null && (!cell || paragraph.Range.End == Span.Document.Text.Length))
                    {
                        Range range = new Range(Span.Document, cells.First().Range.Start, cells.Last().Range.End);
                        if (Span.Start < range.End && (range.Start < Span.End || range.Start <= Span.Start))
                            tables.Add(new Table(range));
                        cells = null;
                    }
                }
                return new Tables(tables);
            }
        }
    }

    public class Tables
    {
        private readonly List<Table> tables;

        internal Tables(List<Table> tables)
        {
            this.tables = tables;
        }

        public int Count => tables.Count;

        /// <summary>The table at a 1-based index.</summary>
        public Table this[int index] => tables[index - 1];
    }

    /// <summary>A run of consecutive table cells.</summary>
    public class Table
    {
        internal Table(Range range)
        {
            Range = range;
        }

        public Range Range { get; }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public string Name { get { return Get("Name"); } set { Set("Name", value); } }

        public string NameAscii { get { return Get("NameAscii"); } set { Set("NameAscii", value); } }

        public string NameFarEast { get { return Get("NameFarEast"); } set { Set("NameFarEast", value); } }

        public string NameOther { get { return Get("NameOther"); } set { Set("NameOther", value); } }

        public string NameBi { get { return Get("NameBi"); } set { Set("NameBi", value); } }

        /// <summary>The slot's font when every character of the range has the same one, else null.</summary>
        private string Get(string slot)
        {
            List<string> names = Enumerable.Range(range.Start, range.End - range.Start)
                .Select(i => range.Document.FontAt(i, slot)).Distinct().ToList();
            return names.Count == 1 ? names[0] : null;
        }

        private void Set(string slot, string name)
        {
            range.Document.SetFont(range.Start, range.End, slot, name);
        }
    }

    public class ParagraphFormat
    {
    }
}
