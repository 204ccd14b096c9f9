// Stand-in for Microsoft PowerPoint as the add-in reaches it through
// Microsoft.Office.Interop.PowerPoint. PowerPoint is a host program that can't be had here: this
// keeps a presentation in memory (slides of shapes; a shape's paragraphs separated by "\r", and a
// complex-script font for each character), with only the members that the add-in and the host
// example call.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class _Application
    {
        public DocumentWindow ActiveWindow { get; } = new DocumentWindow();
    }

    public class DocumentWindow
    {
        public Presentation Presentation { get; } = new Presentation();

        public Selection Selection { get; } = new Selection();
    }

    public class Selection
    {
        private TextRange span;

        /// <summary>The selected part of one shape's text.</summary>
        public TextRange TextRange => span == null ? null : new TextRange(span.Frame, span.Start, span.Length, this);

        /// <summary>Selects this part of a shape's text.</summary>
        public void Set(TextRange range)
        {
            span = range;
        }
    }

    public class Presentation
    {
        public Slides Slides { get; } = new Slides();
    }

    public class Slides : IEnumerable<Slide>
    {
        private readonly List<Slide> slides = new List<Slide>();

        public int Count => slides.Count;

        /// <summary>The slide at a 1-based index.</summary>
        public Slide _Index(int index) => slides[index - 1];

        public Slide AddSlide()
        {
            slides.Add(new Slide());
            return slides.Last();
        }

        public IEnumerator<Slide> GetEnumerator() => slides.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Slide
    {
        public Shapes Shapes { get; } = new Shapes();
    }

    public class Shapes : IEnumerable<Shape>
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public int Count => shapes.Count;

        /// <summary>A ShapeRange of the one shape at a 1-based index.</summary>
        public ShapeRange Range(object index) => new ShapeRange(shapes[(int)index - 1]);

        public void Add(Shape shape)
        {
            shapes.Add(shape);
        }

        public IEnumerator<Shape> GetEnumerator() => shapes.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Shape
    {
        /// <summary>A shape of this type; one that holds text gets a text frame with it.</summary>
        public Shape(MsoShapeType type, string text)
        {
            Type = type;
            if (text != null)
                TextFrame = new TextFrame(text);
        }

        /// <summary>A table of these rows of cells.</summary>
        public Shape(IEnumerable<string[]> rows)
            : this(MsoShapeType.msoTable, null)
        {
            Table = new Table(rows.Select(row => row.Select(cell => new Shape(MsoShapeType.msoTextBox, cell)).ToList()).ToList());
        }

        /// <summary>A SmartArt graphic of these items.</summary>
        public Shape(IEnumerable<string> items)
            : this(MsoShapeType.msoSmartArt, null)
        {
            GroupItems = new GroupShapes(items.Select(item => new Shape(MsoShapeType.msoAutoShape, item)).ToList());
        }

        public MsoShapeType Type { get; }

        public TextFrame TextFrame { get; }

        public Table Table { get; }

        public GroupShapes GroupItems { get; }
    }

    /// <summary>A range of one shape.</summary>
    public class ShapeRange
    {
        private readonly Shape shape;

        internal ShapeRange(Shape shape)
        {
            this.shape = shape;
        }

        public MsoShapeType Type => shape.Type;

        public TextEffectFormat TextEffect => new TextEffectFormat(shape.TextFrame);

        public TextFrame TextFrame => shape.TextFrame;

        public Table Table => shape.Table;

        public GroupShapes GroupItems => shape.GroupItems;
    }

    public class TextEffectFormat
    {
        private readonly TextFrame frame;

        internal TextEffectFormat(TextFrame frame)
        {
            this.frame = frame;
        }

        /// <summary>The shape's whole text.</summary>
        public string Text
        {
            get { return frame.TextRange.Text; }
            set { frame.TextRange.Text = value; }
        }
    }

    public class TextFrame
    {
        private readonly StringBuilder text;
        private readonly List<string> complexScriptFonts;

        internal TextFrame(string text)
        {
            this.text = new StringBuilder(text);
            complexScriptFonts = text.Select(c => (string)null).ToList();
        }

        public TextRange TextRange => new TextRange(this, 0, text.Length);

        public MsoTriState HasText => text.Length > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        /// <summary>The complex-script font set on the character at index, or null.</summary>
        public string ComplexScriptFontAt(int index) => complexScriptFonts[index];

        internal string Text(int start, int length) => text.ToString(start, length);

        internal void Replace(int start, int length, string value)
        {
            text.Remove(start, length).Insert(start, value);
            complexScriptFonts.RemoveRange(start, length);
            complexScriptFonts.InsertRange(start, value.Select(c => (string)null));
        }

        internal void SetComplexScriptFont(int start, int length, string name)
        {
            for (int i = start; i < start + length; i++)
                complexScriptFonts[i] = name;
        }
    }

    /// <summary>A part of one shape's text.</summary>
    public class TextRange
    {
        private readonly Selection selection;

        public TextRange(TextFrame frame, int start, int length)
            : this(frame, start, length, null)
        {
        }

        internal TextRange(TextFrame frame, int start, int length, Selection selection)
        {
            Frame = frame;
            Start = start;
            Length = length;
            this.selection = selection;
        }

        internal TextFrame Frame { get; }

        internal int Start { get; }

        public int Length { get; private set; }

        /// <summary>The text of this part; setting it replaces this part of the shape's text.</summary>
        public string Text
        {
            get { return Frame.Text(Start, Length); }
            set
            {
                Frame.Replace(Start, Length, value);
                Length = value.Length;
            }
        }

        public Font Font => new Font(this);

        /// <summary>Makes this range the selection of the window it came from.</summary>
        public void Select()
        {
            selection?.Set(this);
        }

        public TextRange InsertBefore(string value)
        {
            return Insert(Start, value);
        }

        public TextRange InsertAfter(string value)
        {
            return Insert(Start + Length, value);
        }

        private TextRange Insert(int at, string value)
        {
            TextRange inserted = new TextRange(Frame, at, 0);
            inserted.Text = value;
            return inserted;
        }
    }

    public class Font
    {
        private readonly TextRange range;

        internal Font(TextRange range)
        {
            this.range = range;
        }

        /// <summary>The range's complex-script font when every character has the same one, else null.</summary>
        public string NameComplexScript
        {
            get
            {
                List<string> names = Enumerable.Range(range.Start, range.Length).Select(range.Frame.ComplexScriptFontAt).Distinct().ToList();
                return names.Count == 1 ? names[0] : null;
            }
            set { range.Frame.SetComplexScriptFont(range.Start, range.Length, value); }
        }
    }

    public class Table
    {
        private readonly List<List<Shape>> rows;

        internal Table(List<List<Shape>> rows)
        {
            this.rows = rows;
        }

        public List<List<Shape>> Rows => rows;

        public Columns Columns => new Columns(Enumerable.Range(0, rows.Count == 0 ? 0 : rows[0].Count)
            .Select(col => new Column(rows.Select(row => new Cell(row[col])).ToList())).ToList());
    }

    public class Columns
    {
        private readonly List<Column> columns;

        internal Columns(List<Column> columns)
        {
            this.columns = columns;
        }

        public int Count => columns.Count;

        /// <summary>The column at a 1-based index.</summary>
        public Column _Index(int index) => columns[index - 1];
    }

    public class Column
    {
        internal Column(List<Cell> cells)
        {
            Cells = new CellRange(cells);
        }

        public CellRange Cells { get; }
    }

    public class CellRange
    {
        private readonly List<Cell> cells;

        internal CellRange(List<Cell> cells)
        {
            this.cells = cells;
        }

        public int Count => cells.Count;

        /// <summary>The cell at a 1-based index.</summary>
        public Cell _Index(int index) => cells[index - 1];
    }

    public class Cell
    {
        internal Cell(Shape shape)
        {
            Shape = shape;
        }

        public Shape Shape { get; }
    }

    public class GroupShapes : IEnumerable<Shape>
    {
        private readonly List<Shape> items;

        internal GroupShapes(List<Shape> items)
        {
            this.items = items;
        }

        public int Count => items.Count;

        /// <summary>A ShapeRange of the one item at a 1-based index.</summary>
        public ShapeRange Range(object index) => new ShapeRange(items[(int)index - 1]);

        public IEnumerator<Shape> GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
