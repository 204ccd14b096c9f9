/*
 * Ribbon click handlers for an Office add-in that rewrite the user's text in place: converting it
 * through EllerioFont, reversing or joining its lines, inserting a button's caption or description
 * at the cursor, or copying a selected Word table into a new document. Each handler reaches its
 * host through WordApp or PowerPointApp, which both cast the shared HostApplication, so a handler
 * only works in the matching host. The Word handlers that rewrite text build a Range from the
 * current selection's start and end, replace its Text and select it again; the PowerPoint handlers
 * go from the active window to its selection to that selection's text range. COM objects fetched
 * by a handler are released in finally blocks with Marshal.ReleaseComObject. The PowerPoint
 * handlers end in an empty catch, while the Word handlers have no outer catch and let exceptions
 * leave the handler.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Word;

namespace MnConverter
{
    /// <summary>
    ///   The entry point to the ADD-IN framework
    ///   Add-in Express Automation/COM Add-in module
    /// </summary>
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// The container is created on the first request and the same one is returned afterwards,
        /// so everything added through it shares the one instance kept in the components field.
        /// </summary>
        public override IContainer GetContainer()
        {
            if (components == null)
                components = new Container();
            return components;
        }

        #region ADD-IN Express automatic code
        // Required by ADD-IN Express
        /// <exclude/>
        [ComRegisterFunction]
        public static void AddinRegister(Type t) {	   
            // Runs when the assembly is registered for COM, as marked by ComRegisterFunction, and
            // hands the registration work for this type to Add-in Express.
            ADXAddinModule.ADXRegister(t);
        }

        /// <exclude/>
        [ComUnregisterFunction]
        public static void AddinUnregister(Type t) {
            // Counterpart of AddinRegister, run on COM unregistration, passing the type to the
            // library's unregistration routine.
            ADXAddinModule.ADXUnregister(t);
        }

        /// <summary>
        /// Delegates straight to the base class, so uninstalling controls behaves exactly as in
        /// ADXAddinModule.
        /// </summary>
        public override void UninstallControls()
        {
            base.UninstallControls();
        }
        #endregion
        /// <summary>
        /// Hides the base property with new so callers get the module typed as AddinModule; the as
        /// cast yields null when there is no instance or the running module is of another type.
        /// </summary>
        public static new AddinModule CurrentInstance
        {
            get
            {
                return ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

       
        /// <summary>
        /// HostApplication is cast with as, so this is null whenever the add-in runs in a host
        /// other than Word; the Word handlers below read it directly and so need the Word host.
        /// </summary>
        public Microsoft.Office.Interop.Word._Application WordApp
        {
            get
            {
                return this.HostApplication as Microsoft.Office.Interop.Word._Application;
            }
        }
        /// <summary>
        /// Same as-cast for PowerPoint: null in any other host, and each PowerPoint handler reaches
        /// ActiveWindow through it.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint._Application PowerPointApp
        {
            get
            {
                return this.HostApplication as Microsoft.Office.Interop.PowerPoint._Application;
            }
        }
        /// <summary>
        /// Same as-cast pattern, giving the host as an Excel application or null.
        /// </summary>
        public Microsoft.Office.Interop.Excel._Application ExcelApp
        {
            get
            {
                return this.HostApplication as Microsoft.Office.Interop.Excel._Application;
            }
        }
        /// <summary>
        /// Converts the current Word selection in place, but only when HasEllerio reports
        /// convertible text; otherwise the document is left untouched.
        /// </summary>
        private void adxRibbonButton1_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // Every COM object this handler may hold is declared before the try, so the finally
            // can release whichever ones were assigned, even when a later call throws.
            Document _document = null;
            Range document_content = null;
            Paragraphs document_content_paragraphs = null;
            Paragraph document_content_paragraphs_item = null;
            Range document_content_paragraphs_item_range = null;
            Font document_content_paragraphs_item_range_font = null;
            ParagraphFormat document_content_paragraphs_item_paragraphformat = null;

            try
            {
                _document = this.WordApp.ActiveDocument;
                document_content = _document.Content;
                document_content_paragraphs = document_content.Paragraphs;
                // The Word application is fetched a second time through CurrentInstance; if that
                // lookup throws, the empty catch leaves wordApp null, the Selection read below
                // then throws out of the handler, and the finally still releases what was already
                // fetched.
                AddinModule _addin = null;
                Microsoft.Office.Interop.Word._Application wordApp = null;
                try
                {
                    _addin = ADXAddinModule.CurrentInstance as AddinModule;
                    if (_addin != null)
                    {
                        wordApp = _addin.WordApp;
                    }
                }
                catch
                { }
                // The selection's character offsets are copied into a fresh Range on the active
                // document, so the text read and written covers exactly the selected span; with a
                // collapsed cursor Start equals End and the range is empty.
                int iPos = wordApp.Selection.Range.Start;
                int iPos2 = wordApp.Selection.Range.End;
                Microsoft.Office.Interop.Word.Range rng;
                // Document.Range takes its bounds as ref object parameters, so the two ints are
                // boxed into objects first.
                object objBegin = iPos;
                object objEnd = iPos2;
                rng = _document.Range(ref objBegin, ref objEnd);
                string text = rng.Text;
                if (text != null)
                {
                    string outText = "";
                    WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
    
                        Boolean hasEllerio = mf.HasEllerio(text);
    
                    if (hasEllerio)
                    {
                        // ConvertText is passed the empty outText, and its return value, not the
                        // argument, becomes the text written into the range.
                        outText = mf.ConvertText(text, outText);
                        rng.Text = outText;
                        // After Text is assigned the range spans the new text, so Select
                        // highlights exactly the converted result.
                        rng.Select();
                    }

                }

            }
            finally
            {
                //释放资源
                if (document_content_paragraphs_item_range_font != null)
                {
                    // Releases run from the narrowest object to the document; null checks skip any
                    // variable that holds no object when the try block ends.
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range_font);
                }
                if (document_content_paragraphs_item_paragraphformat != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_paragraphformat);
                }
                if (document_content_paragraphs_item_range != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range);
                }

                if (document_content_paragraphs_item != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item);
                }
                if (document_content_paragraphs != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs);
                }
                if (document_content != null)
                {
                    Marshal.ReleaseComObject(document_content);
                }
                // The document is released last; ReleaseComObject only drops the add-in's
                // reference, and the document stays open in Word.
                if (_document != null)
                {
                    Marshal.ReleaseComObject(_document);
                }
            }
        }       
        /// <summary>
        /// Converts every paragraph of the active Word document that HasEllerio accepts, then sets
        /// the Mongolian White font on it.
        /// </summary>
        private void adxRibbonButton2_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // As in the other Word handlers, COM variables are declared before the try so the
            // finally can release them on any exit path.
            Document _document = null;
            Range document_content = null;
            Paragraphs document_content_paragraphs = null;
            Range document_content_paragraphs_item = null;
            Font document_content_paragraphs_item_range_font = null;
            ParagraphFormat document_content_paragraphs_item_paragraphformat = null;

            try
            {
                _document = this.WordApp.ActiveDocument;
                document_content = _document.Content;
                document_content_paragraphs = document_content.Paragraphs;
                // Paragraphs are visited from last to first: writing a paragraph's Range.Text
                // replaces its paragraph mark too, so the paragraph count can change, and walking
                // backward keeps the indices still to be visited pointing at the same earlier
                // paragraphs.
                for (int i = document_content_paragraphs.Count; i > 0; i--)
                {
                    Paragraph _paragraph = document_content_paragraphs[i];
                    if (_paragraph.Range.Text != null && _paragraph.Range.Text != "\r\u0007" && _paragraph.Range.Text != "\r" && _paragraph.Range.Text != "/\r")
                    {
                        string outText = "";
                        // A new EllerioFont is made for each paragraph that passes the filter.
                        WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                        
                        // HasEllerio receives the paragraph text with its trailing mark, as
                        // Range.Text returns it.
                        Boolean hasEllerio = mf.HasEllerio(_paragraph.Range.Text);

                        if (hasEllerio)
                        {
                            // The returned string replaces the paragraph's text, mark included, so
                            // whatever it ends with decides whether this paragraph stays separate
                            // from the next one.
                            outText = mf.ConvertText(_paragraph.Range.Text, outText);
                            _paragraph.Range.Text = outText;
                            // Name and NameAscii are set through the paragraph's Range after the
                            // replacement, so the font applies to the new text.
                            _paragraph.Range.Font.Name = "Mongolian White";
                            _paragraph.Range.Font.NameAscii = "Mongolian White";   
                        }                                      
                    }
                }
            }
            finally
            {
                //释放资源
                if (document_content_paragraphs_item_paragraphformat != null)
                {
                    // Same release sequence as the other Word handlers, with null checks for
                    // variables that hold no object.
                    Marshal.ReleaseComObject(document_content_paragraphs_item_paragraphformat);
                }
                if (document_content_paragraphs_item_range_font != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range_font);
                }             
                if (document_content_paragraphs_item != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item);
                }
                if (document_content_paragraphs != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs);
                }
                if (document_content != null)
                {
                    Marshal.ReleaseComObject(document_content);
                }
                if (_document != null)
                {
                    Marshal.ReleaseComObject(_document);
                }
            }
        }

        /// <summary>
        /// Converts the selected PowerPoint text unconditionally, without the HasEllerio check
        /// used elsewhere.
        /// </summary>
        private void adxRibbonButton3_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // The window, selection and text range are fetched one after another, each only when
            // the previous one is non-null, and all three are released in the finally.
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            try
            {
                // PowerPointApp is null when the host is not PowerPoint; the resulting exception,
                // like any other one in the try, lands in the empty catch and the click changes
                // nothing past that point.
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    string text = textRange.Text;
                    if (text != null)
                    {

                        string outText = "";
                      

                            WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                            // outText starts empty and is replaced by ConvertText's return value
                            // before being written back over the selection.
                            outText = mf.ConvertText(text, outText);
                        


                        textRange.Text = outText;
                        textRange.Select();

                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                // Each ReleaseComObject drops the add-in's reference to that one wrapper, so the
                // three releases do not depend on each other.
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);
               
            }
        }       
        /// <summary>
        /// Inserts the clicked button's Description at the PowerPoint cursor; nothing happens when
        /// text is selected, and a sender that is not an ADXRibbonButton leaves buttonYinbiao null,
        /// so reading Description throws into the empty catch.
        /// </summary>
        private void adxRibbonButtonPPGuojiYinbiao_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            ADXRibbonButton buttonYinbiao = (sender as ADXRibbonButton);
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    // Length zero means a collapsed cursor inside a text frame, so the Description
                    // is inserted at that point and no selected text is overwritten.
                    if (textRange.Length == 0)
                    {
                        textRange.InsertBefore(buttonYinbiao.Description);
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);
            }
        }
        /// <summary>
        /// Same flow as the handler above, but inserts the button's Caption instead of its
        /// Description, again only at a collapsed cursor.
        /// </summary>
        private void adxRibbonButtonPPNum_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            ADXRibbonButton buttonNum = (sender as ADXRibbonButton);
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    if (textRange.Length == 0)
                    {
                        textRange.InsertBefore(buttonNum.Caption);
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);
            }
        }
        /// <summary>
        /// Appends the selected word's phonetic form in square brackets right after the PowerPoint
        /// selection; the original text is kept.
        /// </summary>
        private void adxRibbonButtonPPGuojiYinbiao_OnClickOneWord(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    // Only a non-empty selection is handled; the selected text goes whole to
                    // Util.ConvertGuoji, so a multi-word selection yields one bracketed result.
                    // Selecting "cat" leaves "cat" followed by "[", the ConvertGuoji result and
                    // "]".
                    if (textRange.Length > 0)
                    {
                        string text = textRange.Text;
                        // Util.ConvertGuoji receives the selection exactly as PowerPoint returns
                        // it, including any paragraph marks inside it.
                        textRange.InsertAfter("[" + Util.ConvertGuoji(text) + "]");
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);
            }
        }

        /// <summary>
        /// Walks every slide and every shape of the active presentation and converts text that
        /// HasEllerio accepts in text-bearing shapes, table cells and SmartArt items, each time
        /// setting the complex-script font to Mongolian White. When the original text also holds a
        /// run of two or more ASCII letters or digits, a message box shows the slide number and the
        /// converted text, and only OK applies it. An error inside one shape's text, one cell or
        /// one SmartArt item is skipped; other errors end the whole walk in the outer catch.
        /// </summary>
        private void adxRibbonButton4_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Presentation _presentation = null;
            Microsoft.Office.Interop.PowerPoint.Shapes _shapes = null;
            Microsoft.Office.Interop.PowerPoint.Slide _slide = null;
            Microsoft.Office.Interop.PowerPoint.Slides _slides = null;
            Microsoft.Office.Interop.PowerPoint.ShapeRange _shaperange = null;
            Microsoft.Office.Interop.PowerPoint.GroupShapes _groupshapes = null;
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    _presentation = documentWindow.Presentation;
                    _slides = _presentation.Slides;
                    if (_slides != null)
                    {
                        // Slides and Shapes are one-based COM collections, so the loops run from 1
                        // to Count inclusive; Count is read again on each pass.
                        for (int slideNo = 1; slideNo <= _slides.Count; slideNo++)
                        {
                            _slide = _slides._Index(slideNo);
                            _shapes = _slide.Shapes;

                            if (_shapes != null)
                            {
                                for (int shapeNo = 1; shapeNo <= _shapes.Count; shapeNo++)
                                {

                                    // Shapes.Range with a single index gives a ShapeRange holding
                                    // just that shape, which exposes the TextEffect, TextFrame,
                                    // Table and GroupItems used below.
                                    _shaperange = _shapes.Range(shapeNo);
                                    Microsoft.Office.Core.MsoShapeType type = _shaperange.Type;
                                    // Text boxes, autoshapes and placeholders have their text read
                                    // through TextEffect; tables and SmartArt are handled cell by
                                    // cell or item by item further down. A shape has one type, so
                                    // at most one of the three branches runs for it.
                                    if (type == Microsoft.Office.Core.MsoShapeType.msoTextBox
                                    || type == Microsoft.Office.Core.MsoShapeType.msoAutoShape
                                    || type == Microsoft.Office.Core.MsoShapeType.msoPlaceholder)
                                    {
                                        try
                                        {
                                            // If reading the text throws, the empty catch at the
                                            // end of this branch swallows it and the walk goes on
                                            // with the next shape.
                                            string text = _shaperange.TextEffect.Text;
                                            if (text != null)
                                            {
                                                string outText = "";
                                                WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                                                // Conversion happens only when HasEllerio accepts
                                                // the text, so shapes without convertible text keep
                                                // their content and font.
                                                if (mf.HasEllerio(text))
                                                {
                                                    outText = mf.ConvertText(text, outText);
                                                    // The test runs on the original text: two or more
                                                    // consecutive ASCII letters or digits, as in "ab",
                                                    // "a1" or "42", bring up the prompt, while "a 1"
                                                    // does not. The conversion is done first so the box
                                                    // can preview it.
                                                    if(System.Text.RegularExpressions.Regex.IsMatch(text, "[A-Za-z0-9]{2,}"))
                                                    {
                                                        // The message names slideNo, the one-based index
                                                        // from the outer loop; Cancel leaves this shape
                                                        // untouched and the walk continues.
                                                        string message = "在第" + slideNo.ToString() + "页同时存在蒙文、英文、数字\n转换后可能格式丢失。\n要转换吗？";
                                                        
                                                        // MessageBox.Show blocks until the user answers, so
                                                        // the walk pauses at each mixed shape, with one box
                                                        // per shape.
                                                        if (System.Windows.Forms.MessageBox.Show(message + "\n\"" + outText + "\"", "请确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                                                        {
                                                            _shaperange.TextEffect.Text = outText;
                                                            // The complex-script font is set on the whole text
                                                            // frame after the text is written, so it covers the
                                                            // replaced text.
                                                            _shaperange.TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When the mixed-content test does not match, the
                                                        // converted text and the font go in with no prompt.
                                                        _shaperange.TextEffect.Text = outText;
                                                        _shaperange.TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                    }
                                                }
                                                
                                            }
                                        }
                                        catch
                                        { }
                                    }

                                    // Table branch: cells are reached column by column, then
                                    // through each column's Cells collection; the reads of Table,
                                    // Columns and each Column are outside the per-cell try, so an
                                    // error there ends the walk through the outer catch.
                                    if (type == Microsoft.Office.Core.MsoShapeType.msoTable)
                                    {

                                        Microsoft.Office.Interop.PowerPoint.Table table = _shaperange.Table;

                                        Microsoft.Office.Interop.PowerPoint.Columns _tableColumns = table.Columns;
                                        for (int col = 1; col <= _tableColumns.Count; col++)
                                        {
                                            // Column and CellRange are one-based collections read
                                            // through _Index; rows counts the cells in the current
                                            // column.
                                            Microsoft.Office.Interop.PowerPoint.Column _tableColumn = _tableColumns._Index(col);
                                            Microsoft.Office.Interop.PowerPoint.CellRange _tableColumnRows = _tableColumn.Cells;
                                            for (int rows = 1; rows <= _tableColumnRows.Count; rows++)
                                            {
                                                // A cell that fails is skipped like a shape without
                                                // a text frame, so the rest of the presentation is
                                                // still converted.
                                                try
                                                {
                                                    Microsoft.Office.Interop.PowerPoint.Cell _tableColumnRowsCell = _tableColumnRows._Index(rows);
                                                    // Only cells whose text frame reports msoTrue for
                                                    // HasText are read; empty cells are passed over
                                                    // without creating an EllerioFont.
                                                    if (_tableColumnRowsCell.Shape.TextFrame.HasText == Microsoft.Office.Core.MsoTriState.msoTrue)
                                                    {
                                                        // The cell text is read through the cell's shape and
                                                        // text frame, and the writes below go through the
                                                        // same path.
                                                        string _tableCellText = _tableColumnRowsCell.Shape.TextFrame.TextRange.Text;
                                                        string outText = "";
                                                        WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                                                        if (mf.HasEllerio(_tableCellText))
                                                        {
                                                           // Same two-letters-or-digits test as for shapes,
                                                           // applied to the cell's original text; here the
                                                           // conversion runs inside each branch instead of
                                                           // before the test, with the same result.
                                                           if(System.Text.RegularExpressions.Regex.IsMatch(_tableCellText, "[A-Za-z0-9]{2,}"))
                                                           {
                                                                outText = mf.ConvertText(_tableCellText, outText);
                                                                string message = "在第" + slideNo.ToString() + "页同时存在蒙文、英文、数字\n转换后可能格式丢失。\n要转换吗？";

                                                                if (System.Windows.Forms.MessageBox.Show(message + "\n\"" + outText + "\"", "请确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                                                                {
                                                                    // On OK the cell gets the converted text and the
                                                                    // complex-script font; Cancel leaves the cell as it
                                                                    // was.
                                                                    _tableColumnRowsCell.Shape.TextFrame.TextRange.Text = outText;
                                                                    _tableColumnRowsCell.Shape.TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                                }

                                                           }
                                                           else
                                                           {
                                                                outText = mf.ConvertText(_tableCellText,outText);
                                                                _tableColumnRowsCell.Shape.TextFrame.TextRange.Text = outText;
                                                                _tableColumnRowsCell.Shape.TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                           }
                                                        }
                                                    }
                                                }
                                                catch
                                                { }
                                            }
                                        }


                                    }
                                    // SmartArt branch: each group item is reached through
                                    // GroupItems.Range with its one-based index, and that Range
                                    // call is repeated for every read and write of the item.
                                    if (type == Microsoft.Office.Core.MsoShapeType.msoSmartArt)
                                    {
                                        _groupshapes = _shaperange.GroupItems;
                                        for (int _items = 1; _items <= _groupshapes.Count; _items++)
                                        {
                                            // An item that fails, such as one without a text frame,
                                            // is skipped, so the rest of the presentation is still
                                            // converted.
                                            try
                                            {
                                                string text = _groupshapes.Range(_items).TextFrame.TextRange.Text;
                                                WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                                                if (mf.HasEllerio(text))
                                                {
                                                    string outText = "";
                                                    outText = mf.ConvertText(text, outText);
                                                    // Same mixed-content test and prompt as for shapes
                                                    // and table cells, keyed on slideNo.
                                                    if(System.Text.RegularExpressions.Regex.IsMatch(text, "[A-Za-z0-9]{2,}"))
                                                    {
                                                        string message = "在第" + slideNo.ToString() + "页同时存在蒙文、英文、数字\n转换后可能格式丢失。\n要转换吗？";
                                                    
                                                        if (System.Windows.Forms.MessageBox.Show(message + "\n\"" + outText + "\"","请确认",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                                                        {
                                                            // On OK the item's text and complex-script font are
                                                            // set; Cancel leaves the item unchanged.
                                                            _groupshapes.Range(_items).TextFrame.TextRange.Text = outText;
                                                            _groupshapes.Range(_items).TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                        }
                                                      
                                                    }
                                                    else
                                                    {
                                                        _groupshapes.Range(_items).TextFrame.TextRange.Text = outText;
                                                        _groupshapes.Range(_items).TextFrame.TextRange.Font.NameComplexScript = "Mongolian White";
                                                    }

                                                }
                                            }
                                            catch
                                            { }
                                        }
                                    }

                                }

                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                // Each variable still holding an object when the walk ends is released here.
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (_presentation != null)
                    Marshal.ReleaseComObject(_presentation);
                if (_shapes != null)
                    Marshal.ReleaseComObject(_shapes);
                if (_slide != null)
                    Marshal.ReleaseComObject(_slide);
                if (_slides != null)
                    Marshal.ReleaseComObject(_slides);
                if (_groupshapes != null)
                    Marshal.ReleaseComObject(_groupshapes);
                if (_shaperange != null)
                    Marshal.ReleaseComObject(_shaperange);

            }
        }

        /// <summary>
        /// Reverses the order of the lines in the PowerPoint selection. The text is split on
        /// carriage returns and rebuilt from the last part to the first with "\r" after each part,
        /// so "a\rb" becomes "b\ra\r".
        /// </summary>
        private void adxRibbonButton5_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    string text = textRange.Text;
                    if (text != null)
                    {
                        // Split keeps empty parts, so a trailing or doubled "\r" yields empty
                        // strings that still get their own "\r" in the output: "a\rb\r" splits
                        // into "a", "b" and "" and becomes "\rb\ra\r".
                        string[] textstr = text.Split('\r');
                        string strall = "";
                        // i counts down from Length to 1 and reads textstr[i - 1], so the part at
                        // index 0 is written last.
                        for (int i = textstr.Length; i > 0; i--)
                        {
                            strall = strall + textstr[i - 1] + '\r';
                        }
                        // The rebuilt text replaces the whole selection; this handler does not
                        // select it again afterward.
                        textRange.Text = strall;
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);

            }
        }

        /// <summary>
        /// Joins the lines of the PowerPoint selection by replacing each carriage return with a
        /// space, so "a\rb" becomes "a b"; every character other than "\r" is left as it is.
        /// </summary>
        private void adxRibbonButton6_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow = null;
            Microsoft.Office.Interop.PowerPoint.Selection selection = null;
            Microsoft.Office.Interop.PowerPoint.TextRange textRange = null;
            try
            {
                documentWindow = this.PowerPointApp.ActiveWindow;
                if (documentWindow != null)
                {
                    selection = documentWindow.Selection;
                }
                if (selection != null)
                {
                    textRange = selection.TextRange;
                }
                if (textRange != null)
                {
                    string text = textRange.Text;
                    if (text != null)
                    {
                        string strall = text.Replace("\r", " ");
                        textRange.Text = strall;
                    }
                }
            }
            catch (Exception er)
            {
            }
            finally
            {
                if (documentWindow != null)
                    Marshal.ReleaseComObject(documentWindow);
                if (selection != null)
                    Marshal.ReleaseComObject(selection);
                if (textRange != null)
                    Marshal.ReleaseComObject(textRange);

            }
        }

        /// <summary>
        /// Reverses the order of the lines in the Word selection, splitting on both '\r' and the
        /// '\a' that Word uses in table cell marks and dropping empty parts, then writes the result
        /// over the selection and selects it.
        /// </summary>
        private void adxRibbonButton7_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Document _document = null;
            Range document_content = null;
            Paragraphs document_content_paragraphs = null;
            Paragraph document_content_paragraphs_item = null;
            Range document_content_paragraphs_item_range = null;
            Font document_content_paragraphs_item_range_font = null;
            ParagraphFormat document_content_paragraphs_item_paragraphformat = null;

            try
            {
                _document = this.WordApp.ActiveDocument;
                document_content = _document.Content;
                document_content_paragraphs = document_content.Paragraphs;

                // Same second lookup of the Word application as in the conversion handler; a
                // failed lookup leaves wordApp null and the Selection read below throws out of the
                // handler.
                AddinModule _addin = null;
                Microsoft.Office.Interop.Word._Application wordApp = null;
                try
                {
                    _addin = ADXAddinModule.CurrentInstance as AddinModule;
                    if (_addin != null)
                    {
                        wordApp = _addin.WordApp;
                    }
                }
                catch
                { }
                int iPos = wordApp.Selection.Range.Start;
                int iPos2 = wordApp.Selection.Range.End;
                Microsoft.Office.Interop.Word.Range rng;
                object objBegin = iPos;
                object objEnd = iPos2;
                rng = _document.Range(ref objBegin, ref objEnd);
                string text = rng.Text;
                if (text != null)
                {
                   
                        string[] textstr ;
                        string outText = "";
                    WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                    // A cell mark "\r\a" yields an empty part between its two characters, and
                    // empty parts are dropped by the loop below.
                    textstr = text.Split(new char[] { '\r', '\a' });
                    // Tracing "a\rb\r": the parts are "a", "b" and ""; i = 3 skips the empty part,
                    // i = 2 adds "b\r", i = 1 adds "a" with no mark, and the check after the loop
                    // appends "\r", giving "b\ra\r".
                    for (int i = textstr.Length; i > 0; i--)
                        {
                            // Every non-empty part gets a paragraph mark after it except the one at
                            // index 1, which goes last with no separator. "x\ry" becomes "y\rx".
                            if (textstr[i - 1].Length > 0 && i > 1)
                                outText = outText + textstr[i - 1] + "\r";
                            else
                                if (textstr[i - 1].Length > 0)
                                    outText = outText + textstr[i - 1];
                        }
                        // A selection that ends with a paragraph mark keeps it, so its last line
                        // does not run into the paragraph after it.
                        if (text.EndsWith("\r"))
                            outText = outText + "\r";
                        // As in the conversion handler, the range then spans the new text, and
                        // Select highlights it.
                        rng.Text = outText;
                        rng.Select();
                   
                }
            }
            finally
            {
                //释放资源
                if (document_content_paragraphs_item_range_font != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range_font);
                }
                if (document_content_paragraphs_item_paragraphformat != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_paragraphformat);
                }
                if (document_content_paragraphs_item_range != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range);
                }

                if (document_content_paragraphs_item != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item);
                }
                if (document_content_paragraphs != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs);
                }
                if (document_content != null)
                {
                    Marshal.ReleaseComObject(document_content);
                }
                if (_document != null)
                {
                    Marshal.ReleaseComObject(_document);
                }
            }
        }     
        /// <summary>
        /// Joins the lines of the Word selection with spaces, but only when HasEllerio accepts the
        /// selected text.
        /// </summary>
        private void adxRibbonButton8_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Document _document = null;
            Range document_content = null;
            Paragraphs document_content_paragraphs = null;
            Paragraph document_content_paragraphs_item = null;
            Range document_content_paragraphs_item_range = null;
            Font document_content_paragraphs_item_range_font = null;
            ParagraphFormat document_content_paragraphs_item_paragraphformat = null;
            try
            {
                _document = this.WordApp.ActiveDocument;
                document_content = _document.Content;
                document_content_paragraphs = document_content.Paragraphs;

                AddinModule _addin = null;
                Microsoft.Office.Interop.Word._Application wordApp = null;
                try
                {
                    _addin = ADXAddinModule.CurrentInstance as AddinModule;
                    if (_addin != null)
                    {
                        wordApp = _addin.WordApp;
                    }
                }
                catch
                { }
                // The selection's offsets are copied into a range on the active document, as in
                // the other Word handlers.
                int iPos = wordApp.Selection.Range.Start;
                int iPos2 = wordApp.Selection.Range.End;
                Microsoft.Office.Interop.Word.Range rng;
                object objBegin = iPos;
                object objEnd = iPos2;
                rng = _document.Range(ref objBegin, ref objEnd);
                string text = rng.Text;

                if (text != null)
                {

                    WindowsFormsApplication1zz.EllerioFont mf = new WindowsFormsApplication1zz.EllerioFont();
                    if (mf.HasEllerio(text))
                    {
                        // Every "\r" becomes a space, so "a\rb\r" turns into "a b "; a trailing
                        // paragraph mark in the selection is replaced too, which joins its last
                        // line with the paragraph after it.
                        string outText = text.Replace("\r", " ");
                        rng.Text = outText;
                        rng.Select();
                    }
                }
            }
            finally
            {
                //释放资源
                if (document_content_paragraphs_item_range_font != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range_font);
                }
                if (document_content_paragraphs_item_paragraphformat != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_paragraphformat);
                }
                if (document_content_paragraphs_item_range != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item_range);
                }

                if (document_content_paragraphs_item != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs_item);
                }
                if (document_content_paragraphs != null)
                {
                    Marshal.ReleaseComObject(document_content_paragraphs);
                }
                if (document_content != null)
                {
                    Marshal.ReleaseComObject(document_content);
                }
                if (_document != null)
                {
                    Marshal.ReleaseComObject(_document);
                }
            }
        }

        /// <summary>
        /// Copies the table in the Word selection into a new blank document. It acts only when the
        /// selection holds exactly one table; the table's range goes through the clipboard,
        /// replacing whatever it held, and is pasted at offset 0 of the new document.
        /// </summary>
        private void adxRibbonButton9_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Document _document = null;
            Microsoft.Office.Interop.Word.Table _table = null;
            try
            {
                Microsoft.Office.Interop.Word.Selection wordSelection = WordApp.Selection;
                // Zero tables or several tables in the selection leave the click without effect.
                if (wordSelection.Tables.Count == 1)
                {
                    _table = wordSelection.Tables[1];
                    // Missing.Value fills the four optional arguments of Documents.Add, so Word
                    // uses its defaults for each of them.
                    object missing = System.Reflection.Missing.Value;
                    _document = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                    // Start and end both 0 give a collapsed range at the very beginning of the
                    // new, empty document.
                    object objBegin = 0;
                    object objEnd = 0;
                    Microsoft.Office.Interop.Word.Range rng = _document.Range(ref objBegin, ref objEnd);
                    _table.Range.Copy();
                    rng.Paste();
                }

            }
            finally
            {
                //释放资源
                if (_table != null)
                {
                    // Only the table and the new document are released; the new document stays
                    // open in Word.
                    Marshal.ReleaseComObject(_table);
                }
                if (_document != null)
                {
                    Marshal.ReleaseComObject(_document);
                }
            }
        }
         /// <summary>
         /// Types the clicked button's Caption at a collapsed Word cursor, with font names set
         /// around it; with text selected, or a sender that is not an ADXRibbonButton, nothing
         /// happens.
         /// </summary>
         private void adxRibbonButtonNum_OnClick(object sender, IRibbonControl control, bool pressed)
         {
             ADXRibbonButton buttonNum = (sender as ADXRibbonButton);
             if (buttonNum != null)
             {
                 Microsoft.Office.Interop.Word.Selection wordSelection = WordApp.Selection;
                 // Start equal to End means a bare insertion point, so the insert never overwrites
                 // selected text.
                 if (wordSelection.Start == wordSelection.End)
                 {
                     // The first block sets the fonts at the insertion point before the text goes
                     // in; Name is set after the three script-specific names, so wherever it
                     // overlaps them its value is the one kept.
                     wordSelection.Font.NameFarEast = "+西文正文";
                     wordSelection.Font.NameAscii = "+西文正文";
                     wordSelection.Font.NameOther = "+西文正文";
                     wordSelection.Font.Name = "MS Mincho";
                     // Assigning Selection.Text replaces the empty selection with the caption, and
                     // the selection then covers the inserted characters, which the second block
                     // formats and also gives NameBi.
                     wordSelection.Text = buttonNum.Caption;
                     wordSelection.Font.NameFarEast = "+西文正文";
                     wordSelection.Font.NameAscii = "+西文正文";
                     wordSelection.Font.NameOther = "+西文正文";
                     wordSelection.Font.Name = "MS Mincho";
                     
                     wordSelection.Font.NameBi = "MS Mincho";
                     // Moving Start to End collapses the selection after the caption, so the next
                     // typing or click goes behind it instead of replacing it.
                     WordApp.Selection.Start = WordApp.Selection.End;
                 }
             }
         }
         /// <summary>
         /// Same flow as the caption inserter above, but inserts the button's Description; the
         /// insertion point gets Lucida Sans as Name, while the inserted text itself ends with
         /// Arial as both Name and NameBi.
         /// </summary>
         private void adxRibbonButtonGuoJi_OnYinBiao(object sender, IRibbonControl control, bool pressed)
         {
             ADXRibbonButton buttonYinbiao = (sender as ADXRibbonButton);
             if (buttonYinbiao != null)
             {
                 Microsoft.Office.Interop.Word.Selection wordSelection = WordApp.Selection;
                 if (wordSelection.Start == wordSelection.End)
                 {
                     wordSelection.Font.NameFarEast = "+西文正文";
                     wordSelection.Font.NameAscii = "+西文正文";
                     wordSelection.Font.NameOther = "+西文正文";
                     wordSelection.Font.Name = "Lucida Sans";
                     wordSelection.Text = buttonYinbiao.Description;
                     wordSelection.Font.NameFarEast = "+西文正文";
                     wordSelection.Font.NameAscii = "+西文正文";
                     wordSelection.Font.NameOther = "+西文正文";
                     wordSelection.Font.Name = "Arial";
                     wordSelection.Font.NameBi = "Arial";
                     // Collapsing to End leaves the cursor right after the inserted Description.
                     WordApp.Selection.Start = WordApp.Selection.End;
                 }
             }
         }

         /// <summary>
         /// Appends the Util.ConvertGuoji result in square brackets after the selected Word text,
         /// leaving the selected text itself unchanged.
         /// </summary>
         private void adxRibbonButton_OnYinBiaoOneWord(object sender, IRibbonControl control, bool pressed)
         {
             Microsoft.Office.Interop.Word.Selection wordSelection = WordApp.Selection;

             // Word returns a non-empty Text for a collapsed cursor (the character after it), so
             // the selection's ends are compared to tell that something is selected.
             if (wordSelection.Start != wordSelection.End)
             {
                 // The text is read before the selection collapses; collapsing to End puts the
                 // insertion right after the selected span, so a selected "cat" becomes "cat"
                 // followed by "[", the converted result and "]".
                 string text = wordSelection.Text;
                 wordSelection.Start = wordSelection.End;
                 wordSelection.Text = "[" + Util.ConvertGuoji(text) + "]";
                 // Only the inserted bracket text gets Arial, since after the Text assignment the
                 // selection covers just the new characters; the final collapse leaves the cursor
                 // after the closing bracket.
                 wordSelection.Font.Name = "Arial";
                 wordSelection.Start = wordSelection.End;

             }
         }
         
    }
}
