/*
 * Handles the gradient editor's menu commands and its image-option controls: exporting the
 * rendered gradient as a picture file or to the clipboard, saving and reloading the control
 * settings as a workspace file, and redrawing the preview when an option changes. Most paths end
 * in DrawGradient, drawn either on the preview panel or on an off-screen bitmap the size of that
 * panel. IsImageChanged is the shared unsaved-edits flag. It is cleared after load, after a
 * successful image or workspace save and after a workspace load, kept unchanged across repaints,
 * and checked when the form closes. Workspace save and open map controls to UserSettings fields in
 * matching pairs, so both methods must change together.
 */
namespace QUARITIX.GradientMaker
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using System.Runtime.Serialization.Formatters.Soap;

	using DevExpress.XtraEditors;

	public partial class frmGradientMaker : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Windows Forms, its common dialogs and the clipboard need a single-threaded apartment, so
		/// the entry thread is marked STA before the form runs.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.Run(new frmGradientMaker());
		}

		/// <summary>
		/// Initialises when the Form is loaded.
		/// </summary>
		private void Form_Main_Load(object sender, System.EventArgs e) {
			// Seeds the size spinners from the panel's designer size, so the first size change
			// starts from what is on screen.
			numericUpDown_Height.Value = panel_Gradient.Height;
			numericUpDown_Width.Value = panel_Gradient.Width;

			comboBox_GradientMode.SelectedIndex = 1;
			comboBox_AntiAlias.SelectedIndex = 0;
			comboBox_TextGradientMode.SelectedIndex = 0;

			// Fills all four colour lists in one pass over the KnownColor members from AliceBlue
			// to YellowGreen. A default is chosen when its name comes up; Count - 1 is the index
			// of the item just added. Image start is Black, image end is White, text start is
			// Yellow and text end is Black.
			for(KnownColor c = KnownColor.AliceBlue; c <= KnownColor.YellowGreen; ++c) {
				comboBox_StartColor.Properties.Items.Add(Color.FromKnownColor(c).Name);
				if (Color.FromKnownColor(c).Name == "Black") {
					comboBox_StartColor.SelectedIndex = (comboBox_StartColor.Properties.Items.Count -1);
				}
				comboBox_EndColor.Properties.Items.Add(Color.FromKnownColor(c).Name);
				if (Color.FromKnownColor(c).Name == "White") {
					comboBox_EndColor.SelectedIndex = (comboBox_EndColor.Properties.Items.Count -1);
				}
				comboBox_TextStartColor.Items.Add(Color.FromKnownColor(c).Name);
				if (Color.FromKnownColor(c).Name == "Yellow") {
					comboBox_TextStartColor.SelectedIndex = (comboBox_TextStartColor.Items.Count -1);
				}
				comboBox_TextEndColor.Items.Add(Color.FromKnownColor(c).Name);
				if (Color.FromKnownColor(c).Name == "Black") {
					comboBox_TextEndColor.SelectedIndex = (comboBox_TextEndColor.Items.Count -1);
				}
			}
			// Cleared last, so the defaults set above are not reported as unsaved edits when the
			// form closes.
			IsImageChanged = false;
		}

		/// <summary>
		/// Draws the gradient when the panel is painted, or refreshed
		/// </summary>
		private void panel_Gradient_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			// The flag is saved and put back around the redraw, so a plain repaint (resize,
			// uncover, refresh) leaves the unsaved-changes state as it was.
			bool tempIsImageChanged = IsImageChanged;

			DrawGradient();
			
			IsImageChanged = tempIsImageChanged;
		}

		/// <summary>
		/// Asks the user to save changes before the form is closed
		/// </summary>
		private void Form_Main_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Asks only when there are unsaved edits. Answering No cancels the close; Yes closes
			// and drops the edits.
			if (IsImageChanged && MessageBox.Show(MultiLang.ml.ml_string(107,"Changes have not been saved. \r\n\r\nDo you still wish to close GradientMaker?"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The bool returned by SaveImage is not used here.
		/// </summary>
		private void iSaveImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			SaveImage();
		}

		/// <summary>
		/// Returns the path of the last image written by SaveImage, or whatever ImageFinaleName
		/// holds if no save has happened yet.
		/// </summary>
		public string ImageToInsert {
			get {
				return ImageFinaleName;
			}
		}

		/// <summary>
		/// Returns true only when the user confirms a file name and the encode and write finish
		/// without an exception. Cancelling the dialog or an empty name returns false and changes
		/// nothing.
		/// </summary>
		private bool SaveImage() {
			//This method saves the image

			// Configure save file dialog box
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = MultiLang.ml.ml_string(106,"Joint Photographic Experts Group JPEG (*.jpg)|*.jpg|Bitmap Image (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|Tag Image File Format TIFF (*.tif)|*.tif|W3C Portable Network Graphics (*.png)|*.png");
			saveFileDialog.AddExtension = true;
			saveFileDialog.Title = MultiLang.ml.ml_string(105, "Save an Image File");
			// Starts the dialog at the previous image path, if there is one, so saving again
			// defaults to the same file.
			if (SavedImageFile != "") {
                saveFileDialog.FileName = SavedImageFile;
			}
			
			// Show save file dialog box
			DialogResult result = saveFileDialog.ShowDialog();
			FileStream fs;
			Bitmap b;
			Graphics g;
			bool savedFile;
			// Process save file dialog box results
			if (result == DialogResult.OK & saveFileDialog.FileName != "") {
				try {
					// Save document
					fs = (FileStream)saveFileDialog.OpenFile();
					// The export is rendered fresh, off screen, at the panel's current pixel size,
					// not copied from the screen.
					b = new Bitmap(panel_Gradient.Width, panel_Gradient.Height);
					g = Graphics.FromImage(b);

					DrawGradient(g);

					// FilterIndex is 1-based and follows the order of the entries in the filter
					// string. A translated filter from ml_string must keep JPEG, BMP, GIF, TIFF,
					// PNG in that order, or files get the wrong encoder.
					switch (saveFileDialog.FilterIndex) {
						case 1:
							b.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
						break;
						case 2:
							b.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
						break;
						case 3:
							b.Save(fs, System.Drawing.Imaging.ImageFormat.Gif);
						break;
						case 4:
							b.Save(fs, System.Drawing.Imaging.ImageFormat.Tiff);
						break;
						case 5:
							b.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
						break;
						default:
							MessageBox.Show(MultiLang.ml.ml_string(104,"File type not supported."), saveFileDialog.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						break;
					}
				    // These steps run after the switch for every case, including the
				    // unsupported-type branch. There the file has been opened but nothing was
				    // encoded into it.
				    ImageFinaleName = saveFileDialog.FileName;
					g.Dispose();
					b.Dispose();
					fs.Close();
                    SavedImageFile = saveFileDialog.FileName;
					IsImageChanged = false;
					savedFile = true;
	            } catch (Exception ex) {
                    // Any exception while opening, drawing or encoding ends up here. The message
                    // shows the chosen path and the exception text, and the method returns false
                    // with IsImageChanged left set.
                    MessageBox.Show(MultiLang.ml.ml_string(103,"Could not save image file.\r\n\r\n\t") + saveFileDialog.FileName + MultiLang.ml.ml_string(102,"\r\n\r\n") + ex.Message, saveFileDialog.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					savedFile = false;
	            }
				return savedFile;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Reads a workspace file through UserSettings and pushes every stored value back into the
		/// controls, then redraws and clears the unsaved flag.
		/// </summary>
		private void iOpenWorkSpace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			//this method opens a configured workspace file to display what was configured when the workspace was saved
			
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = MultiLang.ml.ml_string(101,"Brightpath Image Background Work Space (*.bws)|*.bws|All Files (*.*)|*.*");
			openFileDialog.Title = "Open Workspace";
            // Reuses the last workspace path as the dialog's starting file.
            if (SaveWorkspaceFile != "") {
                openFileDialog.FileName = SaveWorkspaceFile;
            }
			
			DialogResult dialogResult = openFileDialog.ShowDialog();
			
			if (dialogResult == DialogResult.OK & openFileDialog.FileName != "") {
				UserSettings us = new UserSettings(openFileDialog.FileName);
				
				// One catch covers the whole restore. If a load error, an out-of-range spinner
				// value, a short Blend array or a bad font stops it part-way, the controls set
				// before the failure keep their new values and IsImageChanged is not cleared.
				try {
					us.LoadSoapData();
					
					numericUpDown_Height.Value = us.Configuration.ImageOptions.Height;
					numericUpDown_Width.Value = us.Configuration.ImageOptions.Width;
	                comboBox_GradientMode.SelectedIndex = us.Configuration.ImageOptions.GradientMode;
	                numericUpDown_Angle.Value = us.Configuration.ImageOptions.Angle;
	                numericUpDown_CenterHeight.Value = us.Configuration.ImageOptions.CenterHeight;
	                numericUpDown_CenterWidth.Value = us.Configuration.ImageOptions.CenterWidth;
	                this.SetStartColor(us.Configuration.ImageOptions.StartColor);
	                this.SetEndColor(us.Configuration.ImageOptions.EndColor);
	                // Blend must hold at least nine entries, index 0 feeding the first slider and
	                // index 8 the ninth, in the same order iSaveWorkSpace writes them.
	                trackBar_Blend1.Value = us.Configuration.ImageBlend.Blend[0];
	                trackBar_Blend2.Value = us.Configuration.ImageBlend.Blend[1];
	                trackBar_Blend3.Value = us.Configuration.ImageBlend.Blend[2];
	                trackBar_Blend4.Value = us.Configuration.ImageBlend.Blend[3];
	                trackBar_Blend5.Value = us.Configuration.ImageBlend.Blend[4];
	                trackBar_Blend6.Value = us.Configuration.ImageBlend.Blend[5];
	                trackBar_Blend7.Value = us.Configuration.ImageBlend.Blend[6];
	                trackBar_Blend8.Value = us.Configuration.ImageBlend.Blend[7];
	                trackBar_Blend9.Value = us.Configuration.ImageBlend.Blend[8];
	                // After the sliders, whose handlers switch blend and the end colour on.
	                checkBox_ImageEnableBlend.Checked = us.Configuration.ImageBlend.Enabled;
	                checkBox_EndColor.Checked = us.Configuration.ImageOptions.EndColorEnabled;
	                // Tooltips are set explicitly so each slider shows its loaded value as a
	                // percentage, for example 40 shows "40 %".
	                toolTip.SetToolTip(trackBar_Blend1, trackBar_Blend1.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend2, trackBar_Blend2.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend3, trackBar_Blend3.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend4, trackBar_Blend4.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend5, trackBar_Blend5.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend6, trackBar_Blend6.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend7, trackBar_Blend7.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend8, trackBar_Blend8.Value.ToString() + " %");
	                toolTip.SetToolTip(trackBar_Blend9, trackBar_Blend9.Value.ToString() + " %");
	                textBox.Text = us.Configuration.TextOptions.Text;
					// TextAlignment 1 marks Center and 2 marks Right. Any other value, including
					// 0, marks Left. The pressed button uses Popup style, and iSaveWorkSpace reads
					// that style back to recover the number.
					if (us.Configuration.TextOptions.TextAlignment == 1) {
						button_TextLeft.FlatStyle = FlatStyle.Standard;
						button_TextCenter.FlatStyle = FlatStyle.Popup;
						button_TextRight.FlatStyle = FlatStyle.Standard;
					} else if (us.Configuration.TextOptions.TextAlignment == 2) {
						button_TextLeft.FlatStyle = FlatStyle.Standard;
						button_TextCenter.FlatStyle = FlatStyle.Standard;
						button_TextRight.FlatStyle = FlatStyle.Popup;
					} else {
						button_TextLeft.FlatStyle = FlatStyle.Popup;
						button_TextCenter.FlatStyle = FlatStyle.Standard;
						button_TextRight.FlatStyle = FlatStyle.Standard;
					}
                    // Rebuilds the sample font from the stored name, size and style. The label's
                    // font is the only place the text font is kept, and saving reads it back from
                    // there.
                    Font fontExample = new Font(us.Configuration.TextOptions.FontName, us.Configuration.TextOptions.FontSize, us.Configuration.TextOptions.FontStyle);
					label_FontExample.Font = fontExample;
					comboBox_AntiAlias.SelectedIndex = us.Configuration.TextOptions.AntiAliasMode;
					numericUpDown_TextRotationAngle.Value = us.Configuration.TextOptions.RotationAngle;
					numericUpDown_BorderHeight.Value = us.Configuration.TextOptions.BorderHeight;
					numericUpDown_BorderWidth.Value = us.Configuration.TextOptions.BorderWidth;
					// TextAlign 1 to 9 runs row by row from top-left to bottom-right. A value
					// outside that range leaves the current radio choice unchanged.
					switch (us.Configuration.TextOptions.TextAlign) {
						case 1:
							radioButton_TopLeft.Checked = true;
							break;
						case 2:
							radioButton_TopMiddle.Checked = true;
							break;
						case 3:
							radioButton_TopRight.Checked = true;
							break;
						case 4:
							radioButton_MiddleLeft.Checked = true;
							break;
						case 5:
							radioButton_MiddleMiddle.Checked = true;
							break;
						case 6:
							radioButton_MiddleRight.Checked = true;
							break;
						case 7:
							radioButton_BottomLeft.Checked = true;
							break;
						case 8:
							radioButton_BottomMiddle.Checked = true;
							break;
						case 9:
							radioButton_BottomRight.Checked = true;
							break;
					}
					comboBox_TextGradientMode.SelectedIndex = us.Configuration.TextOptions.GradientMode;
					numericUpDown_TextAngle.Value = us.Configuration.TextOptions.Angle;
					numericUpDown_TextCenterHeight.Value = us.Configuration.TextOptions.CenterHeight;
					numericUpDown_TextCenterWidth.Value = us.Configuration.TextOptions.CenterWidth;
					this.SetTextStartColor(us.Configuration.TextOptions.StartColor);
					numericUpDown_TextStartAlpha.Value = us.Configuration.TextOptions.StartAlpha;
					this.SetTextEndColor(us.Configuration.TextOptions.EndColor);
					numericUpDown_TextEndAlpha.Value = us.Configuration.TextOptions.EndAlpha;
					trackBar_TextBlend1.Value = us.Configuration.TextBlend.Blend[0];
					trackBar_TextBlend2.Value = us.Configuration.TextBlend.Blend[1];
					trackBar_TextBlend3.Value = us.Configuration.TextBlend.Blend[2];
					trackBar_TextBlend4.Value = us.Configuration.TextBlend.Blend[3];
					trackBar_TextBlend5.Value = us.Configuration.TextBlend.Blend[4];
					trackBar_TextBlend6.Value = us.Configuration.TextBlend.Blend[5];
					trackBar_TextBlend7.Value = us.Configuration.TextBlend.Blend[6];
					trackBar_TextBlend8.Value = us.Configuration.TextBlend.Blend[7];
					trackBar_TextBlend9.Value = us.Configuration.TextBlend.Blend[8];
					// After the sliders, whose handlers switch blend and the end colour on.
					checkBox_EnableTextBlend.Checked = us.Configuration.TextBlend.Enabled;
					checkBox_TextEndColor.Checked = us.Configuration.TextOptions.EndColorEnabled;
					toolTip.SetToolTip(trackBar_TextBlend1, trackBar_TextBlend1.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend2, trackBar_TextBlend2.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend3, trackBar_TextBlend3.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend4, trackBar_TextBlend4.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend5, trackBar_TextBlend5.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend6, trackBar_TextBlend6.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend7, trackBar_TextBlend7.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend8, trackBar_TextBlend8.Value.ToString() + " %");
					toolTip.SetToolTip(trackBar_TextBlend9, trackBar_TextBlend9.Value.ToString() + " %");

					// Remembered only after everything has loaded, so a failed open does not
					// change the default path for the next dialog.
					this.SaveWorkspaceFile = openFileDialog.FileName;
					// Redraws first and then clears the flag, so the loaded state counts as saved.
					DrawGradient();
					IsImageChanged = false;

				} catch {
					MessageBox.Show("Could not open workspace file: \"" + us.FileName + "\"",
						openFileDialog.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
				}
			}	
		}

		/// <summary>
		/// Copies each control's current value into a new UserSettings for the chosen file and
		/// writes it with SaveSoapData. Field order and numeric codes must match what
		/// iOpenWorkSpace expects.
		/// </summary>
		private void iSaveWorkSpace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			//This method saves the workspace files  (*.bws) so the user can come back anytime and continue configuring.

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Brightpath Image Background Work Space (*.bws)|*.bws|All Files (*.*)|*.*";
			saveFileDialog.Title = "Save Workspace";
			saveFileDialog.AddExtension = true;
            if (SaveWorkspaceFile != "") {
                saveFileDialog.FileName = SaveWorkspaceFile;
            }
			
			DialogResult dialogResult = saveFileDialog.ShowDialog();
						
			if (dialogResult == DialogResult.OK & saveFileDialog.FileName != "") {
				UserSettings us = new UserSettings(saveFileDialog.FileName);
				
				us.Configuration.ImageOptions.Height = numericUpDown_Height.Value;
				us.Configuration.ImageOptions.Width = numericUpDown_Width.Value;
                us.Configuration.ImageOptions.GradientMode = comboBox_GradientMode.SelectedIndex;
                us.Configuration.ImageOptions.Angle = numericUpDown_Angle.Value;
                us.Configuration.ImageOptions.CenterHeight = numericUpDown_CenterHeight.Value;
                us.Configuration.ImageOptions.CenterWidth = numericUpDown_CenterWidth.Value;
                us.Configuration.ImageOptions.StartColor = panel_StartColor.BackColor;
                us.Configuration.ImageOptions.EndColorEnabled = checkBox_EndColor.Checked;
                us.Configuration.ImageOptions.EndColor = panel_EndColor.BackColor;
                us.Configuration.ImageBlend.Enabled = checkBox_ImageEnableBlend.Checked;
                // The nine slider values are stored in slider order, first slider at index 0.
                us.Configuration.ImageBlend.Blend = new int[9] {trackBar_Blend1.Value,trackBar_Blend2.Value,trackBar_Blend3.Value,trackBar_Blend4.Value,trackBar_Blend5.Value,trackBar_Blend6.Value,trackBar_Blend7.Value,trackBar_Blend8.Value,trackBar_Blend9.Value};
                us.Configuration.TextOptions.Text = textBox.Text;
                // Reverses the Popup-style encoding used when loading: Center gives 1, Right gives
                // 2, and otherwise 0 (Left).
                if (button_TextCenter.FlatStyle == FlatStyle.Popup) {
                    us.Configuration.TextOptions.TextAlignment = 1;
                } else if (button_TextRight.FlatStyle == FlatStyle.Popup) {
                    us.Configuration.TextOptions.TextAlignment = 2;
                } else {
                    us.Configuration.TextOptions.TextAlignment = 0;
                }
                us.Configuration.TextOptions.FontName = label_FontExample.Font.Name;
                us.Configuration.TextOptions.FontSize = label_FontExample.Font.Size;
                us.Configuration.TextOptions.FontStyle = label_FontExample.Font.Style;
                us.Configuration.TextOptions.AntiAliasMode = comboBox_AntiAlias.SelectedIndex;
                us.Configuration.TextOptions.RotationAngle = numericUpDown_TextRotationAngle.Value;
                us.Configuration.TextOptions.BorderHeight = numericUpDown_BorderHeight.Value;
                us.Configuration.TextOptions.BorderWidth = numericUpDown_BorderWidth.Value;
                // Encodes the checked position radio as 1 to 9, row by row. If none is checked,
                // TextAlign is not assigned here.
                if (radioButton_TopLeft.Checked) {
                    us.Configuration.TextOptions.TextAlign = 1;
                } else if (radioButton_TopMiddle.Checked) {
                    us.Configuration.TextOptions.TextAlign = 2;
                } else if (radioButton_TopRight.Checked) {
                    us.Configuration.TextOptions.TextAlign = 3;
                } else if (radioButton_MiddleLeft.Checked) {
                    us.Configuration.TextOptions.TextAlign = 4;
                } else if (radioButton_MiddleMiddle.Checked) {
                    us.Configuration.TextOptions.TextAlign = 5;
                } else if (radioButton_MiddleRight.Checked) {
                    us.Configuration.TextOptions.TextAlign = 6;
                } else if (radioButton_BottomLeft.Checked) {
                    us.Configuration.TextOptions.TextAlign = 7;
                } else if (radioButton_BottomMiddle.Checked) {
                    us.Configuration.TextOptions.TextAlign = 8;
                } else if (radioButton_BottomRight.Checked) {
                    us.Configuration.TextOptions.TextAlign = 9;
                }
                us.Configuration.TextOptions.GradientMode = comboBox_TextGradientMode.SelectedIndex;
                us.Configuration.TextOptions.Angle = numericUpDown_TextAngle.Value;
                us.Configuration.TextOptions.CenterHeight = numericUpDown_TextCenterHeight.Value;
                us.Configuration.TextOptions.CenterWidth = numericUpDown_TextCenterWidth.Value;
                us.Configuration.TextOptions.StartColor = panel_TextStartColor.BackColor;
                us.Configuration.TextOptions.StartAlpha = numericUpDown_TextStartAlpha.Value;
                us.Configuration.TextOptions.EndColorEnabled = checkBox_TextEndColor.Checked;
                us.Configuration.TextOptions.EndColor = panel_TextEndColor.BackColor;
                us.Configuration.TextOptions.EndAlpha = numericUpDown_TextEndAlpha.Value;
                us.Configuration.TextBlend.Enabled = checkBox_EnableTextBlend.Checked;
                us.Configuration.TextBlend.Blend = new int[9] {trackBar_TextBlend1.Value, trackBar_TextBlend2.Value, trackBar_TextBlend3.Value, trackBar_TextBlend4.Value, trackBar_TextBlend5.Value, trackBar_TextBlend6.Value, trackBar_TextBlend7.Value, trackBar_TextBlend8.Value, trackBar_TextBlend9.Value};

				// Only the write is guarded. On success the unsaved flag is cleared and the path
				// is kept for the next open or save dialog. On failure a message is shown and both
				// stay as they were.
				try {
					us.SaveSoapData();
					IsImageChanged = false;
					SaveWorkspaceFile = saveFileDialog.FileName;
				} catch {
					MessageBox.Show("Could not save workspace file: \"" + us.FileName + "\"",
						saveFileDialog.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Renders the gradient off screen at the panel's size and places the bitmap on the
		/// clipboard. The true argument asks the clipboard to keep the data after the application
		/// exits.
		/// </summary>
		private void iCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Bitmap b = new Bitmap(panel_Gradient.Width, panel_Gradient.Height);
			Graphics g;
			g = Graphics.FromImage(b);
			DrawGradient(g);
			g.Dispose();

			Clipboard.SetDataObject(b, true);
		}

		private void iHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Help.ShowHelp(this, "GradientMaker.chm", HelpNavigator.TableOfContents);
		}
		#region    Configuration Events (Image Options)
		/// <summary>
		/// The preview background is kept 20 pixels larger than the gradient, for example width 300
		/// gives a 320-pixel background. The KeyUp twin below repeats this, so typed digits take
		/// effect as well as spinner clicks.
		/// </summary>
		private void numericUpDown_Width1_ValueChanged(System.Object sender, System.EventArgs e) {
			panel_ExampleBackground.Width = (int)numericUpDown_Width.Value + 20;
			panel_Gradient.Width = (int)numericUpDown_Width.Value;
			DrawGradient();
		}

		private void numericUpDown_Width1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			panel_ExampleBackground.Width = (int)numericUpDown_Width.Value + 20;
			panel_Gradient.Width = (int)numericUpDown_Width.Value;
			DrawGradient();
		}

		/// <summary>
		/// Same as the width handler, for height: the background panel stays 20 pixels taller than
		/// the gradient panel.
		/// </summary>
		private void numericUpDown_Height1_ValueChanged(System.Object sender, System.EventArgs e) {
			panel_ExampleBackground.Height = (int)numericUpDown_Height.Value + 20;
			panel_Gradient.Height = (int)numericUpDown_Height.Value;
			DrawGradient();
		}

		private void numericUpDown_Height1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			panel_ExampleBackground.Height = (int)numericUpDown_Height.Value + 20;
			panel_Gradient.Height = (int)numericUpDown_Height.Value;
			DrawGradient();
		}

		/// <summary>
		/// Only mode index 4 uses the angle field and only index 5 uses the two centre fields. Each
		/// field and its label are enabled just for that mode.
		/// </summary>
		private void comboBox_GradientMode1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			numericUpDown_Angle.Enabled = (comboBox_GradientMode.SelectedIndex == 4);
			label_Angle.Enabled = (comboBox_GradientMode.SelectedIndex == 4);
			numericUpDown_CenterHeight.Enabled = (comboBox_GradientMode.SelectedIndex == 5);
			label_CenterHeight.Enabled = (comboBox_GradientMode.SelectedIndex == 5);
			numericUpDown_CenterWidth.Enabled = (comboBox_GradientMode.SelectedIndex == 5);
			label_CenterWidth.Enabled = (comboBox_GradientMode.SelectedIndex == 5);

			DrawGradient();
		}

		/// <summary>
		/// Wraps the angle if the control's range lets it step outside 0 to 360: going past 360
		/// jumps to 0 and going below 0 jumps to 360. Assigning Value inside this handler can raise
		/// ValueChanged again, and on that pass the value is already in range.
		/// </summary>
		private void numericUpDown_Angle1_ValueChanged(System.Object sender, System.EventArgs e) {
			if (numericUpDown_Angle.Value > 360) {
				numericUpDown_Angle.Value = 0;
			}
			if (numericUpDown_Angle.Value < 0) {
				numericUpDown_Angle.Value = 360;
			}
			DrawGradient();
		}

		private void numericUpDown_Angle1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (numericUpDown_Angle.Value > 360) {
				numericUpDown_Angle.Value = 0;
			}
			if (numericUpDown_Angle.Value < 0) {
				numericUpDown_Angle.Value = 360;
			}
			DrawGradient();
		}

		private void numericUpDown_CenterHeight1_ValueChanged(System.Object sender, System.EventArgs e) {
			DrawGradient();
		}

		private void numericUpDown_CenterHeight1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			DrawGradient();
		}

		private void numericUpDown_CenterWidth1_ValueChanged(System.Object sender, System.EventArgs e) {
			DrawGradient();
		}

		private void numericUpDown_CenterWidth1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			DrawGradient();
		}

		/// <summary>
		/// colorIsSet is checked after the picker returns, so cancelling the picker leaves the
		/// start colour unchanged.
		/// </summary>
		private void button_SelectStartColor1_Click(System.Object sender, System.EventArgs e) {
			Color newColor = GetColorFromColorPicker(panel_StartColor.BackColor);

			if (colorIsSet) {
				this.SetStartColor(newColor);
			}
		}

		private void SetStartColor(Color newColor) {
			// Builds the display name from Color.ToString, which has the form "Color [name]".
			// Trimming "]" and dropping the first seven characters turns "Color [Black]" into
			// "Black". For a custom colour the result is the ARGB text, for example "A=255, R=10,
			// G=20, B=30".
			string colour = newColor.ToString().TrimEnd(']').Substring(7);
			// Only the combo's Text is set, not its selection, so the label, swatch and redraw are
			// updated here directly.
			comboBox_StartColor.Text = colour;
			label_StartColor.Text = "Start Color: " + colour;
			panel_StartColor.BackColor = newColor;
			DrawGradient();
		}

		private void comboBox_StartColor1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			try {
				// If nothing is selected, SelectedItem is null and ToString throws. The empty
				// catch ignores that, so the swatch and label stay as they were.
				Color temp = Color.FromName(comboBox_StartColor.SelectedItem.ToString());
				panel_StartColor.BackColor = temp;
                label_StartColor.Text = "Start Color: " + temp.ToString().TrimEnd(']').Substring(7);
				DrawGradient();
			} catch {
			}
		}

		private void button_SelectEndColor1_Click(System.Object sender, System.EventArgs e) {
			Color newColor = GetColorFromColorPicker(panel_EndColor.BackColor);

			if (colorIsSet) {
				this.SetEndColor(newColor);
			}

		}

		/// <summary>
		/// Same as SetStartColor, but for the end colour, whose label is the end-colour checkbox's
		/// own text.
		/// </summary>
		private void SetEndColor(Color newColor) {
			string colour = newColor.ToString().TrimEnd(']').Substring(7);
			comboBox_EndColor.Text = colour;
			checkBox_EndColor.Text = "End Color: " + colour;
			panel_EndColor.BackColor = newColor;
			DrawGradient();
		}

		private void comboBox_EndColor1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			try {
				// As with the start colour, a missing selection throws and the exception is
				// ignored, leaving the previous end colour in place.
				Color temp = Color.FromName(comboBox_EndColor.SelectedItem.ToString());
				panel_EndColor.BackColor = temp;
				checkBox_EndColor.Text = "End Color: " + temp.ToString().TrimEnd(']').Substring(7);
				DrawGradient();
			} catch {
			}
		}

		/// <summary>
		/// The end-colour picker and list are usable only while the end colour is switched on.
		/// </summary>
		private void checkBox_EndColor1_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (checkBox_EndColor.Checked) {
				comboBox_EndColor.Enabled = true;
				button_SelectEndColor.Enabled = true;
			} else {
				comboBox_EndColor.Enabled = false;
				button_SelectEndColor.Enabled = false;
			}
			DrawGradient();
		}
		
		/// <summary>
		/// Turning blend on also switches the end colour on. Turning blend off leaves the end
		/// colour checkbox as it is.
		/// </summary>
		private void checkBox_ImageEnableBlend_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (checkBox_ImageEnableBlend.Checked) {
				checkBox_EndColor.Checked = true;
			}
			DrawGradient();
		}

		private void trackBarBlend1_ValueChanged(System.Object sender, System.EventArgs e) {
            ChangeToolTipOnScroll(trackBar_Blend1);
		}
		
		/// <summary>
		/// Shared by all nine image blend sliders. It clears the preset list selection, because the
		/// blend no longer matches a preset, turns blend and end colour on, and updates the
		/// slider's tooltip to its value as a percentage.
		/// </summary>
		private void ChangeToolTipOnScroll(TrackBarControl trackBarBlend) {
			listBox_ImageBlendExamples.SelectedIndex = -1;
			SetImageBlendModeOn();
			toolTip.SetToolTip(trackBarBlend, trackBarBlend.Value.ToString() + " %");
			DrawGradient();
		}

		private void trackBarBlend2_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend2);
		}

		private void trackBarBlend3_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend3);
		}

		private void trackBarBlend4_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend4);
		}

		private void trackBarBlend5_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend5);
		}

		private void trackBarBlend6_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend6);
		}

		private void trackBarBlend7_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend7);
		}

		private void trackBarBlend8_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend8);
		}

		private void trackBarBlend9_ValueChanged(System.Object sender, System.EventArgs e) {
			ChangeToolTipOnScroll(trackBar_Blend9);
		}

		/// <summary>
		/// Checking these boxes raises their CheckedChanged handlers, which redraw the preview.
		/// </summary>
		private void SetImageBlendModeOn() {
			checkBox_ImageEnableBlend.Checked = true;
			checkBox_EndColor.Checked = true;
		}

		/// <summary>
		/// Text counterpart of the image blend checkbox: turning text blend on also switches the
		/// text end colour on.
		/// </summary>
		private void checkBox_EnableTextBlend_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (checkBox_EnableTextBlend.Checked) {
				checkBox_TextEndColor.Checked = true;
			}
			DrawGradient();
		}
		#endregion
    }
}
