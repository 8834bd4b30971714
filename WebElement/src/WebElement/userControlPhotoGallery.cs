using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WebElement
{
    /// <summary>
    /// Photo gallery page: the page's photos. Add and Remove change the project's
    /// ProjectPhotoGallery entries under the page's menu id at once; the host's Cancel removes
    /// the entries of a new page again.
    /// </summary>
    public class userControlPhotoGallery : DevExpress.XtraEditors.XtraUserControl
    {
        private Guid menuId;
        /// <summary>
        /// The list is kept in ImageOrder order, the same as the list box rows, so a row index in
        /// btnRemove_Click picks its photo.
        /// </summary>
        private List<ProjectPhotoGallery> photos = new List<ProjectPhotoGallery>();
        private ListBox listBoxPhotos;
        private ButtonEdit txtImage;
        private TextEdit txtTitle;
        private SimpleButton btnAdd;
        private SimpleButton btnRemove;

        /// <summary>
        /// menuId tags the photos of the page; an existing page lists the photos it already has.
        /// </summary>
        public userControlPhotoGallery(Guid menuId, bool isNewFile)
        {
            InitializeComponent();
            this.menuId = menuId;
            if (!isNewFile)
            {
                // A new page has no photos yet, so its list starts empty.
                LoadPhotos();
            }
        }

        private void LoadPhotos()
        {
            // The list is read again from the project after every Add or Remove, so photos and the
            // list rows always match.
            photos = ClassMyProjectGlobal.myProject.ProjectPhotoGalleries.Where(p => p.MenuId == menuId).OrderBy(p => p.ImageOrder).ToList();
            listBoxPhotos.Items.Clear();
            foreach (ProjectPhotoGallery p in photos)
            {
                listBoxPhotos.Items.Add(p.ImageTitle + "  (" + p.BigImage + ")");
            }
        }

        private void txtImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool fileSelected = false;
            string fileName = UtilitiesClass.GetFile(Properties.Resources.ImageExtention, out fileSelected);
            // A cancelled file choice leaves the current path in place.
            if (fileSelected)
            {
                txtImage.Text = fileName;
            }
        }

        /// <summary>
        /// Adds the chosen image as the last photo; with no title the file name is the title. The
        /// image is its own thumbnail.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without an image path nothing is added, even when a title is given.
            if (txtImage.Text.Trim() == string.Empty)
            {
                return;
            }
            string title = txtTitle.Text.Trim() == string.Empty ? Path.GetFileNameWithoutExtension(txtImage.Text) : txtTitle.Text;
            // The new photo goes last: with three photos listed, its ImageOrder is 4.
            ClassMyProjectGlobal.myProject.AddPhoto(new ProjectPhotoGallery(title, txtImage.Text, txtImage.Text, Guid.NewGuid(), menuId, photos.Count + 1));
            txtImage.Text = "";
            txtTitle.Text = "";
            LoadPhotos();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected.
            if (listBoxPhotos.SelectedIndex >= 0)
            {
                ClassMyProjectGlobal.myProject.RemovePhoto(photos[listBoxPhotos.SelectedIndex]);
                LoadPhotos();
            }
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            Label label2 = new Label();
            this.listBoxPhotos = new ListBox();
            this.txtImage = new ButtonEdit();
            this.txtTitle = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.SuspendLayout();
            label1.SetBounds(8, 12, 90, 17);
            label1.Text = "Image:";
            this.txtImage.SetBounds(100, 9, 400, 20);
            this.txtImage.Name = "txtImage";
            this.txtImage.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtImage.ButtonClick += new ButtonPressedEventHandler(this.txtImage_ButtonClick);
            label2.SetBounds(8, 38, 90, 17);
            label2.Text = "Title:";
            this.txtTitle.SetBounds(100, 35, 400, 20);
            this.txtTitle.Name = "txtTitle";
            this.btnAdd.SetBounds(510, 33, 90, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.listBoxPhotos.SetBounds(100, 64, 400, 150);
            this.listBoxPhotos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBoxPhotos.IntegralHeight = false;
            this.listBoxPhotos.Name = "listBoxPhotos";
            this.btnRemove.SetBounds(510, 64, 90, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.Controls.AddRange(new Control[] { label1, this.txtImage, label2, this.txtTitle, this.btnAdd, this.listBoxPhotos, this.btnRemove });
            this.Name = "userControlPhotoGallery";
            this.Size = new Size(780, 230);
            this.ResumeLayout(false);
        }
    }
}
