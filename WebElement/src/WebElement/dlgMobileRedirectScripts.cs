/*
 * A two-tab dialog that builds mobile-redirect snippets for JavaScript and PHP and copies a
 * bundled detection script to a folder the user picks. Each tab has a page URL box and a script
 * file box, and changing either one rebuilds a read-only memo. The memo text comes from a template
 * stored in application settings, with its placeholders replaced by the trimmed box values. The
 * save links and picture box pass the script box text to Save, which keeps only the last path
 * segment as the destination file name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;

namespace WebElement
{
    public class dlgMobileRedirectScripts : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditJavascript;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtJavacriptMobileURL;
        private System.Windows.Forms.PictureBox pictureBoxJS;
        private System.Windows.Forms.LinkLabel linkLabelSaveJavascriptTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtJavascriptFile;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtPHPSCRIP;
        private DevExpress.XtraEditors.MemoEdit memoEditPHPSCRIPT;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtMobileWebSitePage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel linkLabel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMobileRedirectScripts));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJavascriptFile = new DevExpress.XtraEditors.TextEdit();
            this.memoEditJavascript = new DevExpress.XtraEditors.MemoEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtJavacriptMobileURL = new DevExpress.XtraEditors.TextEdit();
            this.pictureBoxJS = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabelSaveJavascriptTo = new System.Windows.Forms.LinkLabel();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPHPSCRIP = new DevExpress.XtraEditors.TextEdit();
            this.memoEditPHPSCRIPT = new DevExpress.XtraEditors.MemoEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobileWebSitePage = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJavascriptFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditJavascript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJavacriptMobileURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJS)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHPSCRIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPHPSCRIPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileWebSitePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.linkLabel2);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.txtJavascriptFile);
            this.xtraTabPage1.Controls.Add(this.memoEditJavascript);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.txtJavacriptMobileURL);
            this.xtraTabPage1.Controls.Add(this.pictureBoxJS);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.linkLabelSaveJavascriptTo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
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
            // txtJavascriptFile
            // 
            resources.ApplyResources(this.txtJavascriptFile, "txtJavascriptFile");
            this.txtJavascriptFile.Name = "txtJavascriptFile";
            this.txtJavascriptFile.Properties.AccessibleDescription = resources.GetString("txtJavascriptFile.Properties.AccessibleDescription");
            this.txtJavascriptFile.Properties.AccessibleName = resources.GetString("txtJavascriptFile.Properties.AccessibleName");
            this.txtJavascriptFile.Properties.AutoHeight = ((bool)(resources.GetObject("txtJavascriptFile.Properties.AutoHeight")));
            this.txtJavascriptFile.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtJavascriptFile.Properties.Mask.AutoComplete")));
            this.txtJavascriptFile.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtJavascriptFile.Properties.Mask.BeepOnError")));
            this.txtJavascriptFile.Properties.Mask.EditMask = resources.GetString("txtJavascriptFile.Properties.Mask.EditMask");
            this.txtJavascriptFile.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtJavascriptFile.Properties.Mask.IgnoreMaskBlank")));
            this.txtJavascriptFile.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtJavascriptFile.Properties.Mask.MaskType")));
            this.txtJavascriptFile.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtJavascriptFile.Properties.Mask.PlaceHolder")));
            this.txtJavascriptFile.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtJavascriptFile.Properties.Mask.SaveLiteral")));
            this.txtJavascriptFile.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtJavascriptFile.Properties.Mask.ShowPlaceHolders")));
            this.txtJavascriptFile.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtJavascriptFile.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtJavascriptFile.Properties.NullValuePrompt = resources.GetString("txtJavascriptFile.Properties.NullValuePrompt");
            this.txtJavascriptFile.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtJavascriptFile.Properties.NullValuePromptShowForEmptyValue")));
            this.txtJavascriptFile.EditValueChanged += new System.EventHandler(this.txtJavascriptFile_EditValueChanged);
            // 
            // memoEditJavascript
            // 
            resources.ApplyResources(this.memoEditJavascript, "memoEditJavascript");
            this.memoEditJavascript.Name = "memoEditJavascript";
            this.memoEditJavascript.Properties.AccessibleDescription = resources.GetString("memoEditJavascript.Properties.AccessibleDescription");
            this.memoEditJavascript.Properties.AccessibleName = resources.GetString("memoEditJavascript.Properties.AccessibleName");
            this.memoEditJavascript.Properties.NullValuePrompt = resources.GetString("memoEditJavascript.Properties.NullValuePrompt");
            this.memoEditJavascript.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditJavascript.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditJavascript.Properties.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtJavacriptMobileURL
            // 
            resources.ApplyResources(this.txtJavacriptMobileURL, "txtJavacriptMobileURL");
            this.txtJavacriptMobileURL.Name = "txtJavacriptMobileURL";
            this.txtJavacriptMobileURL.Properties.AccessibleDescription = resources.GetString("txtJavacriptMobileURL.Properties.AccessibleDescription");
            this.txtJavacriptMobileURL.Properties.AccessibleName = resources.GetString("txtJavacriptMobileURL.Properties.AccessibleName");
            this.txtJavacriptMobileURL.Properties.AutoHeight = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.AutoHeight")));
            this.txtJavacriptMobileURL.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.AutoComplete")));
            this.txtJavacriptMobileURL.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.BeepOnError")));
            this.txtJavacriptMobileURL.Properties.Mask.EditMask = resources.GetString("txtJavacriptMobileURL.Properties.Mask.EditMask");
            this.txtJavacriptMobileURL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.IgnoreMaskBlank")));
            this.txtJavacriptMobileURL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.MaskType")));
            this.txtJavacriptMobileURL.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.PlaceHolder")));
            this.txtJavacriptMobileURL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.SaveLiteral")));
            this.txtJavacriptMobileURL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.ShowPlaceHolders")));
            this.txtJavacriptMobileURL.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtJavacriptMobileURL.Properties.NullValuePrompt = resources.GetString("txtJavacriptMobileURL.Properties.NullValuePrompt");
            this.txtJavacriptMobileURL.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtJavacriptMobileURL.Properties.NullValuePromptShowForEmptyValue")));
            this.txtJavacriptMobileURL.EditValueChanged += new System.EventHandler(this.txtJavacriptMobileURL_EditValueChanged);
            // 
            // pictureBoxJS
            // 
            resources.ApplyResources(this.pictureBoxJS, "pictureBoxJS");
            this.pictureBoxJS.Name = "pictureBoxJS";
            this.pictureBoxJS.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // linkLabelSaveJavascriptTo
            // 
            resources.ApplyResources(this.linkLabelSaveJavascriptTo, "linkLabelSaveJavascriptTo");
            this.linkLabelSaveJavascriptTo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelSaveJavascriptTo.LinkColor = System.Drawing.Color.FromArgb(35, 95, 192);
            this.linkLabelSaveJavascriptTo.Name = "linkLabelSaveJavascriptTo";
            this.linkLabelSaveJavascriptTo.TabStop = true;
            this.linkLabelSaveJavascriptTo.VisitedLinkColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.linkLabelSaveJavascriptTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSaveJavascriptTo_LinkClicked);
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.linkLabel1);
            this.xtraTabPage2.Controls.Add(this.label6);
            this.xtraTabPage2.Controls.Add(this.txtPHPSCRIP);
            this.xtraTabPage2.Controls.Add(this.memoEditPHPSCRIPT);
            this.xtraTabPage2.Controls.Add(this.label7);
            this.xtraTabPage2.Controls.Add(this.txtMobileWebSitePage);
            this.xtraTabPage2.Controls.Add(this.pictureBox1);
            this.xtraTabPage2.Controls.Add(this.label8);
            this.xtraTabPage2.Controls.Add(this.label9);
            this.xtraTabPage2.Controls.Add(this.linkLabel3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtPHPSCRIP
            // 
            resources.ApplyResources(this.txtPHPSCRIP, "txtPHPSCRIP");
            this.txtPHPSCRIP.Name = "txtPHPSCRIP";
            this.txtPHPSCRIP.Properties.AccessibleDescription = resources.GetString("txtPHPSCRIP.Properties.AccessibleDescription");
            this.txtPHPSCRIP.Properties.AccessibleName = resources.GetString("txtPHPSCRIP.Properties.AccessibleName");
            this.txtPHPSCRIP.Properties.AutoHeight = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.AutoHeight")));
            this.txtPHPSCRIP.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPHPSCRIP.Properties.Mask.AutoComplete")));
            this.txtPHPSCRIP.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.Mask.BeepOnError")));
            this.txtPHPSCRIP.Properties.Mask.EditMask = resources.GetString("txtPHPSCRIP.Properties.Mask.EditMask");
            this.txtPHPSCRIP.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.Mask.IgnoreMaskBlank")));
            this.txtPHPSCRIP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPHPSCRIP.Properties.Mask.MaskType")));
            this.txtPHPSCRIP.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPHPSCRIP.Properties.Mask.PlaceHolder")));
            this.txtPHPSCRIP.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.Mask.SaveLiteral")));
            this.txtPHPSCRIP.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.Mask.ShowPlaceHolders")));
            this.txtPHPSCRIP.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPHPSCRIP.Properties.NullValuePrompt = resources.GetString("txtPHPSCRIP.Properties.NullValuePrompt");
            this.txtPHPSCRIP.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPHPSCRIP.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPHPSCRIP.EditValueChanged += new System.EventHandler(this.txtPHPSCRIP_EditValueChanged);
            // 
            // memoEditPHPSCRIPT
            // 
            resources.ApplyResources(this.memoEditPHPSCRIPT, "memoEditPHPSCRIPT");
            this.memoEditPHPSCRIPT.Name = "memoEditPHPSCRIPT";
            this.memoEditPHPSCRIPT.Properties.AccessibleDescription = resources.GetString("memoEditPHPSCRIPT.Properties.AccessibleDescription");
            this.memoEditPHPSCRIPT.Properties.AccessibleName = resources.GetString("memoEditPHPSCRIPT.Properties.AccessibleName");
            this.memoEditPHPSCRIPT.Properties.NullValuePrompt = resources.GetString("memoEditPHPSCRIPT.Properties.NullValuePrompt");
            this.memoEditPHPSCRIPT.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditPHPSCRIPT.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditPHPSCRIPT.Properties.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtMobileWebSitePage
            // 
            resources.ApplyResources(this.txtMobileWebSitePage, "txtMobileWebSitePage");
            this.txtMobileWebSitePage.Name = "txtMobileWebSitePage";
            this.txtMobileWebSitePage.Properties.AccessibleDescription = resources.GetString("txtMobileWebSitePage.Properties.AccessibleDescription");
            this.txtMobileWebSitePage.Properties.AccessibleName = resources.GetString("txtMobileWebSitePage.Properties.AccessibleName");
            this.txtMobileWebSitePage.Properties.AutoHeight = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.AutoHeight")));
            this.txtMobileWebSitePage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.AutoComplete")));
            this.txtMobileWebSitePage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.BeepOnError")));
            this.txtMobileWebSitePage.Properties.Mask.EditMask = resources.GetString("txtMobileWebSitePage.Properties.Mask.EditMask");
            this.txtMobileWebSitePage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.IgnoreMaskBlank")));
            this.txtMobileWebSitePage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.MaskType")));
            this.txtMobileWebSitePage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.PlaceHolder")));
            this.txtMobileWebSitePage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.SaveLiteral")));
            this.txtMobileWebSitePage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.ShowPlaceHolders")));
            this.txtMobileWebSitePage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtMobileWebSitePage.Properties.NullValuePrompt = resources.GetString("txtMobileWebSitePage.Properties.NullValuePrompt");
            this.txtMobileWebSitePage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtMobileWebSitePage.Properties.NullValuePromptShowForEmptyValue")));
            this.txtMobileWebSitePage.EditValueChanged += new System.EventHandler(this.txtMobileWebSitePage_EditValueChanged);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // linkLabel3
            // 
            resources.ApplyResources(this.linkLabel3, "linkLabel3");
            this.linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel3.LinkColor = System.Drawing.Color.FromArgb(35, 95, 192);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.TabStop = true;
            this.linkLabel3.VisitedLinkColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Name = "simpleButton1";
            // 
            // dlgMobileRedirectScripts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "dlgMobileRedirectScripts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJavascriptFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditJavascript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJavacriptMobileURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJS)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHPSCRIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPHPSCRIPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileWebSitePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both rebuild handlers run once after InitializeComponent, so each memo shows its
        /// filled-in template before any EditValueChanged event fires.
        /// </summary>
        public dlgMobileRedirectScripts()
        {
            InitializeComponent();
            txtJavacriptMobileURL_EditValueChanged(null, null);
            txtPHPSCRIP_EditValueChanged(null, null);
        }

        /// <summary>
        /// The file box and the URL box feed the same template, so a change to either one forwards
        /// to the single rebuild method.
        /// </summary>
        void txtJavascriptFile_EditValueChanged(object sender, EventArgs e)
        {
            txtJavacriptMobileURL_EditValueChanged(null, null);
        }
        void txtJavacriptMobileURL_EditValueChanged(object sender, EventArgs e)
        {
            // Placeholders are replaced in order: the home page first, then the script file, and
            // every occurrence of each is replaced. If the URL text itself contains
            // "(*mobileJavascript*)", the second Replace substitutes that too.
            memoEditJavascript.Text = Properties.Settings.Default.MobileDetectionJavaScript.Replace("(*mobileHomePage*)", txtJavacriptMobileURL.Text.Trim()).Replace("(*mobileJavascript*)", txtJavascriptFile.Text.Trim());
        }
        void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openWebSiteURL("http://blog.mobileesp.com/?page_id=20");
        }

        void linkLabelSaveJavascriptTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Save(txtJavascriptFile.Text, "mobileDetectionJS.js");
        }
        /// <summary>
        /// Returns null when the dialog is not confirmed with OK, and Save treats that as a cancel.
        /// </summary>
        String chooseFolder()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    return dlg.SelectedPath;
                return null;
            }
        }

        /// <summary>
        /// Any exception from Process.Start is swallowed, and finally always puts the default
        /// cursor back. Pending window messages are handled before the wait cursor is set.
        /// </summary>
        void openWebSiteURL(string url)
        {
            try
            {
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                System.Diagnostics.Process.Start(url);
            }
            catch { } finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openWebSiteURL("http://blog.mobileesp.com/?page_id=20");
        }

        /// <summary>
        /// Mirrors the JavaScript tab: both PHP boxes rebuild from one template.
        /// </summary>
        private void txtMobileWebSitePage_EditValueChanged(object sender, EventArgs e)
        {
            txtPHPSCRIP_EditValueChanged(null, null);
        }

        private void txtPHPSCRIP_EditValueChanged(object sender, EventArgs e)
        {
            // Same two-step replacement as the JavaScript memo, but it uses the PHP template and
            // the "(*mobilePHPScript*)" placeholder.
            memoEditPHPSCRIPT.Text = WebElement.Properties.Settings.Default.MobileDetectionPHP.Replace("(*mobileHomePage*)", txtMobileWebSitePage.Text.Trim()).Replace("(*mobilePHPScript*)", txtPHPSCRIP.Text.Trim());
        }

        /// <summary>
        /// Does the same thing as linkLabel3: it copies the bundled PHP script.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Save(txtPHPSCRIP.Text, "mobileDetectionPHP.php");

        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Save(txtPHPSCRIP.Text, "mobileDetectionPHP.php");
        }

        /// <summary>
        /// scriptFileUser sets only the destination file name, and scriptServer names the bundled
        /// source file.
        /// </summary>
        private void Save(string scriptFileUser, string scriptServer)
        {
            try
            {
                string folder = chooseFolder();
                if (string.IsNullOrEmpty((folder))) return;
                string destinationfile = scriptFileUser;
                // Split splits on both slash kinds, so "js/detect.js" gives {"js","detect.js"},
                // and the last element "detect.js" becomes the name. Split always returns at least
                // one element, so this branch always runs.
                string[] items = destinationfile.Split(new char[]{'/','\\'});
                if(items.Length>0)
                {
                    destinationfile = items[items.Length - 1];
                }

                folder = string.Format(@"{0}\{1}", folder, destinationfile);
                folder.Replace("\\\\", "\\").Replace("//","/");

                // The source is read from a mobileDetection folder under the application's startup
                // directory.
                string source = string.Format(@"{0}\mobileDetection\{1}", Application.StartupPath, scriptServer);

                // The overwrite flag lets an existing file of the same name in the chosen folder
                // be replaced.
                System.IO.File.Copy(source, folder, true);
                MessageBox.Show(this, string.Format(Properties.Resources.ScriptSavedWithSuccess, folder), Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }
    }
}
