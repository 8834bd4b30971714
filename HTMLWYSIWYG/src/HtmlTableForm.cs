using System;
using System.Drawing;
using System.Windows.Forms;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// Asks for the number of columns and rows of a new table.
    /// </summary>
    public class HtmlTableForm : Form
    {
        private readonly NumericUpDown columns = new NumericUpDown();
        private readonly NumericUpDown rows = new NumericUpDown();

        public HtmlTableForm()
        {
            Text = "Insert table";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(230, 110);
            Controls.Add(new Label { Text = "Columns:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Rows:", Location = new Point(12, 45), AutoSize = true });
            foreach (NumericUpDown box in new[] { columns, rows })
            {
                // Both counts are limited to 1..100.
                box.Minimum = 1;
                box.Maximum = 100;
                box.Width = 80;
                Controls.Add(box);
            }
            columns.Location = new Point(130, 12);
            rows.Location = new Point(130, 42);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(40, 78) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(125, 78) };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter confirms with OK; Escape cancels.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public int SelectedColumnCount
        {
            get { return (int)columns.Value; }
            // Clamps instead of letting NumericUpDown throw on an out-of-range Value, e.g. 0
            // becomes 1 and 250 becomes 100.
            set { columns.Value = Math.Max(columns.Minimum, Math.Min(columns.Maximum, value)); }
        }

        public int SelectedRowCount
        {
            get { return (int)rows.Value; }
            // Same clamp as the column count.
            set { rows.Value = Math.Max(rows.Minimum, Math.Min(rows.Maximum, value)); }
        }
    }
}
