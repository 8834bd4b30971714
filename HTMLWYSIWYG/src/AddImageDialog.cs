/*
 * Builds an HTML img tag from an image source and layout settings entered in the form, exposed
 * through HtmlImageString. The source can be a typed path or URL, a browsed or cropped file, or a
 * clipboard image saved to a temp PNG. Each one ends up in txtImageUrl, whose change handler loads
 * a local preview and fills the size spinners. The spinner and resize-mode handlers convert
 * between percent and pixels and keep imageSizeWidth and imageSizeHeight current, using
 * changeInProgress so the two spinners do not keep re-triggering each other. When resize,
 * rotate/flip or shadow is checked, reading HtmlImageString runs the local file through Neodynamic
 * ImageDraw actions and asks where to save the result, which becomes the src.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using System.IO;
using Neodynamic.SDK;
using System.Text;
using mshtml;


namespace HTMLWYSIWYG
{
    public partial class AddImageDialog : DevExpress.XtraEditors.XtraForm
    {
        private string EmailTrackingWebServerAddress;
        /// <summary>
        /// Element whose inline style width and height btnOk_Click overwrites with the computed
        /// pixel size; when null, OK only closes the form.
        /// </summary>
        public IHTMLElement element1;
        /// <summary>
        /// Held by reference and handed on to frmAddAndEditLink when the link button is pressed.
        /// </summary>
        public List<PagesListClass> PagesList;

        /// <summary>
        /// Target size in pixels, recomputed by the spinner and resize-mode handlers.
        /// HtmlImageString writes each one only when it is above zero, the Resize action uses it,
        /// and btnOk_Click applies it to element1.
        /// </summary>
        public int imageSizeWidth;
        public int imageSizeHeight;
        /// <summary>
        /// Native size of the last local image that loaded, recorded in the finally block of
        /// txtImageUrl_EditValueChanged. Pixel-mode aspect locking divides by these values.
        /// </summary>
        public int imageSizeWidthOriginal;
        public int imageSizeHeightOriginal;
        /// <summary>
        /// Re-entrancy guard: a spinner handler sets it before writing to the other spinner, so
        /// that spinner's handler returns at once instead of recomputing in a loop.
        /// </summary>
        private bool changeInProgress=false;
        /// <summary>
        /// Offset of the image rectangle inside the enlarged shadow canvas built by
        /// GetImageSourceFile1.
        /// </summary>
        private int blankBorderSize = 5;

        public AddImageDialog(string emailTrackingWebServerAddress, IHTMLElement currentElement, ref List<PagesListClass> pagesList)
        {            
            InitializeComponent();
            element1 = currentElement;
            // Pixel mode first. The mode handler runs now with no preview loaded, so it only sets
            // the "px" labels and lifts the 100 cap (a SpinEdit with MaxValue and MinValue both
            // zero has no limit). It then copies the spinner values into the size fields.
            this.radioGroupResizeMode.SelectedIndex = 1;
            // Starts on the local file, index 0: with no location chosen, HtmlImageString never
            // ran the browsed file through the resize, flip, rotate and shadow steps.
            this.radioGroupImageLocation.SelectedIndex = 0;
            // Stored here and not read anywhere else in this class.
            this.EmailTrackingWebServerAddress = emailTrackingWebServerAddress;
            this.txtImageUrl.Enabled = true;
            this.txtLinkTo.Enabled = true;
            this.PagesList = pagesList;
        }

        /// <summary>
        /// Runs on every change to the source text and drives preview loading. It can also switch
        /// the location and resize mode, and it refreshes the original-size fields. Assigning Text
        /// inside it can raise this handler again with the rewritten value, and that nested call
        /// runs to the end before the outer one continues.
        /// </summary>
        public void txtImageUrl_EditValueChanged(object sender, EventArgs e)
        {
            bool originalDimensionSet = true;

            try
            {
                if (this.txtImageUrl.Text.Contains("://"))
                    this.txtImageUrl.Text = System.Web.HttpUtility.UrlDecode(this.txtImageUrl.Text).Replace("file:///", "");
                // Any text containing "http" is treated as a remote image. Selecting location
                // index 1 makes its handler uncheck the processing options and clear the preview.
                // The spinners get the current target size, and the mode switches to percent. The
                // original size is left as it was.
                if (this.txtImageUrl.Text.Trim().Contains("http"))
                {
                    this.radioGroupImageLocation.SelectedIndex = 1;
                    this.textBoxWidth.Text = this.imageSizeWidth.ToString();
                    this.textBoxHeight.Text = this.imageSizeHeight.ToString();
                    this.radioGroupResizeMode.SelectedIndex = 0;
                    originalDimensionSet = false;
                }

                // Remote location: the text must parse as a URI, otherwise the handler returns
                // early (the finally block still runs). Nothing is loaded into the preview in this
                // branch.
                if (this.radioGroupImageLocation.SelectedIndex == 1)
                {
                    Uri uri=null;
                    try
                    {
                        uri = new Uri(this.txtImageUrl.Text); 
                    }
                    catch
                    {
                        originalDimensionSet = false;
                        return;
                    }
                    if (uri.IsFile)
                    {
                    }
                    else
                    {
                        originalDimensionSet = false;
                    }
                }
                else
                {
                    // Local location: the preview is loaded only when the text names an existing
                    // file. A load failure is swallowed, and the previous preview is kept.
                    if (System.IO.File.Exists(this.txtImageUrl.Text))
                    {
                        try
                        {
                            Image img = Image.FromFile(this.txtImageUrl.Text.Trim());

                            pictureBox.Image = img;
                            // In percent mode both spinners reset to 100, which means full size.
                            // In pixel mode they get the native size, for example 800 and 600, and
                            // the original-size label shows "800x600". These assignments raise the
                            // spinner handlers.
                            if (this.radioGroupResizeMode.SelectedIndex == 0)
                            {
                                this.textBoxWidth.Text = "100";
                                this.textBoxHeight.Text = "100";
                            }
                            else
                            {
                                this.textBoxWidth.Text = (this.pictureBox.Image.Width).ToString();
                                this.textBoxHeight.Text = (this.pictureBox.Image.Height).ToString();
                                this.lblOriginaleSize.Text = this.pictureBox.Image.Width.ToString() + "x" + this.pictureBox.Image.Height.ToString();
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        // An unknown path clears the preview and the final-size label, so the size
                        // handlers return early until a valid image loads.
                        originalDimensionSet = false;
                        this.pictureBox.Image = null;
                        this.lblFinaleSize.Text = "N/A";
                    }
                }
            }
            catch { }
            finally
            {
                // Always clears the guard. This includes the case where the location handler left
                // it set when index 0 was selected.
                this.changeInProgress = false;
                if (originalDimensionSet && this.pictureBox.Image != null)
                {
                    this.imageSizeWidthOriginal = this.pictureBox.Image.Width;
                    this.imageSizeHeightOriginal = this.pictureBox.Image.Height;
                }
            }
        }

        /// <summary>
        /// Wraps GetImageSourceFile and turns any exception into null. Because HtmlImageString
        /// concatenates the result, null ends up as an empty src attribute.
        /// </summary>
        public string GetImageSource()
        {
            string imgFile = "";
            try
            {
                imgFile = GetImageSourceFile();
            }
            catch (Exception ex)
            {
                return null;
            }           
            return imgFile;
        }

        /// <summary>
        /// Returns the path to use as src. When any of resize, rotate/flip or shadow is checked, it
        /// renders a processed copy with ImageDraw, and the user chooses where that copy is saved.
        /// Cancelling the save dialog returns null.
        /// </summary>
        public string GetImageSourceFile()
        {
            //if no need to apply any functionality on the image then just return its source
            if (!checkEditRotateAndFlip.Checked && !chkResize.Checked && !chkAddShadow.Checked)
            {                
                return this.txtImageUrl.Text;
            }

            //apply requested functionality and save the result as a new image
            try
            {
                // Output is JPEG at compression level 80 unless the save dialog's filter picks
                // another format below.
                ImageDraw imageDraw = new ImageDraw();
                imageDraw.ImageFormat = ImageDrawFormat.Jpeg;
                imageDraw.JpegCompressionLevel = 80;
                string imgPath = this.txtImageUrl.Text;
                // A rooted local path such as "C:\a.png" parses as a file URI, and LocalPath gives
                // it back as a path. A non-file URI is returned untouched, so remote images are
                // never processed. A relative path throws and falls through to the catch block.
                Uri myUri = new Uri(this.txtImageUrl.Text);
                if (myUri.IsFile)
                {
                    imgPath = myUri.LocalPath;
                }
                else
                {
                    return imgPath;
                }
                    
                ImageElement imgElement =Neodynamic.SDK.ImageElement.FromFile(imgPath);

                //apply resize first
                if (chkResize.Checked)
                {
                    Neodynamic.SDK.Resize resize = new Neodynamic.SDK.Resize();
                    resize.Width = this.imageSizeWidth;
                    resize.Height = this.imageSizeHeight;
                    
                    if (this.checkEditKeepAsapectRatio.Checked)
                    {
                        // BothAxis keeps the proportions within the requested box, while None
                        // stretches to the exact width and height.
                        resize.LockAspectRatio = Neodynamic.SDK.LockAspectRatio.BothAxis;
                    }
                    else
                    {
                        resize.LockAspectRatio = Neodynamic.SDK.LockAspectRatio.None;
                    }
                    imgElement.Actions.Add(resize);
                }

                //apply rotate/flip
                if (checkEditRotateAndFlip.Checked)
                {
                    Neodynamic.SDK.Flip flip=new Neodynamic.SDK.Flip();
                    // Flip index 1 mirrors on X and index 2 on Y. Any other index, including none
                    // selected, rotates instead, so flip and rotate never combine.
                    if (this.radioGroupFlip.SelectedIndex == 1)
                    {
                        flip.Type = Neodynamic.SDK.FlipType.FlipX;
                        imgElement.Actions.Add(flip);
                    }
                    else if (this.radioGroupFlip.SelectedIndex == 2)
                    {
                        flip.Type = Neodynamic.SDK.FlipType.FlipY;
                        imgElement.Actions.Add(flip);
                    }

                    else
                    {
                        Neodynamic.SDK.Rotate rotate;
                        // Skips the rotate when the spinner shows "0". If the text does not parse,
                        // TryParse leaves the angle at 0.
                        if (this.txtRotateAngle.Text != "0")
                        {
                            rotate = new Neodynamic.SDK.Rotate();

                            int flipAngle = 0;
                            Int32.TryParse(this.txtRotateAngle.Text, out flipAngle);
                            // The entered angle is inverted: 90 becomes a Rotate of 270, and -90
                            // becomes 450.
                            rotate.Angle = 360 - flipAngle;

                            imgElement.Actions.Add(rotate);
                        }
                    }
                }

                if (chkAddShadow.Checked)
                {
                    Neodynamic.SDK.DropShadow dropShadow = new Neodynamic.SDK.DropShadow();
                    // The cast assumes colorEdit1 holds a Color value.
                    dropShadow.Color =(Color)(this.colorEdit1.EditValue);

                    int shaadowOpacuty = 70;
                    // Opacity, distance and angle come from the spinner texts. TryParse assigns 0
                    // to its out value whenever the text does not parse.
                    int.TryParse( this.txtShadowOpacity.Text, out shaadowOpacuty);
                    dropShadow.Opacity =shaadowOpacuty;                    

                    int shadowDisatnce = 0;
                    Int32.TryParse( this.txtShadowDistance.Text, out shadowDisatnce);
                    dropShadow.Distance = shadowDisatnce;

                    int shadowAngle = 0;
                    Int32.TryParse(this.txtShadowAngle.Text, out shadowAngle);
                    dropShadow.Angle =shadowAngle;
                    
                    imgElement.Actions.Add(dropShadow);
                }

                imageDraw.Elements.Add(imgElement);
                SaveFileDialog saveDlg = new SaveFileDialog();
                // The filter comes from resources and is shared with btnBrowse_Click. FilterIndex
                // counts from 1.
                saveDlg.Filter = Properties.Resources.ImageExtension;
                if (saveDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Filter entries 2 to 5 map to JPEG, GIF, BMP and PNG. Entry 1 and any other
                    // index save as JPEG.
                    switch (saveDlg.FilterIndex)
                    {
                        case 2:
                            imageDraw.Save(saveDlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;
                        case 3:
                            imageDraw.Save(saveDlg.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                            break;
                        case 4:
                            imageDraw.Save(saveDlg.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                            break;
                        case 5:
                            imageDraw.Save(saveDlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                        default:
                            imageDraw.Save(saveDlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;
                    }
                    
                    return saveDlg.FileName;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable file or an unparsable path, is shown to the
                // user, and the unprocessed source text is returned instead.
                MessageBox.Show(this,ex.Message);                
            }
            return this.txtImageUrl.Text;            
        }

        /// <summary>
        /// Alternative renderer that draws the shadow itself with ShadowHelper and writes a temp
        /// JPEG. Nothing in this class calls it.
        /// </summary>
        public string GetImageSourceFile1()
        {
            // Returns early exactly when chkAddShadow is unchecked. The width comparison does not
            // change the outcome.
            if (!chkAddShadow.Checked || this.textBoxWidth.Text == this.pictureBox.Image.Width.ToString())
            {
                if (!chkAddShadow.Checked)
                {
                    return this.txtImageUrl.Text;
                }
            }

            // Both spinners must hold integers. Here they are read as pixel sizes.
            int width = int.Parse(this.textBoxWidth.Text);
            int height = int.Parse(this.textBoxHeight.Text);

            int imgWidth = width;
            int imgHeight = height;
            if (chkAddShadow.Checked)
            {
                // The canvas is 20 pixels larger in each direction so the shadow has room. For
                // example, 300x200 becomes 320x220, with the image rectangle placed at (5,5).
                width = width + 20;
                height = height + 20;
            }

            Bitmap imageBitmap = new Bitmap(width, height);
            Graphics gXT = Graphics.FromImage(imageBitmap);
            
            try
            {
                if (chkAddShadow.Checked)
                {
                    gXT.FillRectangle(Brushes.White, 0, 0, width, height);
                    //apply shadow

                    ShadowHelper shadowHelper = new ShadowHelper((Color)(this.colorEdit1.EditValue), (float)this.txtShadowDistance.EditValue, (int)this.txtShadowOpacity.EditValue, (int)this.txtShadowAngle.EditValue);
                    Rectangle imgRect = new Rectangle(blankBorderSize, blankBorderSize, imgWidth, imgHeight);
                    shadowHelper.DrawShadow(gXT, imgRect, 20);
                }
                else
                {
                    gXT.DrawImage(this.pictureBox.Image, 0, 0, imgWidth, imgHeight);
                }
            }
            finally
            {
                if (gXT != null)
                {
                    gXT.Dispose();
                }
            }

            // GetTempFileName creates an empty .tmp file. Appending ".jpg" gives a separate path,
            // and that path is where the bitmap is written.
            string fileName = System.IO.Path.GetTempFileName() + ".jpg";
            SaveJPGWithCompressionSetting(imageBitmap, fileName, 80);
            return fileName;
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders by MIME type. Returns null when no encoder
        /// matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Saves with a single Quality parameter. For JPEG this ranges from 0 to 100, and 80 is
        /// what GetImageSourceFile1 passes.
        /// </summary>
        private void SaveJPGWithCompressionSetting(System.Drawing.Image image,string szFileName,long lCompression)
        {
            EncoderParameters eps = new EncoderParameters(1);
            eps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, lCompression);
            ImageCodecInfo ici = GetEncoderInfo("image/jpeg");
            image.Save(szFileName, ici, eps);
        }

        /// <summary>
        /// Builds the img markup from the form's fields on every read. For a local source with
        /// processing checked, each read can open a save dialog and write a new file, so callers
        /// should read it once.
        /// </summary>
        public string HtmlImageString
        {
            get
            {
                string altTextString = "";
                string hrefString = "";

                // The link address is inserted verbatim into the href attribute, and the wrapper
                // is used only when the trimmed text is non-empty.
                if (this.txtLinkTo.Text.Trim() != string.Empty)
                {
                    hrefString = "<A href=\"" + this.txtLinkTo.Text + "\">";
                }

                if (!string.IsNullOrEmpty(this.txtALTText.Text))
                {
                    altTextString = " alt=\"" + this.txtALTText.Text + "\" ";
                }

                string result = "";
                // -1 marks "no border entered". An empty box keeps -1, an unparsable one becomes
                // 0, and both write "border:0; ". For example, "3" writes "border:3; ".
                int borderWidth = -1;
                if (!string.IsNullOrEmpty(this.txtBorderThickness.Text))
                {
                    int.TryParse(this.txtBorderThickness.Text, out borderWidth);
                }

                StringBuilder styleValue = new StringBuilder();
                styleValue.Append("style=\"");
                // Index 0 and no selection (-1) add no float.
                switch (this.alignmentType.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        styleValue.Append("float:left; ");
                        break;
                    case 2:
                        styleValue.Append("float:right; ");
                        break;
                }
  
                // Sizes are written as bare numbers with no unit, for example "width:320;
                // height:240; ".
                if (this.imageSizeWidth > 0)
                {
                    styleValue.Append(string.Format("width:{0}; ", this.imageSizeWidth));
                }
                
                if (this.imageSizeHeight > 0)
                {
                    styleValue.Append(string.Format("height:{0}; ", this.imageSizeHeight));
                }
                
                if (borderWidth > -1)
                {
                    styleValue.Append(string.Format("border:{0}; ", borderWidth));
                }
                else
                {
                    styleValue.Append(string.Format("border:{0}; ", 0));
                }

                // Padding is emitted only when all four boxes have text. The format order {2} {1}
                // {3} {0} gives the CSS top right bottom left order, so left=1, right=2, top=3,
                // bottom=4 produce "padding:3 2 4 1; ".
                if (!string.IsNullOrEmpty(this.txtLeft.Text) && !string.IsNullOrEmpty(this.txtRigh.Text) && !string.IsNullOrEmpty(this.txtTop.Text) && !string.IsNullOrEmpty(this.txtBottom.Text))
                {
                    styleValue.Append(string.Format("padding:{2} {1} {3} {0}; ", new object[]{
                        this.txtLeft.Text,
                        this.txtRigh.Text,
                        this.txtTop.Text,
                        this.txtBottom.Text}));
                }

                // Closes the style attribute. The trailing space separates it from the alt
                // attribute.
                styleValue.Append("\" ");

                result = styleValue.ToString() + altTextString;
                if (!string.IsNullOrEmpty(this.txtClass.Text))
                {
                    // The class attribute goes first, and Trim drops the trailing space. Example:
                    // class="pic" style="float:left; width:320; border:0; "  alt="Logo".
                    result = string.Format("class=\"{0}\" {1}{2}", this.txtClass.Text,styleValue,altTextString ).Trim();
                }


                if (!string.IsNullOrEmpty(this.txtLinkTo.Text.Trim()))
                {
                    // Only a local source whose text lacks "http" goes through GetImageSource, and
                    // so through processing. Everything else uses the trimmed text as src.
                    if (this.radioGroupImageLocation.SelectedIndex == 0 && !this.txtImageUrl.Text.Contains("http"))
                    {
                        string imageHtmlString = hrefString + "<img " + result + "  src=\"" + GetImageSource() + "\"/></A>";
                        return RemoveVSAndHSIfNeed(imageHtmlString);
                    }
                    else
                    {
                        string imageHtmlString = hrefString + "<img " + result + "  src=\"" + this.txtImageUrl.Text.Trim() + "\"/></A>";
                        return RemoveVSAndHSIfNeed(imageHtmlString);
                    }
                }
                else
                {
                    if (this.radioGroupImageLocation.SelectedIndex == 0 && !this.txtImageUrl.Text.Contains("http"))
                    {
                        string imageHtmlString = "<img " + result + "  src=\"" + GetImageSource() + "\"/>";
                        return RemoveVSAndHSIfNeed(imageHtmlString);
                    }
                    else
                    {
                        string imageHtmlString = "<img " + result + "  src=\"" + this.txtImageUrl.Text.Trim() + "\"/>";
                        return RemoveVSAndHSIfNeed(imageHtmlString);
                    }
                }
            }
        }

        /// <summary>
        /// Strips empty vspace and hspace attributes when the right or left padding box is blank.
        /// The markup built above contains neither attribute, so these replacements only matter if
        /// the entered text supplies them.
        /// </summary>
        private string RemoveVSAndHSIfNeed(string value)
        {
            string imageHtmlString = value;
            if (this.txtRigh.Text.Trim() == string.Empty)
            {
                imageHtmlString = imageHtmlString.Replace("vspace=\"\"", "");
            }
            if (this.txtLeft.Text.Trim() == string.Empty)
            {
                imageHtmlString = imageHtmlString.Replace("hspace=\"\"", "");
            }
            return imageHtmlString;
        }

        /// <summary>
        /// Setting the text starts the preview load in txtImageUrl_EditValueChanged.
        /// </summary>
        private void fromFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "Images|*.jpg;*.gif;*.png|All files|*.*";
            openDlg.CheckFileExists = true;
            openDlg.DereferenceLinks = true;
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtImageUrl.Text = openDlg.FileName;
            }
        }

        private void fromUrlToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("to be done...");
        }

        /// <summary>
        /// Writes the clipboard image to a temp file with a ".png" suffix and uses that path as a
        /// local source. Nothing happens when the clipboard holds no image.
        /// </summary>
        public void PasteFromClipboard()
        {
            if (Clipboard.ContainsImage())
            {
                System.Drawing.Image img = Clipboard.GetImage();
                string filename = System.IO.Path.GetTempFileName() + ".png";
                img.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                this.txtImageUrl.Text = filename;
            }
        }

        private void fromClipboardToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.PasteFromClipboard();
        }

        /// <summary>
        /// Enables the clipboard entry each time the menu opens, and only while the clipboard holds
        /// an image.
        /// </summary>
        private void OnContentMenuImportOpening(object sender, CancelEventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                this.fromClipboardToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.fromClipboardToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Same flow as the menu file entry, but the title and filter come from resources.
        /// </summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Title = Properties.Resources.ImageTitle;
            openDlg.Filter = Properties.Resources.ImageExtension;
            openDlg.CheckFileExists = true;
            openDlg.DereferenceLinks = true;
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtImageUrl.Text = openDlg.FileName;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The style receives plain integers from the last size computation. Nothing here
            // re-reads the spinners.
            if(element1!=null)
            {
                element1.style.height = imageSizeHeight;
                element1.style.width = imageSizeWidth;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The shadow settings can be edited only while the shadow option is checked. The location
        /// handler unchecks it for remote images.
        /// </summary>
        private void checkEditAddShadow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddShadow.Checked)
            {
                this.panelShadow.Enabled = true;
            }
            else
            {
                this.panelShadow.Enabled = false;
            }
        }

        /// <summary>
        /// The resize panel follows the resize option in the same way.
        /// </summary>
        private void chkResize_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkResize.Checked)
            {
                this.panelImageRezize.Enabled = true;
            }
            else
            {
                this.panelImageRezize.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the target size after a height edit. With the aspect ratio locked, it also
        /// rewrites the width spinner, and changeInProgress stops that write from re-entering.
        /// Input that does not parse as an integer throws and is swallowed, so the previous values
        /// stay.
        /// </summary>
        private void textBoxHeight_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.changeInProgress || this.pictureBox.Image == null)
                return;

            try
            {
                this.changeInProgress = true;
                if (this.checkEditKeepAsapectRatio.Checked)
                {
                    decimal ratio = 100;
                    if (this.radioGroupResizeMode.SelectedIndex == 0)
                    {
                        // In percent mode the width simply mirrors the height percent: 57 gives a
                        // ratio of 0.57 and a width of 57. For an 800x600 preview at 50%, the
                        // pixel sizes become 400x300.
                        ratio = decimal.Round(((decimal)int.Parse(this.textBoxHeight.EditValue.ToString()) / 100), 2);
                        this.textBoxWidth.Text = decimal.Round(ratio * 100, 0).ToString();  

                        string pctHeight = decimal.Round((decimal)this.pictureBox.Image.Height * decimal.Parse(this.textBoxHeight.EditValue.ToString()) / 100, 0).ToString();
                        this.imageSizeHeight = int.Parse(pctHeight);
                        string pctWidth = decimal.Round((decimal)this.pictureBox.Image.Width * decimal.Parse(this.textBoxWidth.EditValue.ToString()) / 100, 0).ToString();
                        this.imageSizeWidth = int.Parse(pctWidth);
                    }
                    else
                    {
                        string pxHeight = this.textBoxHeight.EditValue.ToString();
                        this.imageSizeHeight = int.Parse(pxHeight);
                        // In pixel mode the ratio is rounded to two decimals before scaling. For
                        // an 800x600 original, a height of 300 gives 0.5 and a width of 400, but a
                        // height of 250 gives 0.42 and a width of 336.
                        ratio = decimal.Round((decimal)this.imageSizeHeight / (decimal)this.imageSizeHeightOriginal, 2);
                        decimal width = decimal.Round((decimal)this.imageSizeWidthOriginal * (decimal)ratio, 0);
                        this.imageSizeWidth = int.Parse(width.ToString());
                        this.textBoxWidth.EditValue = width.ToString();
                    }
                }
                else if (this.radioGroupResizeMode.SelectedIndex == 0)
                {
                    string pctWidth = decimal.Round((decimal)this.pictureBox.Image.Width * decimal.Parse(this.textBoxWidth.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeWidth = int.Parse(pctWidth);
                    string pctHeight = decimal.Round((decimal)this.pictureBox.Image.Height * decimal.Parse(this.textBoxHeight.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeHeight = int.Parse(pctHeight);
                }
                else
                {
                    string pxwidth = this.textBoxWidth.EditValue.ToString();
                    this.imageSizeWidth = int.Parse(pxwidth);
                    string pxHeight = this.textBoxHeight.EditValue.ToString();
                    this.imageSizeHeight = int.Parse(pxHeight);
                }
                this.lblFinaleSize.Text = this.imageSizeWidth.ToString() + "x" + this.imageSizeHeight.ToString();
                // Lets pending UI messages run so the label and spinners repaint while the guard
                // is still set.
                Application.DoEvents();
            }
            catch(Exception ex) { }
            finally
            {
                this.changeInProgress = false;
            }
        }

        private void textBoxWidth_EditValueChanged(object sender, System.EventArgs e)
        {
            // Also returns on an empty width box, which the height handler does not check.
            if (this.changeInProgress || this.pictureBox.Image == null || string.IsNullOrEmpty(this.textBoxWidth.Text))
                return;

            try
            {
                this.changeInProgress = true;
                if (this.checkEditKeepAsapectRatio.Checked)
                {
                    decimal ratio = 100;
                    if (this.radioGroupResizeMode.SelectedIndex == 0)
                    {
                        // Percent mode mirrors the width percent into the height. Pixel sizes are
                        // then derived from the preview's native size.
                        ratio = decimal.Round(((decimal)int.Parse(this.textBoxWidth.EditValue.ToString()) / 100), 2);
                        this.textBoxHeight.Text = decimal.Round(ratio * 100, 0).ToString();

                        string pctHeight = decimal.Round((decimal)this.pictureBox.Image.Height * decimal.Parse(this.textBoxHeight.EditValue.ToString()) / 100, 0).ToString();
                        this.imageSizeHeight = int.Parse(pctHeight);
                        string pctWidth = decimal.Round((decimal)this.pictureBox.Image.Width * decimal.Parse(this.textBoxWidth.EditValue.ToString()) / 100, 0).ToString();
                        this.imageSizeWidth = int.Parse(pctWidth);
                    }
                    else
                    {
                        string pxWidth = this.textBoxWidth.EditValue.ToString();
                        this.imageSizeWidth = int.Parse(pxWidth);
                        // decimal.Round defaults to banker's rounding. For an 800x600 original, a
                        // width of 500 gives 0.625, which rounds to 0.62, so the height becomes
                        // 372.
                        ratio = decimal.Round((decimal)this.imageSizeWidth / (decimal)this.imageSizeWidthOriginal, 2);
                        decimal height = decimal.Round((decimal)this.imageSizeHeightOriginal * (decimal)ratio, 0);
                        this.imageSizeHeight = int.Parse(height.ToString());
                        this.textBoxHeight.EditValue =height.ToString();
                    }
                }
                else if (this.radioGroupResizeMode.SelectedIndex == 0)
                {
                    string pctWidth = decimal.Round((decimal)this.pictureBox.Image.Width * decimal.Parse(this.textBoxWidth.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeWidth = int.Parse(pctWidth);
                    string pctHeight = decimal.Round((decimal)this.pictureBox.Image.Height * decimal.Parse(this.textBoxHeight.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeHeight = int.Parse(pctHeight);
                }
                else
                {
                    string pxwidth = this.textBoxWidth.EditValue.ToString();
                    this.imageSizeWidth = int.Parse(pxwidth);
                    string pxHeight = this.textBoxHeight.EditValue.ToString();
                    this.imageSizeHeight = int.Parse(pxHeight);
                }
                this.lblFinaleSize.Text = this.imageSizeWidth.ToString() + "x" + this.imageSizeHeight.ToString();
                Application.DoEvents();
            }
            catch (Exception ex) { }
            finally
            {
                this.changeInProgress = false;
            }
        }

        /// <summary>
        /// Converts the spinner values when the unit changes and caps percentages at 100. The guard
        /// is cleared only at the end of the try block, so if a step throws, for example with no
        /// preview loaded in percent mode, changeInProgress stays set until
        /// txtImageUrl_EditValueChanged clears it.
        /// </summary>
        private void radioGroupResizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.changeInProgress = true;
                if (this.radioGroupResizeMode.SelectedIndex == 0)
                {
                    this.pxWidthLabel.Text = "%";
                    this.pxHeightLabel.Text = "%";

                    // Pixels become percentages of the preview: 400 of an 800-wide image becomes
                    // 50. The pixel fields are then recomputed from those rounded percentages.
                    string pctHeight = decimal.Round((decimal.Parse(this.textBoxHeight.EditValue.ToString()) / (decimal)this.pictureBox.Image.Height) * 100, 0).ToString();
                    this.textBoxHeight.EditValue = pctHeight;

                    string pctWidth = decimal.Round((decimal.Parse(this.textBoxWidth.EditValue.ToString()) / (decimal)this.pictureBox.Image.Width) * 100, 0).ToString();
                    this.textBoxWidth.EditValue = pctWidth;

                    string curPctWidth = decimal.Round((decimal)this.pictureBox.Image.Width * decimal.Parse(this.textBoxWidth.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeWidth = int.Parse(curPctWidth);
                    string curPctHeight = decimal.Round((decimal)this.pictureBox.Image.Height * decimal.Parse(this.textBoxHeight.EditValue.ToString()) / 100, 0).ToString();
                    this.imageSizeHeight = int.Parse(curPctHeight);

                    textBoxWidth.Properties.MaxValue = 100;
                    textBoxHeight.Properties.MaxValue = 100;
                }
                else
                {
                    this.pxWidthLabel.Text = "px";
                    this.pxHeightLabel.Text = "px";
                    textBoxWidth.Properties.MaxValue = 0;
                    textBoxHeight.Properties.MaxValue = 0;

                    if (this.pictureBox.Image != null)
                    {
                        // Percentages become pixels using integer division: 50% of 801 gives 400.
                        // With no preview loaded, the numbers are kept as they are and treated as
                        // pixels.
                        this.textBoxWidth.EditValue = this.pictureBox.Image.Width * int.Parse(this.textBoxWidth.EditValue.ToString()) / 100;
                        this.textBoxHeight.EditValue = this.pictureBox.Image.Height * int.Parse(this.textBoxHeight.EditValue.ToString()) / 100;
                    }

                    this.imageSizeWidth = int.Parse(this.textBoxWidth.EditValue.ToString());
                    this.imageSizeHeight = int.Parse(this.textBoxHeight.EditValue.ToString());
                }
                this.lblFinaleSize.Text = this.imageSizeWidth.ToString() + "x" + this.imageSizeHeight.ToString();
                this.changeInProgress = false;
            }
            catch { }
        }

        /// <summary>
        /// The link box is editable only while the link option is checked.
        /// </summary>
        private void chkLinkTo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLinkTo.Checked)
            {
                this.txtLinkTo.Enabled = true;
            }
            else
            {
                this.txtLinkTo.Enabled = false;
            }
        }

        private void checkEditRotateAndFlip_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRotateAndFlip.Checked)
            {
                this.panelControlFlip.Enabled = true;
            }
            else
            {
                this.panelControlFlip.Enabled = false;
            }
        }

        private void txtLinkTo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the link editor with the current address and the shared page list. The text is
            // replaced only on OK, and the editor is disposed afterwards.
            using (frmAddAndEditLink dlg = new frmAddAndEditLink(this.txtLinkTo.Text, null, ref PagesList, false))
            {

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtLinkTo.Text = dlg.URL;
                }
            }
        }

        private void btnCrop_Click(object sender, EventArgs e)
        {
            RenriVio.frmImageCrop dlg = new RenriVio.frmImageCrop();
            Image img = null;
            try
            {
                // Strips a file URI prefix before loading. If the load fails, the crop dialog
                // opens with no image.
                img = Image.FromFile(txtImageUrl.Text.Replace("file:///",""));
            }
            catch
            {
            }
            dlg.pictureBox.Image = img;
            
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The cropped copy's path replaces the source, and that change reloads the
                // preview.
                txtImageUrl.Text = dlg.SavedImageFile;
            }

        }

        /// <summary>
        /// Index 0 (local) re-enables processing and browsing, and sets changeInProgress so spinner
        /// edits are ignored until the next source change clears it. Any other index unchecks the
        /// processing options, which also disables their panels, and clears the preview.
        /// </summary>
        private void radioGroupImageLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroupImageLocation.SelectedIndex == 0)
            {
                this.chkResize.Enabled = true;
                this.checkEditRotateAndFlip.Enabled = true;
                this.chkAddShadow.Enabled = true;
                this.btnBrowse.Enabled = true;
                this.changeInProgress = true;
                this.pictureBox.Enabled = true;
            }
            else
            {
                this.chkResize.Checked = false;
                this.chkResize.Enabled = false;
                this.checkEditRotateAndFlip.Checked = false;
                this.checkEditRotateAndFlip.Enabled = false;
                this.chkAddShadow.Checked = false;
                this.chkAddShadow.Enabled = false;
                this.btnBrowse.Enabled = false;
                this.pictureBox.Enabled = false;
                this.pictureBox.Image = null;
            }
        }

        private void pictureBox_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void AddImageDialog_Load(object sender, EventArgs e)
        {
            // Sets the ImageDraw license values when the form loads, before GetImageSourceFile can
            // create an ImageDraw.
            global::Neodynamic.SDK.ImageDraw.LicenseOwner = "<license-owner>";
            global::Neodynamic.SDK.ImageDraw.LicenseKey = "<license-key>";
        }
    }
}
