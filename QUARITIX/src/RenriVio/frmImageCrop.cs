/*
 * A dialog for cropping an image. The user loads a picture into pictureBox, and a cTorlalioTracker
 * attached to it on Load lets them draw a selection. A crop writes the source image to a file,
 * adds a Crop action built from the selected rectangle to an ImageDraw element, saves the
 * JPEG-encoded result to a path the user picks, and then shows it and remembers that path. Closing
 * through btnSaveAndinsert returns OK only if a cropped file was saved, and the caller reads that
 * path from SavedImageFile.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalroRo;
using Neodynamic.SDK;

namespace RenriVio
{
    public class frmImageCrop : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Stays empty until a crop is saved. btnSaveAndinsert_Click picks the dialog result from
        /// it, and SavedImageFile returns it.
        /// </summary>
        string savedImageFile = "";
        /// <summary>
        /// Created only in frmImageCrop_Load, so the selection handlers depend on Load having run
        /// first.
        /// </summary>
        public cTorlalioTracker MT;
        private Button cmdGetSelection;
        private Button cmdSelect;
        private DevExpress.XtraEditors.SimpleButton btnLoadImage;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndinsert;
        public PictureBox pictureBox;
        private DevExpress.XtraEditors.TextEdit txtFIlePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.ComponentModel.IContainer components;

        public frmImageCrop()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Puts the tracker back into drawing mode so a new selection can be drawn.
		/// </summary>
		private void cmdSelect_Click(object sender, System.EventArgs e)
		{
			MT.MouseMode = MOUSE_MODE.MM_DRAWING;
		}

        private void cmdGetSelection_Click(object sender, System.EventArgs e)
        {
            // Does nothing when there is no selection or no image to crop.
            if (MT.GetSelection().Length == 0 || pictureBox.Image == null) return;
            Rectangle area = MT.GetSelectedRectangle();

            //ImageDraw component objects
            ImageDraw imgDw = new ImageDraw(); //ImageDraw is the main class of the component
            imgDw.ImageFormat = ImageDrawFormat.Jpeg;
            imgDw.JpegCompressionLevel = 80; //Compression level 80% for better quality
            // The displayed image is written as PNG to a new temp file so ImageElement.FromFile
            // reads exactly what is shown, with no loss before the JPEG encoding.
            string shownImageFile = System.IO.Path.GetTempFileName(); //the image shown (callers set only pictureBox.Image)
            pictureBox.Image.Save(shownImageFile, System.Drawing.Imaging.ImageFormat.Png);
            ImageElement imgImage = ImageElement.FromFile(shownImageFile); //Image Element object

            //Create a crop action object and set its properties
            Crop crop = new Crop(); //Crop class object
            // For example, X=10, Y=20, Width=100, Height=50 keeps pixel columns 10 to 109 and rows
            // 20 to 69.
            crop.Height = area.Height;
            crop.Width = area.Width;
            crop.X = area.X;
            crop.Y = area.Y;

            //Add crop action object to the image element
            imgImage.Actions.Add(crop);

            //Add ImageElement object to the ImageDraw instance
            imgDw.Elements.Add(imgImage);

            //Set file to create
            System.Windows.Forms.SaveFileDialog objSaveDlg = new System.Windows.Forms.SaveFileDialog();
            objSaveDlg.Filter = RenriVio.Properties.Resources.ImagesExtension;
            // If the user cancels, nothing is written and savedImageFile keeps its previous value.
            if (objSaveDlg.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                Image objImage = null;
                try
                {
                    // Any failure while saving or reloading is swallowed, so savedImageFile is
                    // updated only after both steps succeed.
                    imgDw.Save(objSaveDlg.FileName);
                    // Image.FromFile keeps the file open for as long as the Image is alive.
                    objImage = Image.FromFile(objSaveDlg.FileName);
                    pictureBox.Image = objImage;
                    savedImageFile = objSaveDlg.FileName;
                }
                catch { }
            }
        }

        /// <summary>
        /// Uses the same crop pipeline as cmdGetSelection_Click, but reads the source from the path
        /// in txtFIlePath instead of the displayed image. The casts change nothing, since Rectangle
        /// fields are already int.
        /// </summary>
        private void cropImage(Rectangle cropArea)
        {
            ImageDraw imgDw = new ImageDraw(); //ImageDraw is the main class of the component
            imgDw.ImageFormat = ImageDrawFormat.Jpeg;
            imgDw.JpegCompressionLevel = 80; //Compression level 80% for better quality
            ImageElement imgImage = ImageElement.FromFile(this.txtFIlePath.Text); //Image Element object

            //Create a crop action object and set its properties
            Crop crop = new Crop(); //Crop class object
            crop.Height = (int) cropArea.Height;
            crop.Width = (int) cropArea.Width;
            crop.X = (int) cropArea.X;
            crop.Y = (int) cropArea.Y;

            //Add crop action object to the image element
            imgImage.Actions.Add(crop);

            //Add ImageElement object to the ImageDraw instance
            imgDw.Elements.Add(imgImage);

            //Set file to create
            System.Windows.Forms.SaveFileDialog objSaveDlg = new System.Windows.Forms.SaveFileDialog();
            objSaveDlg.Filter = RenriVio.Properties.Resources.ImagesExtension;

          if (objSaveDlg.ShowDialog() == DialogResult.OK) {
            Application.DoEvents();
            Image objImage = null;
            try {
              imgDw.Save(objSaveDlg.FileName);
              objImage = Image.FromFile(objSaveDlg.FileName);
              pictureBox.Image = objImage;
              savedImageFile = objSaveDlg.FileName;
            }
            catch {}
          }

        }


		/// <summary>
		/// The static ImageDraw license properties are set here, before any crop can use the
		/// component. The tracker then starts in drawing mode so a selection can be drawn at once.
		/// </summary>
		private void frmImageCrop_Load(object sender, System.EventArgs e)
		{
            ImageDraw.LicenseOwner = "YOUR_LICENSE_OWNER";
            ImageDraw.LicenseKey = "YOUR_LICENSE_KEY";

            MT = new cTorlalioTracker(pictureBox);
            MT.MouseMode = MOUSE_MODE.MM_DRAWING;
        }

        /// <summary>
        /// Decoding errors are swallowed, and a null objImage marks the failure. Only a picture
        /// that decodes is shown and has its path recorded; any other file brings up the warning.
        /// </summary>
        private void btnLoadImage_Click(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            System.Windows.Forms.OpenFileDialog objOpenDlg = new System.Windows.Forms.OpenFileDialog();
            objOpenDlg.Filter = RenriVio.Properties.Resources.ImagesExtension;

            if (objOpenDlg.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                Image objImage = null;
                try
                {
                    objImage = Image.FromFile(objOpenDlg.FileName);
                }
                catch { }
                if(objImage != null)
                {
                    pictureBox.Image = objImage;
                    this.txtFIlePath.Text = objOpenDlg.FileName;
                }
                else
                    MessageBox.Show(this, RenriVio.Properties.Resources.PictureFormatError, RenriVio.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public string SavedImageFile
        {
            get
            {
                return savedImageFile;
            }
        }

        private void btnSaveAndinsert_Click(object sender, EventArgs e)
        {
            // An empty savedImageFile means no crop was saved, so the form closes with Cancel.
            this.DialogResult = savedImageFile == "" ? DialogResult.Cancel : DialogResult.OK;
            this.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog objOpenFileDlg = new System.Windows.Forms.OpenFileDialog();
            objOpenFileDlg.Filter = RenriVio.Properties.Resources.ImagesExtension;
            
            // Only existing files are accepted, and a shortcut resolves to its target.
            objOpenFileDlg.CheckFileExists = true;
            objOpenFileDlg.DereferenceLinks = true;

            if (objOpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                // Unlike btnLoadImage_Click, the path goes into the text box even if the image
                // then fails to load.
                this.txtFIlePath.Text = objOpenFileDlg.FileName;
                Image objImage = null;

                try
                {
                    objImage = Image.FromFile(objOpenFileDlg.FileName);
                    pictureBox.Image = objImage;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Text, size and layout come from the form's resources. simpleButton2 has DialogResult set
        /// to Cancel, so it closes the modal dialog without a click handler.
        /// </summary>
        private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageCrop));
      this.cmdGetSelection = new System.Windows.Forms.Button();
      this.cmdSelect = new System.Windows.Forms.Button();
      this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
      this.btnSaveAndinsert = new DevExpress.XtraEditors.SimpleButton();
      this.pictureBox = new System.Windows.Forms.PictureBox();
      this.txtFIlePath = new DevExpress.XtraEditors.TextEdit();
      this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFIlePath.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // cmdGetSelection
      // 
      resources.ApplyResources(this.cmdGetSelection, "cmdGetSelection");
      this.cmdGetSelection.Name = "cmdGetSelection";
      this.cmdGetSelection.Click += new System.EventHandler(this.cmdGetSelection_Click);
      // 
      // cmdSelect
      // 
      resources.ApplyResources(this.cmdSelect, "cmdSelect");
      this.cmdSelect.Name = "cmdSelect";
      this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
      // 
      // btnLoadImage
      // 
      resources.ApplyResources(this.btnLoadImage, "btnLoadImage");
      this.btnLoadImage.Name = "btnLoadImage";
      this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
      // 
      // simpleButton2
      // 
      resources.ApplyResources(this.simpleButton2, "simpleButton2");
      this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButton2.Name = "simpleButton2";
      // 
      // btnSaveAndinsert
      // 
      resources.ApplyResources(this.btnSaveAndinsert, "btnSaveAndinsert");
      this.btnSaveAndinsert.Name = "btnSaveAndinsert";
      this.btnSaveAndinsert.Click += new System.EventHandler(this.btnSaveAndinsert_Click);
      // 
      // pictureBox
      // 
      resources.ApplyResources(this.pictureBox, "pictureBox");
      this.pictureBox.Name = "pictureBox";
      this.pictureBox.TabStop = false;
      // 
      // txtFIlePath
      // 
      resources.ApplyResources(this.txtFIlePath, "txtFIlePath");
      this.txtFIlePath.Name = "txtFIlePath";
      // 
      // btnBrowse
      // 
      resources.ApplyResources(this.btnBrowse, "btnBrowse");
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // frmImageCrop
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnBrowse);
      this.Controls.Add(this.txtFIlePath);
      this.Controls.Add(this.pictureBox);
      this.Controls.Add(this.btnSaveAndinsert);
      this.Controls.Add(this.simpleButton2);
      this.Controls.Add(this.btnLoadImage);
      this.Controls.Add(this.cmdGetSelection);
      this.Controls.Add(this.cmdSelect);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmImageCrop";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.frmImageCrop_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFIlePath.Properties)).EndInit();
      this.ResumeLayout(false);

        }
        #endregion
    }
}
