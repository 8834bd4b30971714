using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QUARITIX.GradientMaker
{
	public partial class frmGradientMaker : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Fills the whole image from the image options. Modes 0-3 are the LinearGradientMode values
        /// in the list's order, 4 is a linear gradient at the angle, 5 a path gradient from the
        /// centre point (in percent of the size) out to the edges.
        /// </summary>
        private void DrawBackground(Graphics graphics)
        {
            Rectangle rect = new Rectangle(0, 0, panel_Gradient.Width, panel_Gradient.Height);
            using (Brush brush = GradientBrush(rect, panel_StartColor.BackColor, panel_EndColor.BackColor, checkBox_EndColor.Checked,
                comboBox_GradientMode.SelectedIndex, numericUpDown_Angle.Value, numericUpDown_CenterWidth.Value, numericUpDown_CenterHeight.Value,
                checkBox_ImageEnableBlend.Checked, new TrackBarControl[] { trackBar_Blend1, trackBar_Blend2, trackBar_Blend3, trackBar_Blend4, trackBar_Blend5, trackBar_Blend6, trackBar_Blend7, trackBar_Blend8, trackBar_Blend9 }))
            {
                graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Draws the text block at the chosen 3x3 position (the borders keep it off the edges),
        /// its lines aligned by the marked alignment button, rotated about its own centre and
        /// filled with the text gradient, whose colours carry their alpha values.
        /// </summary>
        private void DrawText(Graphics graphics)
        {
            Font font = label_FontExample.Font;
            StringFormat format = new StringFormat();
            if (button_TextCenter.FlatStyle == FlatStyle.Popup)
            {
                format.Alignment = StringAlignment.Center;
            }
            else if (button_TextRight.FlatStyle == FlatStyle.Popup)
            {
                format.Alignment = StringAlignment.Far;
            }

            // The six anti-alias entries are the TextRenderingHint values in order.
            if (comboBox_AntiAlias.SelectedIndex >= 0)
            {
                graphics.TextRenderingHint = (TextRenderingHint)comboBox_AntiAlias.SelectedIndex;
            }

            SizeF size = graphics.MeasureString(textBox.Text, font, PointF.Empty, format);
            float borderWidth = (float)numericUpDown_BorderWidth.Value;
            float borderHeight = (float)numericUpDown_BorderHeight.Value;

            float x = (panel_Gradient.Width - size.Width) / 2;
            if (radioButton_TopLeft.Checked | radioButton_MiddleLeft.Checked | radioButton_BottomLeft.Checked)
            {
                x = borderWidth;
            }
            else if (radioButton_TopRight.Checked | radioButton_MiddleRight.Checked | radioButton_BottomRight.Checked)
            {
                x = panel_Gradient.Width - size.Width - borderWidth;
            }

            float y = (panel_Gradient.Height - size.Height) / 2;
            if (radioButton_TopLeft.Checked | radioButton_TopMiddle.Checked | radioButton_TopRight.Checked)
            {
                y = borderHeight;
            }
            else if (radioButton_BottomLeft.Checked | radioButton_BottomMiddle.Checked | radioButton_BottomRight.Checked)
            {
                y = panel_Gradient.Height - size.Height - borderHeight;
            }

            GraphicsState state = graphics.Save();
            graphics.TranslateTransform(x + size.Width / 2, y + size.Height / 2);
            graphics.RotateTransform((float)numericUpDown_TextRotationAngle.Value);
            RectangleF rect = new RectangleF(-size.Width / 2, -size.Height / 2, size.Width, size.Height);

            Color startColor = Color.FromArgb((int)numericUpDown_TextStartAlpha.Value, panel_TextStartColor.BackColor);
            Color endColor = Color.FromArgb((int)numericUpDown_TextEndAlpha.Value, panel_TextEndColor.BackColor);
            using (Brush brush = GradientBrush(rect, startColor, endColor, checkBox_TextEndColor.Checked,
                comboBox_TextGradientMode.SelectedIndex, numericUpDown_TextAngle.Value, numericUpDown_TextCenterWidth.Value, numericUpDown_TextCenterHeight.Value,
                checkBox_EnableTextBlend.Checked, new TrackBarControl[] { trackBar_TextBlend1, trackBar_TextBlend2, trackBar_TextBlend3, trackBar_TextBlend4, trackBar_TextBlend5, trackBar_TextBlend6, trackBar_TextBlend7, trackBar_TextBlend8, trackBar_TextBlend9 }))
            {
                graphics.DrawString(textBox.Text, font, brush, rect, format);
            }
            graphics.Restore(state);
            format.Dispose();
        }

        /// <summary>
        /// The brush both renderers share. Without the end colour the start colour fills alone.
        /// With blend on, the nine sliders (0-100 %) are the blend factors at nine even positions.
        /// </summary>
        private static Brush GradientBrush(RectangleF rect, Color startColor, Color endColor, bool endColorEnabled,
            int mode, decimal angle, decimal centerWidth, decimal centerHeight, bool blendEnabled, TrackBarControl[] blendBars)
        {
            if (!endColorEnabled)
            {
                return new SolidBrush(startColor);
            }

            Blend blend = new Blend(blendBars.Length);
            for (int i = 0; i < blendBars.Length; i++)
            {
                blend.Factors[i] = blendBars[i].Value / 100f;
                blend.Positions[i] = i / (float)(blendBars.Length - 1);
            }

            if (mode == 5)
            {
                PathGradientBrush pathBrush = new PathGradientBrush(new PointF[] {
                    new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom)});
                pathBrush.CenterPoint = new PointF(rect.Left + rect.Width * (float)centerWidth / 100, rect.Top + rect.Height * (float)centerHeight / 100);
                pathBrush.CenterColor = startColor;
                pathBrush.SurroundColors = new Color[] { endColor };
                if (blendEnabled)
                {
                    pathBrush.Blend = blend;
                }
                return pathBrush;
            }

            LinearGradientBrush linearBrush = (mode == 4)
                ? new LinearGradientBrush(rect, startColor, endColor, (float)angle)
                : new LinearGradientBrush(rect, startColor, endColor, (LinearGradientMode)Math.Max(mode, 0));
            if (blendEnabled)
            {
                linearBrush.Blend = blend;
            }
            return linearBrush;
        }

        /// <summary>
        /// Saves the image and, once it is saved, closes with OK so that a caller can read
        /// ImageToInsert.
        /// </summary>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            if (SaveImage())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnSaveWorkSpace_Click(object sender, EventArgs e)
        {
            iSaveWorkSpace_ItemClick(sender, null);
        }

        // The eye droppers report each pixel under the pointer while it is dragged over the screen.
        private void eyeDropper1_ScreenCaptured(Bitmap capturedPixels, Color capturedColor)
        {
            SetStartColor(capturedColor);
        }

        private void eyeDropper2_ScreenCaptured(Bitmap capturedPixels, Color capturedColor)
        {
            SetEndColor(capturedColor);
        }

        private void eyeDropper3_ScreenCaptured(Bitmap capturedPixels, Color capturedColor)
        {
            SetTextStartColor(capturedColor);
        }

        private void eyeDropper4_ScreenCaptured(Bitmap capturedPixels, Color capturedColor)
        {
            SetTextEndColor(capturedColor);
        }

        /// <summary>
        /// Takes an HTML colour code (#RRGGBB, #RGB or a colour name). A code that is still being
        /// typed gives no opaque colour and changes nothing.
        /// </summary>
        private void txtHTMColorCodeStart_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Color newColor = ColorTranslator.FromHtml(txtHTMColorCodeStart.Text.Trim());
                if (newColor.A == 255)
                {
                    SetStartColor(newColor);
                }
            }
            catch
            {
            }
        }

        private void txtHTMColorCodeEnd_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Color newColor = ColorTranslator.FromHtml(txtHTMColorCodeEnd.Text.Trim());
                if (newColor.A == 255)
                {
                    SetEndColor(newColor);
                }
            }
            catch
            {
            }
        }

        // The width is applied by the ValueChanged and KeyUp handlers.
        private void numericUpDown_Width_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void iAboutUs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show(this, "GradientMaker\r\n\r\nMakes gradient images, with gradient text over them, for backgrounds and text on widgets.",
                "About GradientMaker", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
	}
}
