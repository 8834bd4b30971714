using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using HTMLWYSIWYG;
using mshtml;
using Xunit;

namespace Tests
{
    /// <summary>The HTML editor (001) driven through HtmlEditUserControl's toolbar handlers.</summary>
    public class HtmlEditorTests
    {
        /// <summary>
        /// Instance members of any visibility, so private designer fields and toolbar event
        /// handlers are found as well as public ones.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField returns null for a name with no matching field, so a misspelt name fails here
        /// with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Passes null for both sender and event args, so this only works for handlers that read
        /// neither.
        /// </summary>
        private static void Handler(object o, string name)
        {
            o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, null });
        }

        /// <summary>
        /// The form is shown before setHTML, and messages are pumped afterwards, so the document
        /// exists and is laid out before Click reads element bounds.
        /// </summary>
        private static HtmlEditUserControl NewEditor(Form form, string html)
        {
            HtmlEditUserControl uc = new HtmlEditUserControl { Dock = DockStyle.Fill };
            form.Size = new Size(800, 500);
            form.Controls.Add(uc);
            form.Show();
            uc.setHTML(html);
            Application.DoEvents();
            return uc;
        }

        /// <summary>A left click (or double-click) at the start of the element's first line, as the user makes it.</summary>
        private static void Click(HtmlEditor editor, IHTMLElement element, int clicks = 1)
        {
            // Refreshes first so the bounds reflect layout after earlier edits.
            editor.Refresh();
            Rectangle r = ((HTMLDocumentClass)editor.domDocument).GetElementBounds(element);
            // OnMouseDown is protected, so it is reached through Control. The point is 4 px in
            // from the left edge and at half the height: bounds X=10, Y=30, H=20 give a click at
            // (14, 40).
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + 4, r.Y + r.Height / 2, 0) });
        }

        private static IHTMLElement Element(HtmlEditor editor, string tag, int index)
        {
            // Tag names are matched upper-case, as MSHTML reports them. The index counts matches
            // in document order at any depth, and ElementAt throws if there are fewer.
            return ((IHTMLElementCollection)editor.domDocument.all).Cast<IHTMLElement>().Where(e => e.tagName == tag).ElementAt(index);
        }

        /// <summary>Runs action on the first dialog of type T (with that caption) that opens, then closes it with OK.</summary>
        private static void OnDialog<T>(Action<T> action, string caption = null) where T : Form
        {
            // Setting DialogResult to OK closes the modal dialog once the action has run. A null
            // caption matches any dialog of type T.
            Dialogs.When<T>(dialog => { action(dialog); dialog.DialogResult = DialogResult.OK; }, d => caption == null || d.Text == caption);
        }

        private static TextBox Box(Form dialog, string name)
        {
            // Searches all descendants. Indexing [0] throws when no control has the name.
            return (TextBox)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void DoubleClickedParagraphIsFormattedFromTheToolbarAndUndone()
        {
            using (Form form = new Form())
            {
                HtmlEditUserControl uc = NewEditor(form, "<p>One</p><div><p>Two</p></div>");
                HtmlEditor editor = uc.HtmlEditControl;
                // Index 1 is the paragraph inside the div, so the path bar lists body, div, p.
                Click(editor, Element(editor, "P", 1), 2);
                Assert.Equal("P", editor.currentSelectedElement.tagName);
                Assert.Equal(new[] { "<body>", "<div>", "<p>" }, Field<Bar>(uc, "bar3").LinksPersistInfo.Select(l => l.Item.Caption).ToArray());

                Field<BarItem>(uc, "iBold").PerformClick();
                Field<BarItem>(uc, "iJustifyCenter").PerformClick();
                Field<BarEditItem>(uc, "iSize").EditValue = 4;
                // The size only reaches the document through this handler, called after EditValue
                // is set.
                Handler(uc, "iSize_HiddenEditor");
                // Taken before the colour is set, so one undo must return exactly here.
                string sized = uc.getHTML();
                Field<BarEditItem>(uc, "iTextColor").EditValue = Color.Red;
                Handler(uc, "iTextColor_HiddenEditor");

                // The colour span sits outside the size span, which sits outside the bold.
                Assert.Equal("<p>One</p><div><p style=\"text-align: center\"><span style=\"color: red\"><span style=\"font-size: 18pt\"><strong>Two</strong></span></span></p></div>", uc.getHTML());
                Field<BarItem>(uc, "iUndo").PerformClick();
                Assert.Equal(sized, uc.getHTML());

                // Aligning from a caret in the bold text aligns its paragraph.
                Click(editor, Element(editor, "STRONG", 0));
                Field<BarItem>(uc, "iJustifyRight").PerformClick();
                Assert.StartsWith("<p>One</p><div><p style=\"text-align: right\">", uc.getHTML());
            }
        }

        [Fact]
        public void FormatBoxTurnsTheClickedBlockIntoTheChosenOneAndIsUndone()
        {
            using (Form form = new Form())
            {
                HtmlEditUserControl uc = NewEditor(form, "<h2>Heading</h2><p>Text</p>");
                HtmlEditor editor = uc.HtmlEditControl;
                Click(editor, Element(editor, "P", 0));
                Field<BarEditItem>(uc, "iFormat").EditValue = "<h2>";
                Handler(uc, "iFormat_HiddenEditor");
                Assert.Equal("<h2>Heading</h2><h2>Text</h2>", uc.getHTML());

                Click(editor, Element(editor, "H2", 0));
                Field<BarEditItem>(uc, "iFormat").EditValue = "<h3>";
                Handler(uc, "iFormat_HiddenEditor");
                Assert.Equal("<h3>Heading</h3><h2>Text</h2>", uc.getHTML());
                Field<BarItem>(uc, "iUndo").PerformClick();
                // Two undos revert both block changes, back to the original paragraph.
                Field<BarItem>(uc, "iUndo").PerformClick();
                Assert.Equal("<h2>Heading</h2><p>Text</p>", uc.getHTML());
            }
        }

        [Fact]
        public void SourceViewEditsBodyAndHeaderWhichIsThenSetInThePage()
        {
            using (Form form = new Form())
            {
                HtmlEditUserControl uc = NewEditor(form, "<p>Body</p>");
                OnDialog<Form>(dialog =>
                {
                    Assert.Equal("<p>Body</p>", Box(dialog, "txtBody").Text.Trim());
                    Box(dialog, "txtBody").Text = "<p>Edited</p>";
                    Box(dialog, "txtHeader").Text = "<meta name=\"a\" content=\"b\">";
                }, "HTML source");
                string header, before;
                // The second argument comes back unchanged as the before-tag text.
                bool shown = uc.HtmlEditControl.ExecuteShowSource("", "<!-- x -->", out header, out before);
                // Follows every step that opens a dialog, so failures inside a dialog callback
                // show up in the test.
                Dialogs.Rethrow();
                Assert.True(shown);
                Assert.Equal("<!-- x -->", before);
                Assert.Equal("<p>Edited</p>", uc.getHTML());

                uc.SetCustomHeaderAndBeforeTag("<!--BEGINCUSTOMHEADER-->", "<!--ENDCUSTOMHEADER-->", header);
                // The edited header goes between the two markers, and the body is left as edited.
                Assert.Contains("<!--BEGINCUSTOMHEADER--><meta name=\"a\" content=\"b\"><!--ENDCUSTOMHEADER-->", uc.HtmlEditControl.DocumentText);
                Assert.Equal("<p>Edited</p>", uc.getHTML());
            }
        }

        [Fact]
        public void TableReplacesTheClickedParagraphAndAnImageFloats()
        {
            using (Form form = new Form())
            {
                HtmlEditUserControl uc = NewEditor(form, "<p>Cell</p><img src=\"a.png\" width=\"20\" height=\"20\">");
                HtmlEditor editor = uc.HtmlEditControl;
                Click(editor, Element(editor, "P", 0), 2);
                // Registered before InsertTable, because executing it opens this dialog.
                OnDialog<HtmlTableForm>(dialog => { dialog.SelectedColumnCount = 2; dialog.SelectedRowCount = 2; });
                Assert.True(editor.Commands.InsertTable.Execute(true, null));
                IHTMLTable table = (IHTMLTable)Element(editor, "TABLE", 0);
                Assert.Equal(2, table.rows.length);
                Assert.Equal(2, ((IHTMLTableRow)table.rows.item(null, 1)).cells.length);
                Assert.Equal("Cell", ((IHTMLElement)((IHTMLTableRow)table.rows.item(null, 0)).cells.item(null, 0)).innerText);
                // The clicked paragraph becomes the first cell, and no paragraph is left.
                Assert.DoesNotContain("<p>", uc.getHTML());

                Click(editor, Element(editor, "IMG", 0));
                editor.Commands.FloatLeft.Execute();
                // styleFloat is the MSHTML name for the CSS float property.
                Assert.Equal("left", Element(editor, "IMG", 0).style.styleFloat);
            }
        }

        [Fact]
        public void ImporterCopiesAnImageAndRebasesItsSource()
        {
            string root = Path.Combine(Path.GetTempPath(), "importer-" + Guid.NewGuid().ToString("N"));
            string target = Path.Combine(root, "site");
            Directory.CreateDirectory(target);
            string source = Path.Combine(root, "logo.png");
            using (Bitmap bitmap = new Bitmap(4, 4))
            {
                bitmap.Save(source);
            }
            // A file URI, so the importer sees a local source to copy.
            string html = "<p>Logo <img src=\"" + new Uri(source).AbsoluteUri + "\"></p>";
            Importer importer = new Importer(target) { Rebase = ImporterRebaseAction.TargetDirectory };
            Assert.Equal(1, importer.ImportImages(ref html));
            Assert.True(File.Exists(Path.Combine(target, "logo.png")));
            // The source is rewritten to the copy's file URI inside the target.
            Assert.Contains("src=\"" + new Uri(Path.Combine(target, "logo.png")).AbsoluteUri + "\"", html);
            Directory.Delete(root, true);
        }
    }
}
