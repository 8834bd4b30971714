/*
 * Shows a modal ColorEditorForm preset to a given color and returns the picked color on OK, or the
 * given color otherwise.
 */
using System.Windows.Forms;
using System.Drawing;
using ZetaColorEditor.Runtime;

namespace RenriVio
{
    public class GetColorFromPicker
    {
        /// <summary>
        /// Set to true on the first accepted dialog and never reset, so it stays true on this
        /// instance after later cancels.
        /// </summary>
        public bool DialogResultIsOK = false;

        public Color GetColorFromColorPicker(Color currentColor)
        {
            Color SelectedColor = currentColor;
            ColorEditorForm ZetaColorEditor = new ColorEditorForm();
            ZetaColorEditor.SelectedColor = SelectedColor;
            ZetaColorEditor.Focus();
            if (ZetaColorEditor.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                SelectedColor = ZetaColorEditor.SelectedColor;
                DialogResultIsOK = true;
            }
            ZetaColorEditor.Close();
            return SelectedColor;
        }
    }
}
