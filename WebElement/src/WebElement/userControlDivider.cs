using System.Drawing;
using System.Windows.Forms;

namespace WebElement
{
    /// <summary>
    /// Divider options: the title the menu shows for the divider. The host mirrors it into its
    /// own navigation title.
    /// </summary>
    public class userControlDivider : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Public so code outside the control can read and write the title directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtNavigationTitle;
        private System.Windows.Forms.Label label1;

        public userControlDivider()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtNavigationTitle = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            this.label1.SetBounds(8, 12, 150, 17);
            this.label1.Text = "Divider title:";
            this.txtNavigationTitle.SetBounds(160, 9, 420, 20);
            this.txtNavigationTitle.Name = "txtNavigationTitle";
            this.Controls.AddRange(new Control[] { this.label1, this.txtNavigationTitle });
            this.Name = "userControlDivider";
            this.Size = new Size(760, 60);
            this.ResumeLayout(false);
        }
    }
}
