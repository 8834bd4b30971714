/*
 * Shows a modal upgrade prompt that closes with OK, Abort or Yes depending on the button used.
 * When a discount is offered, the discount label's designer text serves as a format string.
 * Clicking that label opens a coupon dialog, or the purchase page when no coupon is set.
 */
using System;
using System.Windows.Forms;

namespace DrasaFen {
    public partial class frmUpgradeMyApplication:DevExpress.XtraEditors.XtraForm{
        string coupon;
        string discount;
        bool discountIsAvailable;
        public frmUpgradeMyApplication(string coupon, string discount, bool discountIsAvailable, string dateEnd) {
            InitializeComponent();
            this.coupon = coupon;
            this.discount = discount;
            this.discountIsAvailable = discountIsAvailable;
            labelControl1.Visible = discountIsAvailable;
            // The label text is treated as a format string: {0} takes discount and {1} takes
            // dateEnd.
            if(discountIsAvailable)
                labelControl1.Text = String.Format(labelControl1.Text, discount,dateEnd);
        }

        private void llblinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(Properties.Resources.ApplicatioNWebSiteURL);
        }
        private void llblinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("mailto:info@vendor.example?subject=Licence request &body= ");
        }

        private void btnGetLicence_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(Properties.Resources.ProductOnlineBuyPage);
            // Setting DialogResult closes this modal form with Yes.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void labelControl1_Click(object sender, EventArgs e) {
            // An empty or null coupon falls back to the purchase path, which also closes this form
            // with Yes.
            if (!String.IsNullOrEmpty(coupon )) {
                Cursor.Current = Cursors.WaitCursor;
                using (WebElement.dlgDiscountCoupon dlg = new WebElement.dlgDiscountCoupon(coupon,this.discount))
                    dlg.ShowDialog(this);
                Cursor.Current = Cursors.Default;
            }
            else btnGetLicence_Click(null, null);
        }
    }
}
