using System.Windows.Forms;

namespace WebElement
{
    partial class dlgDiscountCoupon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDiscountCoupon));
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblCoupon = new System.Windows.Forms.Label();
            this.txtCoupon = new System.Windows.Forms.TextBox();
            this.linkBuyNow = new System.Windows.Forms.LinkLabel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            // 
            // lblCoupon
            // 
            resources.ApplyResources(this.lblCoupon, "lblCoupon");
            this.lblCoupon.Name = "lblCoupon";
            // 
            // txtCoupon
            // 
            resources.ApplyResources(this.txtCoupon, "txtCoupon");
            this.txtCoupon.Name = "txtCoupon";
            this.txtCoupon.ReadOnly = true;
            // 
            // linkBuyNow
            // 
            resources.ApplyResources(this.linkBuyNow, "linkBuyNow");
            this.linkBuyNow.Name = "linkBuyNow";
            this.linkBuyNow.TabStop = true;
            this.linkBuyNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBuyNow_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // dlgDiscountCoupon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblCoupon);
            this.Controls.Add(this.txtCoupon);
            this.Controls.Add(this.linkBuyNow);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDiscountCoupon";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblDiscount;
        private Label lblCoupon;
        private TextBox txtCoupon;
        private LinkLabel linkBuyNow;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
