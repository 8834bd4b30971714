// Stands in for ZetaColorEditor.Runtime.ColorEditorForm, the colour editor dialog of the
// third-party ZetaColorEditor library: here it lets the user pick a colour with ColorDialog.
using System.Drawing;
using System.Windows.Forms;

namespace ZetaColorEditor.Runtime
{
    public class ColorEditorForm : Form
    {
        public Color SelectedColor { get; set; }

        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>Shows the colour dialog on SelectedColor; OK stores the colour picked.</summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                dialog.Color = SelectedColor;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedColor = dialog.Color;
                return result;
            }
        }
    }
}
