using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WebElement
{
    //The promotion's coupon: the discount, the coupon code to give when buying, and a link to the shop.
    //It is WebElement's dialog but lives in DrasaFen, whose frmUpgradeMyApplication opens it.
    public partial class dlgDiscountCoupon : XtraForm
    {
        public dlgDiscountCoupon(string coupon, string discount)
        {
            InitializeComponent();
            lblDiscount.Text = String.Format(lblDiscount.Text, discount);
            txtCoupon.Text = coupon;
        }

        private void linkBuyNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(DrasaFen.Properties.Resources.ProductOnlineBuyPage);
            }
            catch (Exception exception)
            {
                // ignored
            }
        }
    }
}
