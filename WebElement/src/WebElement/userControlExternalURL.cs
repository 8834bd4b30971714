using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WebElement
{
    /// <summary>
    /// External link options: the menu title, the address the menu entry opens, its page title
    /// and menu image. The host mirrors these editors into its own general fields.
    /// </summary>
    public class userControlExternalURL : DevExpress.XtraEditors.XtraUserControl
    {
        public TextEdit txtNavigationTitle;
        public TextEdit txtURL;
        public TextEdit txtPageTitle;
        public TextEdit txtCustomImage;
        public CheckEdit checkEditSHowPageTitleOnMenu;
        public CheckEdit checkEditUSeCustomImage;

        public userControlExternalURL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are 26 pixels apart, and each editor sits 3 pixels above its label so the texts
        /// line up; row 2 gives a label at y=64 and an editor at y=61.
        /// </summary>
        private TextEdit AddRow(int row, string caption, string name)
        {
            Label label = new Label();
            label.SetBounds(8, 12 + row * 26, 150, 17);
            label.Text = caption;
            TextEdit edit = new TextEdit();
            edit.SetBounds(160, 9 + row * 26, 420, 20);
            edit.Name = name;
            this.Controls.Add(label);
            this.Controls.Add(edit);
            return edit;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtNavigationTitle = AddRow(0, "Menu title:", "txtNavigationTitle");
            this.txtURL = AddRow(1, "URL:", "txtURL");
            this.txtPageTitle = AddRow(2, "Page title:", "txtPageTitle");
            this.checkEditSHowPageTitleOnMenu = new CheckEdit();
            this.checkEditSHowPageTitleOnMenu.Name = "checkEditSHowPageTitleOnMenu";
            this.checkEditSHowPageTitleOnMenu.Properties.Caption = "Show the page title on the menu";
            this.checkEditSHowPageTitleOnMenu.SetBounds(160, 87, 300, 20);
            this.checkEditUSeCustomImage = new CheckEdit();
            this.checkEditUSeCustomImage.Name = "checkEditUSeCustomImage";
            this.checkEditUSeCustomImage.Properties.Caption = "Menu image:";
            this.checkEditUSeCustomImage.SetBounds(8, 113, 150, 20);
            this.txtCustomImage = new TextEdit();
            this.txtCustomImage.Name = "txtCustomImage";
            this.txtCustomImage.SetBounds(160, 113, 420, 20);
            this.Controls.AddRange(new Control[] { this.checkEditSHowPageTitleOnMenu, this.checkEditUSeCustomImage, this.txtCustomImage });
            this.Name = "userControlExternalURL";
            this.Size = new Size(760, 200);
            this.ResumeLayout(false);
        }
    }
}
