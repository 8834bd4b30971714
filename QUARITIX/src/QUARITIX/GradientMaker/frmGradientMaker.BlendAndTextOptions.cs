/*
 * Turns the gradient maker form's blend-preset, text-placement, text-color and text-gradient
 * controls into redraws of the preview. Preset lists write nine percentage values into the image
 * or text blend track bars, switch blend mode on and redraw. Alignment buttons move the checked
 * position radio button to another column in the same row. Color pickers and combo boxes store the
 * chosen color as a preview panel's BackColor, whose change event triggers the draw. Nearly every
 * handler ends in DrawGradient, which renders into an off-screen bitmap the size of
 * panel_Gradient, copies it onto the panel and sets IsImageChanged; colorIsSet carries the color
 * dialog's outcome from GetColorFromColorPicker to its caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZetaColorEditor.Runtime;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Soap;

namespace QUARITIX.GradientMaker
{
	public partial class frmGradientMaker : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Only Return, Down and Up apply a preset; the non-short-circuit | evaluates all three
        /// comparisons, which is harmless here. The selected index is saved first and written back
        /// afterwards, so the preset stays highlighted even if setting the track bars changed the
        /// list selection.
        /// </summary>
        private void listBox_ImageBlendExamples1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down | e.KeyCode == Keys.Up)
            {
                int index = listBox_ImageBlendExamples.SelectedIndex;
                ImageBlendExample();
                listBox_ImageBlendExamples.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Same save, apply and restore sequence as the key handler, run on every mouse release
        /// over the list, even a click that does not change the selection.
        /// </summary>
        private void listBox_ImageBlendExamples1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = listBox_ImageBlendExamples.SelectedIndex;
            ImageBlendExample();
            listBox_ImageBlendExamples.SelectedIndex = index;
        }

        /// <summary>
        /// Maps the selected preset to nine blend percentages. SelectedIndex -1, or anything past
        /// 14, matches no case, so the track bars keep their values, but blend mode is still
        /// switched on and the gradient redrawn.
        /// </summary>
        private void ImageBlendExample()
        {
            // Blur Presets
            switch (listBox_ImageBlendExamples.SelectedIndex)
            {
                // blur Bell    
                case 0:
                    ImageBlendExample(0, 20, 40, 60, 70, 80, 90, 95, 100);
                    break;

                // blur Native   
                case 1:
                    ImageBlendExample(25, 50, 100, 50, 25, 12, 6, 3, 0);
                    break;

                // blur Inverted Native   
                case 2:
                    ImageBlendExample(50, 75, 100, 75, 50, 25, 12, 6, 0);
                    break;

                // blur Native Inverted    
                case 3:
                    ImageBlendExample(0, 12, 25, 50, 100, 50, 25, 12, 0);
                    break;

                // blur Inverted Bell Inverted   
                case 4:
                    ImageBlendExample(0, 25, 50, 75, 100, 75, 50, 25, 0);
                    break;

                // blur Bell Inverted    
                case 5:
                    ImageBlendExample(0, 3, 6, 12, 25, 50, 100, 50, 25);
                    break;

                // blur Bell Native    
                case 6:
                    ImageBlendExample(0, 6, 12, 25, 50, 75, 100, 75, 50);
                    break;

                // Linear    
                case 7:
                    // The half steps are truncated by the (int) cast in the nine-argument
                    // overload, so this row lands on 0, 12, 25, 37, 50, 62, 75, 87, 100.
                    ImageBlendExample(0, 12.5, 25, 37.5, 50, 62.5, 75, 87.5, 100);
                    break;

                // Sine
                case 8:
                    // Each term is sin(angle) * 50 + 50, which maps -1..1 onto 0..100. Traced
                    // through the int cast this row gives 0, 14, 50, 85, 100, 85, 50, 14, 0; for
                    // example sin(1.75π) ≈ -0.707 gives 14.6, which becomes 14.
                    ImageBlendExample(Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50);
                    break;

                // Cose    
                case 9:
                    // Steps the angle from 0 to 2π in quarter-π steps: 50, 85, 100, 85, 50, 14, 0,
                    // 14, then about 50. The last term computes to a hair under 50 in double
                    // arithmetic, because Math.PI * 2 is slightly below true 2π, so truncation can
                    // store 49.
                    ImageBlendExample(Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(Math.PI * 2) * 50 + 50);
                    break;

                // Cirle Up
                case 10:
                    // Starts at the peak: 100, 85, 50, 14, 0, 14, 50, 85, 100 after truncation.
                    ImageBlendExample(Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50);
                    break;

                // circle Down
                case 11:
                    // Starts at the midpoint going down: 50, 14, 0, 14, 50, 85, 100, 85, 50 after
                    // truncation.
                    ImageBlendExample(Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50);
                    break;

                // blur Linear Native    
                case 12:
                    // Decimal steps such as 83.3 and 66.7 are truncated to 83 and 66, not rounded.
                    ImageBlendExample(0, 50, 100, 83.3, 66.7, 50, 33.3, 16.7, 0);
                    break;

                // blur Native Bell    
                case 13:
                    ImageBlendExample(0, 25, 50, 75, 100, 75, 50, 25, 0);
                    break;

                // blur Native Sigmoid    
                case 14:
                    ImageBlendExample(0, 16.7, 33.3, 50, 66.7, 83.3, 100, 50, 0);
                    break;
            }

            // Runs after the track bars are set, whether or not a case matched, so the preset
            // values are already in place when the gradient is redrawn.
            SetImageBlendModeOn();
            DrawGradient();
        }

        /// <summary>
        /// Takes doubles so the sine presets can pass computed values; each one is truncated toward
        /// zero by the (int) cast before it is assigned, so 87.5 becomes 87.
        /// </summary>
        private void ImageBlendExample(double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9)
		{
			trackBar_Blend1.Value = (int) p1;
			trackBar_Blend2.Value = (int) p2;
			trackBar_Blend3.Value = (int) p3;
			trackBar_Blend4.Value = (int) p4;
			trackBar_Blend5.Value = (int) p5;
			trackBar_Blend6.Value = (int) p6;
			trackBar_Blend7.Value = (int) p7;
			trackBar_Blend8.Value = (int) p8;
			trackBar_Blend9.Value = (int) p9;

            // The tooltips are rebuilt from the stored integer Value, not from the double
            // argument, so they show the truncated number, for example "12 %" for 12.5.
            toolTip.SetToolTip(trackBar_Blend1, trackBar_Blend1.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend2, trackBar_Blend2.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend3, trackBar_Blend3.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend4, trackBar_Blend4.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend5, trackBar_Blend5.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend6, trackBar_Blend6.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend7, trackBar_Blend7.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend8, trackBar_Blend8.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_Blend9, trackBar_Blend9.Value.ToString() + @" %");
		}

        /// <summary>
        /// DrawGradient(Graphics) skips the text pass while the box is empty, so clearing the text
        /// leaves only the background.
        /// </summary>
        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// The sample label's Font doubles as the stored font choice: the dialog opens with it and
        /// receives the new one on OK. Cancelling leaves the font and the preview unchanged.
        /// </summary>
        private void button_Font_Click(object sender, System.EventArgs e)
        {
            FontDialog options = new FontDialog();
            options.Font = label_FontExample.Font;
            if (options.ShowDialog() == DialogResult.OK)
            {
                label_FontExample.Font = options.Font;
                DrawGradient();
            }
        }

        private void comboBox_AntiAlias_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// Keeps the row of whichever position is checked (top, bottom, then middle, tested in that
        /// order) and moves the check to the left column. If no position is checked, no branch
        /// runs, but the button styles still change and the preview still redraws.
        /// </summary>
        private void button_TextLeft_Click(object sender, System.EventArgs e)
        {
            if (radioButton_TopLeft.Checked | radioButton_TopMiddle.Checked | radioButton_TopRight.Checked)
            {
                // Setting Checked raises that radio button's CheckedChanged handler when the value
                // actually changes; that handler sets the border fields and draws, so the
                // DrawGradient at the end repeats the draw.
                radioButton_TopLeft.Checked = true;
            }
            else if (radioButton_BottomLeft.Checked | radioButton_BottomMiddle.Checked | radioButton_BottomRight.Checked)
            {
                radioButton_BottomLeft.Checked = true;
            }
            else if (radioButton_MiddleLeft.Checked | radioButton_MiddleMiddle.Checked | radioButton_MiddleRight.Checked)
            {
                radioButton_MiddleLeft.Checked = true;
            }

            // The Popup flat style marks the active alignment button; the other two are reset to
            // Standard so only one looks selected.
            button_TextLeft.FlatStyle = FlatStyle.Popup;
            button_TextCenter.FlatStyle = FlatStyle.Standard;
            button_TextRight.FlatStyle = FlatStyle.Standard;

            DrawGradient();
        }

        /// <summary>
        /// Same row-preserving logic as the left button, but it moves the check to the middle
        /// column, which makes the position handlers disable the border width.
        /// </summary>
        private void button_TextCenter_Click(object sender, System.EventArgs e)
        {
            if (radioButton_TopLeft.Checked | radioButton_TopMiddle.Checked | radioButton_TopRight.Checked)
            {
                radioButton_TopMiddle.Checked = true;
            }
            else if (radioButton_BottomLeft.Checked | radioButton_BottomMiddle.Checked | radioButton_BottomRight.Checked)
            {
                radioButton_BottomMiddle.Checked = true;
            }
            else if (radioButton_MiddleLeft.Checked | radioButton_MiddleMiddle.Checked | radioButton_MiddleRight.Checked)
            {
                radioButton_MiddleMiddle.Checked = true;
            }

            button_TextLeft.FlatStyle = FlatStyle.Standard;
            button_TextCenter.FlatStyle = FlatStyle.Popup;
            button_TextRight.FlatStyle = FlatStyle.Standard;

            DrawGradient();
        }

        /// <summary>
        /// Same row-preserving logic, moving the check to the right column.
        /// </summary>
        private void button_TextRight_Click(object sender, System.EventArgs e)
        {
            if (radioButton_TopLeft.Checked | radioButton_TopMiddle.Checked | radioButton_TopRight.Checked)
            {
                radioButton_TopRight.Checked = true;
            }
            else if (radioButton_BottomLeft.Checked | radioButton_BottomMiddle.Checked | radioButton_BottomRight.Checked)
            {
                radioButton_BottomRight.Checked = true;
            }
            else if (radioButton_MiddleLeft.Checked | radioButton_MiddleMiddle.Checked | radioButton_MiddleRight.Checked)
            {
                radioButton_MiddleRight.Checked = true;
            }

            button_TextLeft.FlatStyle = FlatStyle.Standard;
            button_TextCenter.FlatStyle = FlatStyle.Standard;
            button_TextRight.FlatStyle = FlatStyle.Popup;

            DrawGradient();
        }

        /// <summary>
        /// Both ValueChanged and KeyUp redraw the preview. KeyUp fires on every key release,
        /// including keys that do not change Value, so typing redraws once per key.
        /// </summary>
        private void numericUpDown_BorderHeight_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_BorderHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_BorderWidth_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_BorderWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// Wraps the rotation at the ends: a value above 360 becomes 0 and a value below 0 becomes
        /// 360, so stepping up from 360 to 361 lands on 0. These checks only fire if the control's
        /// Minimum and Maximum allow values outside 0–360. Assigning Value here raises ValueChanged
        /// again; the nested call passes the checks and draws, so a wrap draws twice.
        /// </summary>
        private void numericUpDown_TextRotationAngle_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDown_TextRotationAngle.Value > 360)
            {
                numericUpDown_TextRotationAngle.Value = 0;
            }

            if (numericUpDown_TextRotationAngle.Value < 0)
            {
                numericUpDown_TextRotationAngle.Value = 360;
            }

            DrawGradient();
        }

        /// <summary>
        /// Applies the same wrap on key release, then redraws.
        /// </summary>
        private void numericUpDown_TextRotationAngle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (numericUpDown_TextRotationAngle.Value > 360)
            {
                numericUpDown_TextRotationAngle.Value = 0;
            }

            if (numericUpDown_TextRotationAngle.Value < 0)
            {
                numericUpDown_TextRotationAngle.Value = 360;
            }

            DrawGradient();
        }

        /// <summary>
        /// Each position handler passes (height enabled, width enabled): the top and bottom rows
        /// enable the border height, and the left and right columns enable the border width. It
        /// does not test Checked, so it also runs when its button is unchecked.
        /// </summary>
        private void radioButton_TopLeft_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, true);
            DrawGradient();
        }

        private void radioButton_TopMiddle_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, false);
            DrawGradient();
        }

        private void radioButton_TopRight_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, true);
            DrawGradient();
        }

        private void radioButton_MiddleLeft_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(false, true);
            DrawGradient();
        }

        private void radioButton_MiddleMiddle_CheckedChanged(object sender, System.EventArgs e)
        {
            // The centre position disables both border fields, since neither the row nor the
            // column lies at an edge.
            EnableTextBorderOptions(false, false);
            DrawGradient();
        }

        private void radioButton_MiddleRight_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(false, true);
            DrawGradient();
        }

        private void radioButton_BottomLeft_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, true);
            DrawGradient();
        }

        private void radioButton_BottomMiddle_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, false);
            DrawGradient();
        }

        private void radioButton_BottomRight_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableTextBorderOptions(true, true);
            DrawGradient();
        }           

        /// <summary>
        /// Enables or disables each border label together with its numeric field, so a label never
        /// looks active beside a disabled field.
        /// </summary>
        private void EnableTextBorderOptions(bool EnableBorderHeight, bool EnableBorderWidth)
        {
            label_BorderHeight.Enabled = EnableBorderHeight;
            numericUpDown_BorderHeight.Enabled = EnableBorderHeight;
            label_BorderWidth.Enabled = EnableBorderWidth;
            numericUpDown_BorderWidth.Enabled = EnableBorderWidth;
        }

        /// <summary>
        /// Combo index 4 enables only the angle field, and index 5 enables only the two centre
        /// fields. Any other index, such as 3 or -1, disables all six controls. The preview is
        /// redrawn either way.
        /// </summary>
        private void comboBox_TextGradientMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            numericUpDown_TextAngle.Enabled = comboBox_TextGradientMode.SelectedIndex == 4;
            label_TextAngle.Enabled = comboBox_TextGradientMode.SelectedIndex == 4;
            numericUpDown_TextCenterHeight.Enabled = comboBox_TextGradientMode.SelectedIndex == 5;
            label_TextCenterHeight.Enabled = comboBox_TextGradientMode.SelectedIndex == 5;
            numericUpDown_TextCenterWidth.Enabled = comboBox_TextGradientMode.SelectedIndex == 5;
            label_TextCenterWidth.Enabled = comboBox_TextGradientMode.SelectedIndex == 5;
            DrawGradient();
        }

        /// <summary>
        /// Same 0–360 wrap as the rotation angle: above 360 becomes 0, below 0 becomes 360, and
        /// assigning Value re-enters this handler before it draws.
        /// </summary>
        private void numericUpDown_TextAngle_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDown_TextAngle.Value > 360)
            {
                numericUpDown_TextAngle.Value = 0;
            }
            if (numericUpDown_TextAngle.Value < 0)
            {
                numericUpDown_TextAngle.Value = 360;
            }

            DrawGradient();
        }

        private void numericUpDown_TextAngle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (numericUpDown_TextAngle.Value > 360)
            {
                numericUpDown_TextAngle.Value = 0;
            }
            if (numericUpDown_TextAngle.Value < 0)
            {
                numericUpDown_TextAngle.Value = 360;
            }

            DrawGradient();
        }

        /// <summary>
        /// Changing the centre height redraws immediately; the field is enabled only when text
        /// gradient mode index 5 is selected.
        /// </summary>
        private void numericUpDown_TextCenterHeight_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextCenterHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextCenterWidth_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextCenterWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// colorIsSet must be read right after GetColorFromColorPicker returns, since the next call
        /// resets it. A cancelled dialog leaves the start color untouched.
        /// </summary>
        private void button_TextStartColor_Click(object sender, System.EventArgs e)
        {
            Color NewColor = GetColorFromColorPicker(panel_TextStartColor.BackColor);
            if (colorIsSet)
            {
                SetTextStartColor(NewColor);
            }
        }

        /// <summary>
        /// Resets colorIsSet before opening the dialog so a true left from an earlier pick cannot
        /// be mistaken for this one. Callers get currentColor back on cancel, and only the OK path
        /// sets colorIsSet.
        /// </summary>
        private Color GetColorFromColorPicker(Color currentColor)
        {
            colorIsSet = false;
            this.Cursor = Cursors.WaitCursor;

            ColorEditorForm colorEditorForm = new ColorEditorForm();
            colorEditorForm.SelectedColor = currentColor;

            if (colorEditorForm.ShowDialog(this) == DialogResult.OK)
            {
                // Processes pending window messages before the cursor is restored and the color is
                // returned.
                Application.DoEvents();
                this.Cursor = Cursors.Default;
                colorIsSet = true;
                return colorEditorForm.SelectedColor;
            }
            else
            {
                this.Cursor = Cursors.Default;
                return currentColor;
            }
        }

        /// <summary>
        /// Color.ToString yields "Color [Red]" for a named color or "Color [A=255, R=10, G=20,
        /// B=30]" otherwise. Trimming the closing bracket and skipping the seven characters of
        /// "Color [" leaves "Red" or "A=255, R=10, G=20, B=30". Any exception is swallowed and
        /// skips the steps after it, including the draw.
        /// </summary>
        private void SetTextStartColor(Color newColor)
        {
            try
            {
                string newString = newColor.ToString();
                string newColorName = newString.TrimEnd(']').Substring(7);
                comboBox_TextStartColor.Text = newColorName;
                label_TextStartColor.Text = @"Start Color: " + newColorName;
                // A changed BackColor raises panel_TextStartColor_BackColorChanged, which draws,
                // so the explicit DrawGradient that follows repeats the draw.
                panel_TextStartColor.BackColor = newColor;
                DrawGradient();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Color.FromName turns the combo item's text into a color. A null SelectedItem throws
        /// here, and the catch discards it. No draw is called; the redraw comes from the panel's
        /// BackColorChanged handler, and only if the color actually differs.
        /// </summary>
        private void comboBox_TextStartColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Color newColor = Color.FromName(comboBox_TextStartColor.SelectedItem.ToString());
                panel_TextStartColor.BackColor = newColor;
                // Uses the same "Color [" prefix stripping as SetTextStartColor to build the
                // caption.
                label_TextStartColor.Text = @"Start Color: " + newColor.ToString().TrimEnd(']').Substring(7);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The panel's BackColor holds the start color, so every path that changes it, whether the
        /// combo box or the picker, reaches the preview through this handler.
        /// </summary>
        private void panel_TextStartColor_BackColorChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextStartAlpha_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextStartAlpha_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// Same colorIsSet protocol as the start color: the end color only changes when the dialog
        /// returned OK.
        /// </summary>
        private void button_TextEndColor_Click(object sender, System.EventArgs e)
        {
            Color NewColor = GetColorFromColorPicker(panel_TextEndColor.BackColor);
            if (colorIsSet)
            {
                SetTextEndColor(NewColor);
            }
        }

        /// <summary>
        /// Unlike the start color, this has no try/catch and no explicit draw; the redraw comes
        /// only from panel_TextEndColor_BackColorChanged, so picking the color the panel already
        /// has draws nothing.
        /// </summary>
        private void SetTextEndColor(Color newColor)
        {
            string newString = newColor.ToString();
            string newColorName = newString.TrimEnd(']').Substring(7);
            comboBox_TextEndColor.Text = newColorName;
            checkBox_TextEndColor.Text = @"End Color: " + newColorName;
            panel_TextEndColor.BackColor = newColor;
        }

        /// <summary>
        /// The checkbox gates the three end-color inputs, so while it is clear they cannot be
        /// edited.
        /// </summary>
        private void checkBox_TextEndColor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_TextEndColor.Checked == true)
            {
                comboBox_TextEndColor.Enabled = true;
                button_TextEndColor.Enabled = true;
                numericUpDown_TextEndAlpha.Enabled = true;
            }
            else
            {
                comboBox_TextEndColor.Enabled = false;
                button_TextEndColor.Enabled = false;
                numericUpDown_TextEndAlpha.Enabled = false;
            }

            DrawGradient();
        }

        /// <summary>
        /// Same pattern as the start combo box: a null selection throws and is swallowed, and the
        /// redraw comes from the panel's BackColorChanged handler.
        /// </summary>
        private void comboBox_TextEndColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Color newColor = Color.FromName(comboBox_TextEndColor.SelectedItem.ToString());
                panel_TextEndColor.BackColor = newColor;
                checkBox_TextEndColor.Text = @"End Color: " + newColor.ToString().TrimEnd(']').Substring(7);
            }
            catch
            {
            }
        }

        private void panel_TextEndColor_BackColorChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextEndAlpha_ValueChanged(object sender, System.EventArgs e)
        {
            DrawGradient();
        }

        private void numericUpDown_TextEndAlpha_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// Shared by all nine text blend track bars. Clearing the preset list marks the values as
        /// custom. Blend mode is then forced on, and the moved bar's tooltip is updated before the
        /// redraw.
        /// </summary>
        private void TrackBarTextBlend(TrackBarControl trackBarTextBlend)
        {
            // During a preset, each bar whose value changes runs this line, which is why the list
            // handlers save SelectedIndex before applying a preset and restore it afterwards.
            listBox_TextBlendExamples.SelectedIndex = -1;
            SetTextBlendModeOn();
            toolTip.SetToolTip(trackBarTextBlend, trackBarTextBlend.Value.ToString() + @" %");
            DrawGradient();
        }

        private void trackBar_TextBlend1_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend1);
        }

        private void trackBar_TextBlend2_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend2);
        }

        private void trackBar_TextBlend3_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend3);
        }

        private void trackBar_TextBlend4_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend4);
        }

        private void trackBar_TextBlend5_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend5);
        }

        private void trackBar_TextBlend6_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend6);
        }

        private void trackBar_TextBlend7_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend7);
        }

        private void trackBar_TextBlend8_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend8);
        }

        private void trackBar_TextBlend9_ValueChanged(object sender, System.EventArgs e)
        {
            TrackBarTextBlend(trackBar_TextBlend9);
        }

        /// <summary>
        /// Checking the end-color box raises its CheckedChanged handler when the state changes,
        /// which enables the end-color inputs and redraws, so turning blending on always brings the
        /// end color in with it.
        /// </summary>
        private void SetTextBlendModeOn()
        {
            checkBox_TextEndColor.Checked = true;
            checkBox_EnableTextBlend.Checked = true;
        }

        /// <summary>
        /// Saves the selection because every track bar change made by the preset clears it to -1
        /// through TrackBarTextBlend, then writes it back.
        /// </summary>
        private void listBox_TextBlendExamples1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = listBox_TextBlendExamples.SelectedIndex;
            TextBlendExample();
            listBox_TextBlendExamples.SelectedIndex = index;
        }

        /// <summary>
        /// Same key filter and save, apply and restore sequence as the image preset list.
        /// </summary>
        private void listBox_TextBlendExamples1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down | e.KeyCode == Keys.Up)
            {
                int index = listBox_TextBlendExamples.SelectedIndex;
                TextBlendExample();
                listBox_TextBlendExamples.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Holds the same fifteen value rows as the image presets, applied to the text blend bars.
        /// An index outside 0–14, including -1, matches no case, yet blend mode is still switched
        /// on and the text redrawn.
        /// </summary>
        private void TextBlendExample()
        {
            // Blur Presets
            switch (listBox_TextBlendExamples.SelectedIndex)
            {
                // blur Bell    
                case 0:
                    TextBlendExample(0, 20, 40, 60, 70, 80, 90, 95, 100);
                    break;

                // blur Native   
                case 1:
                    TextBlendExample(25, 50, 100, 50, 25, 12, 6, 3, 0);
                    break;

                // blur Inverted Native   
                case 2:
                    TextBlendExample(50, 75, 100, 75, 50, 25, 12, 6, 0);
                    break;

                // blur Native Inverted    
                case 3:
                    TextBlendExample(0, 12, 25, 50, 100, 50, 25, 12, 0);
                    break;

                // blur Inverted Bell Inverted   
                case 4:
                    TextBlendExample(0, 25, 50, 75, 100, 75, 50, 25, 0);
                    break;

                // blur Bell Inverted    
                case 5:
                    TextBlendExample(0, 3, 6, 12, 25, 50, 100, 50, 25);
                    break;

                // blur Bell Native    
                case 6:
                    TextBlendExample(0, 6, 12, 25, 50, 75, 100, 75, 50);
                    break;

                // Linear    
                case 7:
                    TextBlendExample(0, 12.5, 25, 37.5, 50, 62.5, 75, 87.5, 100);
                    break;

                // Sine
                case 8:
                    TextBlendExample(Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50);
                    break;

                // Cose    
                case 9:
                    TextBlendExample(Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(Math.PI * 2) * 50 + 50);
                    break;

                // Cirle Up
                case 10:
                    TextBlendExample(Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50);
                    break;

                // circle Down
                case 11:
                    TextBlendExample(Math.Sin(Math.PI) * 50 + 50, Math.Sin(Math.PI * 1.25) * 50 + 50, Math.Sin(Math.PI * 1.5) * 50 + 50, Math.Sin(Math.PI * 1.75) * 50 + 50, Math.Sin(0) * 50 + 50, Math.Sin(Math.PI / 4) * 50 + 50, Math.Sin(Math.PI / 2) * 50 + 50, Math.Sin(Math.PI * 0.75) * 50 + 50, Math.Sin(Math.PI) * 50 + 50);
                    break;

                // blur Linear Native    
                case 12:
                    TextBlendExample(0, 50, 100, 83.3, 66.7, 50, 33.3, 16.7, 0);
                    break;

                // blur Native Bell    
                case 13:
                    TextBlendExample(0, 25, 50, 75, 100, 75, 50, 25, 0);
                    break;

                // blur Native Sigmoid    
                case 14:
                    TextBlendExample(0, 16.7, 33.3, 50, 66.7, 83.3, 100, 50, 0);
                    break;
            }

            // Forces blend mode and redraws after all nine bars hold their final values.
            SetTextBlendModeOn();
            DrawGradient();
        }

        /// <summary>
        /// Each assignment that changes a value raises that bar's ValueChanged handler, which calls
        /// TrackBarTextBlend, so a preset can redraw up to nine times before the final draw.
        /// </summary>
        private void TextBlendExample(double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9)
        {
            trackBar_TextBlend1.Value = (int)p1;
            trackBar_TextBlend2.Value = (int)p2;
            trackBar_TextBlend3.Value = (int)p3;
            trackBar_TextBlend4.Value = (int)p4;
            trackBar_TextBlend5.Value = (int)p5;
            trackBar_TextBlend6.Value = (int)p6;
            trackBar_TextBlend7.Value = (int)p7;
            trackBar_TextBlend8.Value = (int)p8;
            trackBar_TextBlend9.Value = (int)p9;

            // Tooltips are rewritten for all nine bars, which also covers bars whose values did
            // not change and so never passed through TrackBarTextBlend.
            toolTip.SetToolTip(trackBar_TextBlend1, trackBar_TextBlend1.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend2, trackBar_TextBlend2.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend3, trackBar_TextBlend3.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend4, trackBar_TextBlend4.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend5, trackBar_TextBlend5.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend6, trackBar_TextBlend6.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend7, trackBar_TextBlend7.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend8, trackBar_TextBlend8.Value.ToString() + @" %");
            toolTip.SetToolTip(trackBar_TextBlend9, trackBar_TextBlend9.Value.ToString() + @" %");
        }        

        /// <summary>
        /// Renders into an off-screen bitmap, then copies it to the panel in one call, so the panel
        /// never shows a half-drawn frame.
        /// </summary>
        private void DrawGradient()
        {
            try
            {
                // The bitmap has the panel's current client size. A zero width or height, as with
                // a collapsed panel, makes the Bitmap constructor throw, and the catch below
                // reports it.
                using (Bitmap bmp = new Bitmap(panel_Gradient.Width, panel_Gradient.Height))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    DrawGradient(g);

                    // copy the buffer to the main display
                    using (Graphics picBoxGraphics = panel_Gradient.CreateGraphics())
                    {
                        // Drawn at 0,0 without scaling, since the bitmap already matches the panel
                        // size.
                        picBoxGraphics.DrawImageUnscaled(bmp, 0, 0);
                    }
                }

                // Runs only when drawing and copying succeeded; an exception skips it, so
                // IsImageChanged stays as it was.
                IsImageChanged = true;

                return;
            }
            catch (Exception e)
            {
                // Errors from any drawing step are shown to the user, with the application's
                // product name as the title, instead of propagating out of the event handler that
                // triggered the draw.
                MessageBox.Show(this, e.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// The background is painted first so the text is drawn on top of it; with an empty text
        /// box only the background pass runs.
        /// </summary>
        private void DrawGradient(Graphics graphics)
        {
            DrawBackground(graphics);

            // draw only if text is available
            if (textBox.Text != "")
            {
                DrawText(graphics);
            }
        }
    }
}
