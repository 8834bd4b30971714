using System.Drawing;
using System.Windows.Forms;

namespace WebElement
{
    /// <summary>
    /// Location page options: the Google Maps API key and the address the map shows. The host
    /// reads and writes the public editors directly.
    /// </summary>
    public class userControlLocation : DevExpress.XtraEditors.XtraUserControl
    {
        public DevExpress.XtraEditors.TextEdit txtGoogleAPI;
        public DevExpress.XtraEditors.MemoEdit txtLocationAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public userControlLocation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) bracket the setup, so the controls are laid out
        /// once instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoogleAPI = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocationAddress = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.label1.SetBounds(8, 12, 160, 17);
            this.label1.Text = "Google Maps API key:";
            this.txtGoogleAPI.SetBounds(170, 9, 400, 20);
            this.txtGoogleAPI.Name = "txtGoogleAPI";
            this.label2.SetBounds(8, 38, 160, 17);
            this.label2.Text = "Address:";
            this.txtLocationAddress.SetBounds(170, 35, 400, 80);
            this.txtLocationAddress.Name = "txtLocationAddress";
            this.Controls.AddRange(new Control[] { this.label1, this.txtGoogleAPI, this.label2, this.txtLocationAddress });
            this.Name = "userControlLocation";
            this.Size = new Size(780, 300);
            this.ResumeLayout(false);
        }
    }
}
