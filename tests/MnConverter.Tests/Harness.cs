using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

// The module sets ADXAddinModule.CurrentInstance, which handlers 1, 7 and 8 read.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MnConverter.Tests
{
    /// <summary>Loads the add-in into a stand-in application and clicks its ribbon buttons, as the host does.</summary>
    internal static class Harness
    {
        /// <summary>
        /// Creates the module with the real constructor and clicks the button with this caption in the application's tab.
        /// The Word and PowerPoint handlers' ReleaseComObject refuses the stand-in's objects after their work, and only that is accepted.
        /// </summary>
        public static void Click(object host, ADXRibbons ribbons, string caption)
        {
            using (AddinModule module = new AddinModule { HostApplication = host })
            {
                try
                {
                    module.GetContainer().Components.OfType<ADXRibbonTab>().Where(t => (t.Ribbons & ribbons) != 0)
                        .SelectMany(t => t.Controls.OfType<ADXRibbonGroup>()).SelectMany(g => g.Controls.OfType<ADXRibbonButton>())
                        .Single(b => b.Caption == caption).Click();
                }
                catch (ArgumentException e) when (e.StackTrace.Contains("ReleaseComObject"))
                {
                }
            }
        }

        public static void ClickWord(Word._Application word, string caption)
        {
            Click(word, ADXRibbons.msrWordDocument, caption);
        }

        public static Word.Document OpenWord(string text, int start, int end, out Word._Application word)
        {
            word = new Word._Application();
            return word.Open(text, start, end);
        }

        /// <summary>A presentation of these slides; the first shape's text [start, start + length) is selected.</summary>
        public static PowerPoint._Application OpenPowerPoint(int start, int length, params PowerPoint.Shape[][] slides)
        {
            PowerPoint._Application powerPoint = new PowerPoint._Application();
            foreach (PowerPoint.Shape[] shapes in slides)
            {
                PowerPoint.Slide slide = powerPoint.ActiveWindow.Presentation.Slides.AddSlide();
                foreach (PowerPoint.Shape shape in shapes)
                    slide.Shapes.Add(shape);
            }
            powerPoint.ActiveWindow.Selection.Set(new PowerPoint.TextRange(slides[0][0].TextFrame, start, length));
            return powerPoint;
        }

        public static PowerPoint.Shape TextBox(string text)
        {
            return new PowerPoint.Shape(Microsoft.Office.Core.MsoShapeType.msoTextBox, text);
        }

        /// <summary>Runs the action, answering each message box with the next answer; gives the messages shown.</summary>
        public static List<string> Answering(Action action, params DialogResult[] answers)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The message of Mono's message box form.
                    messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    // A dialog past the answers given is cancelled, so that the test ends and its count fails.
                    bool ok = messages.Count <= answers.Length && answers[messages.Count - 1] == DialogResult.OK;
                    (ok ? form.AcceptButton : form.CancelButton).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
