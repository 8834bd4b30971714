namespace DrasaFen
{
    partial class frmUpgradeMyApplication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgradeMyApplication));
            this.llblinkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.llblinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbllabel2 = new System.Windows.Forms.Label();
            this.lbllabel6 = new System.Windows.Forms.Label();
            this.lbllabel5 = new System.Windows.Forms.Label();
            this.lbllabel4 = new System.Windows.Forms.Label();
            this.lbllabel3 = new System.Windows.Forms.Label();
            this.lbllabel1 = new System.Windows.Forms.Label();
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbllabel11 = new System.Windows.Forms.Label();
            this.lbllabel10 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegisterLater = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetLicence = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupRegistrationOption = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegistrationOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // llblinkLabelEmail
            // 
            resources.ApplyResources(this.llblinkLabelEmail, "llblinkLabelEmail");
            this.llblinkLabelEmail.Name = "llblinkLabelEmail";
            this.llblinkLabelEmail.TabStop = true;
            this.llblinkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblinkLabelEmail_LinkClicked);
            // 
            // llblinkLabel1
            // 
            resources.ApplyResources(this.llblinkLabel1, "llblinkLabel1");
            this.llblinkLabel1.Name = "llblinkLabel1";
            this.llblinkLabel1.TabStop = true;
            this.llblinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblinkLabel1_LinkClicked);
            // 
            // lbllabel2
            // 
            resources.ApplyResources(this.lbllabel2, "lbllabel2");
            this.lbllabel2.Name = "lbllabel2";
            // 
            // lbllabel6
            // 
            resources.ApplyResources(this.lbllabel6, "lbllabel6");
            this.lbllabel6.Name = "lbllabel6";
            // 
            // lbllabel5
            // 
            resources.ApplyResources(this.lbllabel5, "lbllabel5");
            this.lbllabel5.Name = "lbllabel5";
            // 
            // lbllabel4
            // 
            resources.ApplyResources(this.lbllabel4, "lbllabel4");
            this.lbllabel4.Name = "lbllabel4";
            // 
            // lbllabel3
            // 
            resources.ApplyResources(this.lbllabel3, "lbllabel3");
            this.lbllabel3.Name = "lbllabel3";
            // 
            // lbllabel1
            // 
            resources.ApplyResources(this.lbllabel1, "lbllabel1");
            this.lbllabel1.BackColor = System.Drawing.Color.Transparent;
            this.lbllabel1.Name = "lbllabel1";
            // 
            // PanelControl1
            // 
            resources.ApplyResources(this.PanelControl1, "PanelControl1");
            this.PanelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PanelControl1.Appearance.BackColor")));
            this.PanelControl1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("PanelControl1.Appearance.BackColor2")));
            this.PanelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("PanelControl1.Appearance.GradientMode")));
            this.PanelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("PanelControl1.Appearance.Image")));
            this.PanelControl1.Appearance.Options.UseBackColor = true;
            this.PanelControl1.Controls.Add(this.lbllabel11);
            this.PanelControl1.Controls.Add(this.lbllabel10);
            this.PanelControl1.Controls.Add(this.pictureBox1);
            this.PanelControl1.Name = "PanelControl1";
            // 
            // lbllabel11
            // 
            resources.ApplyResources(this.lbllabel11, "lbllabel11");
            this.lbllabel11.BackColor = System.Drawing.Color.Transparent;
            this.lbllabel11.Name = "lbllabel11";
            // 
            // lbllabel10
            // 
            resources.ApplyResources(this.lbllabel10, "lbllabel10");
            this.lbllabel10.BackColor = System.Drawing.Color.Transparent;
            this.lbllabel10.Name = "lbllabel10";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl2.Appearance.GradientMode")));
            this.panelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl2.Appearance.Image")));
            this.panelControl2.Controls.Add(this.btnRegister);
            this.panelControl2.Controls.Add(this.btnRegisterLater);
            this.panelControl2.Controls.Add(this.btnGetLicence);
            this.panelControl2.Name = "panelControl2";
            // 
            // btnRegister
            // 
            resources.ApplyResources(this.btnRegister, "btnRegister");
            this.btnRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRegister.Name = "btnRegister";
            // 
            // btnRegisterLater
            // 
            resources.ApplyResources(this.btnRegisterLater, "btnRegisterLater");
            this.btnRegisterLater.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnRegisterLater.Name = "btnRegisterLater";
            // 
            // btnGetLicence
            // 
            resources.ApplyResources(this.btnGetLicence, "btnGetLicence");
            this.btnGetLicence.Name = "btnGetLicence";
            this.btnGetLicence.Click += new System.EventHandler(this.btnGetLicence_Click);
            // 
            // radioGroupRegistrationOption
            // 
            resources.ApplyResources(this.radioGroupRegistrationOption, "radioGroupRegistrationOption");
            this.radioGroupRegistrationOption.Name = "radioGroupRegistrationOption";
            this.radioGroupRegistrationOption.Properties.AccessibleDescription = resources.GetString("radioGroupRegistrationOption.Properties.AccessibleDescription");
            this.radioGroupRegistrationOption.Properties.AccessibleName = resources.GetString("radioGroupRegistrationOption.Properties.AccessibleName");
            this.radioGroupRegistrationOption.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupRegistrationOption.Properties.Appearance.BackColor")));
            this.radioGroupRegistrationOption.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroupRegistrationOption.Properties.Appearance.GradientMode")));
            this.radioGroupRegistrationOption.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroupRegistrationOption.Properties.Appearance.Image")));
            this.radioGroupRegistrationOption.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupRegistrationOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupRegistrationOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioGroupRegistrationOption.Properties.Items"), resources.GetString("radioGroupRegistrationOption.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRegistrationOption.Properties.Items2"), resources.GetString("radioGroupRegistrationOption.Properties.Items3"))});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.AutoEllipsis = true;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // frmUpgradeMyApplication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioGroupRegistrationOption);
            this.Controls.Add(this.llblinkLabelEmail);
            this.Controls.Add(this.llblinkLabel1);
            this.Controls.Add(this.lbllabel2);
            this.Controls.Add(this.lbllabel6);
            this.Controls.Add(this.lbllabel5);
            this.Controls.Add(this.lbllabel4);
            this.Controls.Add(this.lbllabel3);
            this.Controls.Add(this.lbllabel1);
            this.Controls.Add(this.PanelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgradeMyApplication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegistrationOption.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel llblinkLabelEmail;
        private System.Windows.Forms.LinkLabel llblinkLabel1;
        private System.Windows.Forms.Label lbllabel2;
        private System.Windows.Forms.Label lbllabel6;
        private System.Windows.Forms.Label lbllabel5;
        private System.Windows.Forms.Label lbllabel4;
        private System.Windows.Forms.Label lbllabel3;
        private System.Windows.Forms.Label lbllabel1;        
        private DevExpress.XtraEditors.PanelControl PanelControl1;
        private System.Windows.Forms.Label lbllabel11;
        private System.Windows.Forms.Label lbllabel10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraEditors.SimpleButton btnRegisterLater;
        private DevExpress.XtraEditors.SimpleButton btnGetLicence;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.RadioGroup radioGroupRegistrationOption;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
