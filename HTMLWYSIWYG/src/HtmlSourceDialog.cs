using System.Drawing;
using System.Windows.Forms;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// The source view: the body's HTML edited as text and, when the caller passes them, the
    /// custom header (inside &lt;head&gt;) and the text placed before the &lt;html&gt; tag.
    /// </summary>
    internal class HtmlSourceDialog : Form
    {
        private readonly TextBox txtBeforeHtmlTag = NewBox("txtBeforeHtmlTag");
        private readonly TextBox txtHeader = NewBox("txtHeader");
        private readonly TextBox txtBody = NewBox("txtBody");

        public HtmlSourceDialog(string header, string beforeHtmlTag, string body)
        {
            Text = "HTML source";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(720, 520);
            MinimizeBox = ShowInTaskbar = false;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            // Either region argument being non-null shows both region boxes. With body only, they
            // are never added, and HeaderHtml and BeforeHtmlTag return empty text.
            bool regions = header != null || beforeHtmlTag != null;
            if (regions)
            {
                txtBeforeHtmlTag.Text = beforeHtmlTag;
                txtHeader.Text = header;
                AddRow(table, "Before the <html> tag:", txtBeforeHtmlTag, 20);
                AddRow(table, "Custom header (inside <head>):", txtHeader, 20);
            }
            // Null becomes empty. Leading and trailing whitespace of the body is dropped and is
            // not restored by BodyHtml.
            txtBody.Text = body == null ? string.Empty : body.Trim();
            // Heights split 20/20/60 percent with regions, otherwise 100 for the body.
            AddRow(table, "Body:", txtBody, regions ? 60 : 100);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK };
            // RightToLeft flow puts Cancel, added first, at the right edge with OK to its left.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // No AcceptButton is set, so Enter stays in the boxes as a new line.
            CancelButton = cancel;
            // The Fill table is added before the Bottom panel so the panel docks first and the
            // table fills only the space above it.
            Controls.Add(table);
            Controls.Add(buttons);
        }

        public string HeaderHtml
        {
            get { return txtHeader.Text; }
        }

        public string BeforeHtmlTag
        {
            get { return txtBeforeHtmlTag.Text; }
        }

        public string BodyHtml
        {
            get { return txtBody.Text; }
        }

        private static TextBox NewBox(string name)
        {
            return new TextBox { Name = name, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true, AcceptsTab = true, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
        }

        private static void AddRow(TableLayoutPanel table, string caption, TextBox box, float percent)
        {
            // Each call adds an auto-sized caption row, then a percent row for the box. With one
            // column, controls take the rows in the order added.
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.RowStyles.Add(new RowStyle(SizeType.Percent, percent));
            table.Controls.Add(box);
        }
    }
}
