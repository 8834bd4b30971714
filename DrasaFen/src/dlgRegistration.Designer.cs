using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DrasaFen
{
    public partial class dlgRegistration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRegistration));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CheckEditAcceptContract = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.linkBuyNow = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblScanning = new System.Windows.Forms.Label();
            this.checkEditProxy = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.radioGroupActivationMethod = new DevExpress.XtraEditors.RadioGroup();
            this.label7 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAcceptContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupActivationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DrasaFen.Properties.Resources.Registration2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // CheckEditAcceptContract
            // 
            resources.ApplyResources(this.CheckEditAcceptContract, "CheckEditAcceptContract");
            this.CheckEditAcceptContract.Name = "CheckEditAcceptContract";
            this.CheckEditAcceptContract.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CheckEditAcceptContract.Properties.Appearance.Font")));
            this.CheckEditAcceptContract.Properties.Appearance.Options.UseFont = true;
            this.CheckEditAcceptContract.Properties.Caption = resources.GetString("CheckEditAcceptContract.Properties.Caption");
            this.CheckEditAcceptContract.CheckedChanged += new System.EventHandler(this.CheckEditAcceptContract_CheckedChanged);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblDescription
            // 
            this.lblDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtSerial
            // 
            resources.ApplyResources(this.txtSerial, "txtSerial");
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Mask.EditMask = resources.GetString("txtSerial.Properties.Mask.EditMask");
            this.txtSerial.Properties.NullValuePrompt = resources.GetString("txtSerial.Properties.NullValuePrompt");
            this.txtSerial.EditValueChanged += new System.EventHandler(this.txtSerial_EditValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // linkBuyNow
            // 
            resources.ApplyResources(this.linkBuyNow, "linkBuyNow");
            this.linkBuyNow.Name = "linkBuyNow";
            this.linkBuyNow.TabStop = true;
            this.linkBuyNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBuyNow_LinkClicked);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::DrasaFen.Properties.Resources.bigrotation2;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.UseWaitCursor = true;
            // 
            // lblScanning
            // 
            resources.ApplyResources(this.lblScanning, "lblScanning");
            this.lblScanning.Name = "lblScanning";
            // 
            // checkEditProxy
            // 
            resources.ApplyResources(this.checkEditProxy, "checkEditProxy");
            this.checkEditProxy.Name = "checkEditProxy";
            this.checkEditProxy.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditProxy.Properties.Appearance.Font")));
            this.checkEditProxy.Properties.Appearance.Options.UseFont = true;
            this.checkEditProxy.Properties.Caption = resources.GetString("checkEditProxy.Properties.Caption");
            this.checkEditProxy.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // radioGroupActivationMethod
            // 
            resources.ApplyResources(this.radioGroupActivationMethod, "radioGroupActivationMethod");
            this.radioGroupActivationMethod.Name = "radioGroupActivationMethod";
            this.radioGroupActivationMethod.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupActivationMethod.Properties.Appearance.BackColor")));
            this.radioGroupActivationMethod.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupActivationMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupActivationMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupActivationMethod.Properties.Items"), resources.GetString("radioGroupActivationMethod.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupActivationMethod.Properties.Items2"), resources.GetString("radioGroupActivationMethod.Properties.Items3"))});
            this.radioGroupActivationMethod.SelectedIndexChanged += new System.EventHandler(this.radioGroupActivationMethod_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // simpleButton3
            // 
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // dlgRegistration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioGroupActivationMethod);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkEditProxy);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblScanning);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkBuyNow);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.CheckEditAcceptContract);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgRegistration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.dlgRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAcceptContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupActivationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox pictureBox1;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.CheckEdit CheckEditAcceptContract;
        private LinkLabel linkLabel1;
        private Label lblDescription;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private Label label3;
        private Label label5;
        private Label label4;
        private LinkLabel linkBuyNow;
        private PictureBox pictureBox2;
        private Label lblScanning;
        private DevExpress.XtraEditors.CheckEdit checkEditProxy;
        private Label label6;
        private DevExpress.XtraEditors.RadioGroup radioGroupActivationMethod;
        private Label label7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
