namespace HTMLWYSIWYG
{
    partial class AddImageDialog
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddImageDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.contextMenuStripImport = new System.Windows.Forms.ContextMenuStrip();
            this.fromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromUrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pxWidthLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImageUrl = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.alignmentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label20 = new System.Windows.Forms.Label();
            this.txtClass = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBorderThickness = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBottom = new DevExpress.XtraEditors.TextEdit();
            this.txtTop = new DevExpress.XtraEditors.TextEdit();
            this.txtRigh = new DevExpress.XtraEditors.TextEdit();
            this.txtLeft = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelImageRezize = new DevExpress.XtraEditors.PanelControl();
            this.textBoxWidth = new DevExpress.XtraEditors.SpinEdit();
            this.textBoxHeight = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditKeepAsapectRatio = new DevExpress.XtraEditors.CheckEdit();
            this.pxHeightLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radioGroupResizeMode = new DevExpress.XtraEditors.RadioGroup();
            this.txtALTText = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.panelShadow = new DevExpress.XtraEditors.PanelControl();
            this.txtShadowDistance = new DevExpress.XtraEditors.SpinEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtShadowAngle = new DevExpress.XtraEditors.SpinEdit();
            this.txtShadowOpacity = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOriginaleSize = new System.Windows.Forms.Label();
            this.lblFinaleSize = new System.Windows.Forms.Label();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox = new DevExpress.XtraEditors.PictureEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.chkAddShadow = new DevExpress.XtraEditors.CheckEdit();
            this.chkResize = new DevExpress.XtraEditors.CheckEdit();
            this.chkLinkTo = new DevExpress.XtraEditors.CheckEdit();
            this.txtLinkTo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlFlip = new DevExpress.XtraEditors.PanelControl();
            this.txtRotateAngle = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupFlip = new DevExpress.XtraEditors.RadioGroup();
            this.label9 = new System.Windows.Forms.Label();
            this.checkEditRotateAndFlip = new DevExpress.XtraEditors.CheckEdit();
            this.btnCrop = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupImageLocation = new DevExpress.XtraEditors.RadioGroup();
            this.label19 = new System.Windows.Forms.Label();
            this.contextMenuStripImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignmentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBorderThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImageRezize)).BeginInit();
            this.panelImageRezize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeepAsapectRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupResizeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtALTText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelShadow)).BeginInit();
            this.panelShadow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowOpacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddShadow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFlip)).BeginInit();
            this.panelControlFlip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotateAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRotateAndFlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImageLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripImport
            // 
            this.contextMenuStripImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromFileToolStripMenuItem,
            this.fromUrlToolStripMenuItem,
            this.fromClipboardToolStripMenuItem});
            this.contextMenuStripImport.Name = "contextMenuStripImport";
            resources.ApplyResources(this.contextMenuStripImport, "contextMenuStripImport");
            this.contextMenuStripImport.Opening += new System.ComponentModel.CancelEventHandler(this.OnContentMenuImportOpening);
            // 
            // fromFileToolStripMenuItem
            // 
            this.fromFileToolStripMenuItem.Name = "fromFileToolStripMenuItem";
            resources.ApplyResources(this.fromFileToolStripMenuItem, "fromFileToolStripMenuItem");
            this.fromFileToolStripMenuItem.Click += new System.EventHandler(this.fromFileToolStripMenuItem_Click);
            // 
            // fromUrlToolStripMenuItem
            // 
            this.fromUrlToolStripMenuItem.Name = "fromUrlToolStripMenuItem";
            resources.ApplyResources(this.fromUrlToolStripMenuItem, "fromUrlToolStripMenuItem");
            this.fromUrlToolStripMenuItem.Click += new System.EventHandler(this.fromUrlToolStripMenuItem_Click);
            // 
            // fromClipboardToolStripMenuItem
            // 
            this.fromClipboardToolStripMenuItem.Name = "fromClipboardToolStripMenuItem";
            resources.ApplyResources(this.fromClipboardToolStripMenuItem, "fromClipboardToolStripMenuItem");
            this.fromClipboardToolStripMenuItem.Click += new System.EventHandler(this.fromClipboardToolStripMenuItem_Click);
            // 
            // pxWidthLabel
            // 
            resources.ApplyResources(this.pxWidthLabel, "pxWidthLabel");
            this.pxWidthLabel.Name = "pxWidthLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtImageUrl
            // 
            resources.ApplyResources(this.txtImageUrl, "txtImageUrl");
            this.txtImageUrl.Name = "txtImageUrl";
            this.txtImageUrl.EditValueChanged += new System.EventHandler(this.txtImageUrl_EditValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // alignmentType
            // 
            resources.ApplyResources(this.alignmentType, "alignmentType");
            this.alignmentType.Name = "alignmentType";
            this.alignmentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("alignmentType.Properties.Buttons"))))});
            this.alignmentType.Properties.Items.AddRange(new object[] {
            resources.GetString("alignmentType.Properties.Items"),
            resources.GetString("alignmentType.Properties.Items1"),
            resources.GetString("alignmentType.Properties.Items2")});
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label20);
            this.panelControl1.Controls.Add(this.txtClass);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txtBorderThickness);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.alignmentType);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtClass
            // 
            resources.ApplyResources(this.txtClass, "txtClass");
            this.txtClass.Name = "txtClass";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtBorderThickness
            // 
            resources.ApplyResources(this.txtBorderThickness, "txtBorderThickness");
            this.txtBorderThickness.Name = "txtBorderThickness";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label17);
            this.panelControl2.Controls.Add(this.label18);
            this.panelControl2.Controls.Add(this.txtBottom);
            this.panelControl2.Controls.Add(this.txtTop);
            this.panelControl2.Controls.Add(this.txtRigh);
            this.panelControl2.Controls.Add(this.txtLeft);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.label4);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtBottom
            // 
            resources.ApplyResources(this.txtBottom, "txtBottom");
            this.txtBottom.Name = "txtBottom";
            // 
            // txtTop
            // 
            resources.ApplyResources(this.txtTop, "txtTop");
            this.txtTop.Name = "txtTop";
            // 
            // txtRigh
            // 
            resources.ApplyResources(this.txtRigh, "txtRigh");
            this.txtRigh.Name = "txtRigh";
            // 
            // txtLeft
            // 
            resources.ApplyResources(this.txtLeft, "txtLeft");
            this.txtLeft.Name = "txtLeft";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // panelImageRezize
            // 
            this.panelImageRezize.Controls.Add(this.label1);
            this.panelImageRezize.Controls.Add(this.textBoxWidth);
            this.panelImageRezize.Controls.Add(this.textBoxHeight);
            this.panelImageRezize.Controls.Add(this.checkEditKeepAsapectRatio);
            this.panelImageRezize.Controls.Add(this.pxHeightLabel);
            this.panelImageRezize.Controls.Add(this.label8);
            this.panelImageRezize.Controls.Add(this.radioGroupResizeMode);
            this.panelImageRezize.Controls.Add(this.pxWidthLabel);
            resources.ApplyResources(this.panelImageRezize, "panelImageRezize");
            this.panelImageRezize.Name = "panelImageRezize";
            // 
            // textBoxWidth
            // 
            resources.ApplyResources(this.textBoxWidth, "textBoxWidth");
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textBoxWidth.Properties.Mask.EditMask = resources.GetString("textBoxWidth.Properties.Mask.EditMask");
            this.textBoxWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textBoxWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textBoxWidth.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxWidth.EditValueChanged += new System.EventHandler(this.textBoxWidth_EditValueChanged);
            // 
            // textBoxHeight
            // 
            resources.ApplyResources(this.textBoxHeight, "textBoxHeight");
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textBoxHeight.Properties.Mask.EditMask = resources.GetString("textBoxHeight.Properties.Mask.EditMask");
            this.textBoxHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textBoxHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textBoxHeight.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxHeight.EditValueChanged += new System.EventHandler(this.textBoxHeight_EditValueChanged);
            // 
            // checkEditKeepAsapectRatio
            // 
            resources.ApplyResources(this.checkEditKeepAsapectRatio, "checkEditKeepAsapectRatio");
            this.checkEditKeepAsapectRatio.Name = "checkEditKeepAsapectRatio";
            this.checkEditKeepAsapectRatio.Properties.Caption = resources.GetString("checkEditKeepAsapectRatio.Properties.Caption");
            // 
            // pxHeightLabel
            // 
            resources.ApplyResources(this.pxHeightLabel, "pxHeightLabel");
            this.pxHeightLabel.Name = "pxHeightLabel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // radioGroupResizeMode
            // 
            resources.ApplyResources(this.radioGroupResizeMode, "radioGroupResizeMode");
            this.radioGroupResizeMode.Name = "radioGroupResizeMode";
            this.radioGroupResizeMode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupResizeMode.Properties.Appearance.BackColor")));
            this.radioGroupResizeMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupResizeMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupResizeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupResizeMode.Properties.Items"))), resources.GetString("radioGroupResizeMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupResizeMode.Properties.Items2"))), resources.GetString("radioGroupResizeMode.Properties.Items3"))});
            this.radioGroupResizeMode.SelectedIndexChanged += new System.EventHandler(this.radioGroupResizeMode_SelectedIndexChanged);
            // 
            // txtALTText
            // 
            resources.ApplyResources(this.txtALTText, "txtALTText");
            this.txtALTText.Name = "txtALTText";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panelShadow
            // 
            this.panelShadow.Controls.Add(this.txtShadowDistance);
            this.panelShadow.Controls.Add(this.label16);
            this.panelShadow.Controls.Add(this.txtShadowAngle);
            this.panelShadow.Controls.Add(this.txtShadowOpacity);
            this.panelShadow.Controls.Add(this.label15);
            this.panelShadow.Controls.Add(this.label14);
            this.panelShadow.Controls.Add(this.label13);
            this.panelShadow.Controls.Add(this.colorEdit1);
            resources.ApplyResources(this.panelShadow, "panelShadow");
            this.panelShadow.Name = "panelShadow";
            // 
            // txtShadowDistance
            // 
            resources.ApplyResources(this.txtShadowDistance, "txtShadowDistance");
            this.txtShadowDistance.Name = "txtShadowDistance";
            this.txtShadowDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShadowDistance.Properties.Mask.EditMask = resources.GetString("txtShadowDistance.Properties.Mask.EditMask");
            this.txtShadowDistance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtShadowDistance.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtShadowAngle
            // 
            resources.ApplyResources(this.txtShadowAngle, "txtShadowAngle");
            this.txtShadowAngle.Name = "txtShadowAngle";
            this.txtShadowAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShadowAngle.Properties.Mask.EditMask = resources.GetString("txtShadowAngle.Properties.Mask.EditMask");
            this.txtShadowAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtShadowAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtShadowAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // txtShadowOpacity
            // 
            resources.ApplyResources(this.txtShadowOpacity, "txtShadowOpacity");
            this.txtShadowOpacity.Name = "txtShadowOpacity";
            this.txtShadowOpacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShadowOpacity.Properties.Mask.EditMask = resources.GetString("txtShadowOpacity.Properties.Mask.EditMask");
            this.txtShadowOpacity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtShadowOpacity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtShadowOpacity.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // colorEdit1
            // 
            resources.ApplyResources(this.colorEdit1, "colorEdit1");
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEdit1.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEdit1.Properties.Buttons1"))), resources.GetString("colorEdit1.Properties.Buttons2"), ((int)(resources.GetObject("colorEdit1.Properties.Buttons3"))), ((bool)(resources.GetObject("colorEdit1.Properties.Buttons4"))), ((bool)(resources.GetObject("colorEdit1.Properties.Buttons5"))), ((bool)(resources.GetObject("colorEdit1.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("colorEdit1.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("colorEdit1.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("colorEdit1.Properties.Buttons9"), resources.GetObject("colorEdit1.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("colorEdit1.Properties.Buttons11"))), ((bool)(resources.GetObject("colorEdit1.Properties.Buttons12"))))});
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblOriginaleSize
            // 
            resources.ApplyResources(this.lblOriginaleSize, "lblOriginaleSize");
            this.lblOriginaleSize.Name = "lblOriginaleSize";
            // 
            // lblFinaleSize
            // 
            resources.ApplyResources(this.lblFinaleSize, "lblFinaleSize");
            this.lblFinaleSize.Name = "lblFinaleSize";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // pictureBox
            // 
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Properties.ShowMenu = false;
            this.pictureBox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureBox.EditValueChanged += new System.EventHandler(this.pictureBox_EditValueChanged);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // chkAddShadow
            // 
            resources.ApplyResources(this.chkAddShadow, "chkAddShadow");
            this.chkAddShadow.Name = "chkAddShadow";
            this.chkAddShadow.Properties.Caption = resources.GetString("chkAddShadow.Properties.Caption");
            this.chkAddShadow.CheckedChanged += new System.EventHandler(this.checkEditAddShadow_CheckedChanged);
            // 
            // chkResize
            // 
            resources.ApplyResources(this.chkResize, "chkResize");
            this.chkResize.Name = "chkResize";
            this.chkResize.Properties.Caption = resources.GetString("chkResize.Properties.Caption");
            this.chkResize.CheckedChanged += new System.EventHandler(this.chkResize_CheckedChanged);
            // 
            // chkLinkTo
            // 
            resources.ApplyResources(this.chkLinkTo, "chkLinkTo");
            this.chkLinkTo.Name = "chkLinkTo";
            this.chkLinkTo.Properties.Caption = resources.GetString("chkLinkTo.Properties.Caption");
            this.chkLinkTo.CheckedChanged += new System.EventHandler(this.chkLinkTo_CheckedChanged);
            // 
            // txtLinkTo
            // 
            resources.ApplyResources(this.txtLinkTo, "txtLinkTo");
            this.txtLinkTo.Name = "txtLinkTo";
            this.txtLinkTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtLinkTo.Properties.Buttons"))))});
            this.txtLinkTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtLinkTo_ButtonClick);
            // 
            // panelControlFlip
            // 
            this.panelControlFlip.Controls.Add(this.txtRotateAngle);
            this.panelControlFlip.Controls.Add(this.radioGroupFlip);
            this.panelControlFlip.Controls.Add(this.label9);
            resources.ApplyResources(this.panelControlFlip, "panelControlFlip");
            this.panelControlFlip.Name = "panelControlFlip";
            // 
            // txtRotateAngle
            // 
            resources.ApplyResources(this.txtRotateAngle, "txtRotateAngle");
            this.txtRotateAngle.Name = "txtRotateAngle";
            this.txtRotateAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRotateAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtRotateAngle.Properties.MinValue = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            // 
            // radioGroupFlip
            // 
            resources.ApplyResources(this.radioGroupFlip, "radioGroupFlip");
            this.radioGroupFlip.Name = "radioGroupFlip";
            this.radioGroupFlip.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupFlip.Properties.Appearance.BackColor")));
            this.radioGroupFlip.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFlip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFlip.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFlip.Properties.Items"))), resources.GetString("radioGroupFlip.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFlip.Properties.Items2"))), resources.GetString("radioGroupFlip.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFlip.Properties.Items4"))), resources.GetString("radioGroupFlip.Properties.Items5"))});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // checkEditRotateAndFlip
            // 
            resources.ApplyResources(this.checkEditRotateAndFlip, "checkEditRotateAndFlip");
            this.checkEditRotateAndFlip.Name = "checkEditRotateAndFlip";
            this.checkEditRotateAndFlip.Properties.Caption = resources.GetString("checkEditRotateAndFlip.Properties.Caption");
            this.checkEditRotateAndFlip.CheckedChanged += new System.EventHandler(this.checkEditRotateAndFlip_CheckedChanged);
            // 
            // btnCrop
            // 
            resources.ApplyResources(this.btnCrop, "btnCrop");
            this.btnCrop.Name = "btnCrop";
            this.btnCrop.Click += new System.EventHandler(this.btnCrop_Click);
            // 
            // radioGroupImageLocation
            // 
            resources.ApplyResources(this.radioGroupImageLocation, "radioGroupImageLocation");
            this.radioGroupImageLocation.Name = "radioGroupImageLocation";
            this.radioGroupImageLocation.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupImageLocation.Properties.Appearance.BackColor")));
            this.radioGroupImageLocation.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupImageLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupImageLocation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupImageLocation.Properties.Items"))), resources.GetString("radioGroupImageLocation.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupImageLocation.Properties.Items2"))), resources.GetString("radioGroupImageLocation.Properties.Items3"))});
            this.radioGroupImageLocation.SelectedIndexChanged += new System.EventHandler(this.radioGroupImageLocation_SelectedIndexChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // AddImageDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnCrop);
            this.Controls.Add(this.checkEditRotateAndFlip);
            this.Controls.Add(this.panelControlFlip);
            this.Controls.Add(this.chkResize);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.txtLinkTo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkAddShadow);
            this.Controls.Add(this.lblFinaleSize);
            this.Controls.Add(this.chkLinkTo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblOriginaleSize);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtALTText);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panelShadow);
            this.Controls.Add(this.panelImageRezize);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtImageUrl);
            this.Controls.Add(this.radioGroupImageLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddImageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddImageDialog_Load);
            this.contextMenuStripImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImageUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignmentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBorderThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImageRezize)).EndInit();
            this.panelImageRezize.ResumeLayout(false);
            this.panelImageRezize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeepAsapectRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupResizeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtALTText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelShadow)).EndInit();
            this.panelShadow.ResumeLayout(false);
            this.panelShadow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShadowOpacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddShadow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFlip)).EndInit();
            this.panelControlFlip.ResumeLayout(false);
            this.panelControlFlip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotateAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRotateAndFlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImageLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripImport;
        private System.Windows.Forms.ToolStripMenuItem fromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromUrlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromClipboardToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelImageRezize;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.PanelControl panelShadow;
        private DevExpress.XtraEditors.RadioGroup radioGroupResizeMode;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit checkEditKeepAsapectRatio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblOriginaleSize;
        private System.Windows.Forms.Label lblFinaleSize;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit chkAddShadow;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.SpinEdit txtShadowAngle;
        private DevExpress.XtraEditors.SpinEdit txtShadowOpacity;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.CheckEdit chkResize;
        private DevExpress.XtraEditors.CheckEdit chkLinkTo;

        private DevExpress.XtraEditors.SpinEdit textBoxHeight;
        private DevExpress.XtraEditors.SpinEdit textBoxWidth;
        public DevExpress.XtraEditors.TextEdit txtImageUrl;
        private DevExpress.XtraEditors.PanelControl panelControlFlip;
        private DevExpress.XtraEditors.CheckEdit checkEditRotateAndFlip;
        private DevExpress.XtraEditors.RadioGroup radioGroupFlip;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit txtRotateAngle;
        private DevExpress.XtraEditors.SpinEdit txtShadowDistance;

        public DevExpress.XtraEditors.ComboBoxEdit alignmentType;
        public DevExpress.XtraEditors.TextEdit txtBorderThickness;
        public DevExpress.XtraEditors.TextEdit txtRigh;
        public DevExpress.XtraEditors.TextEdit txtLeft;
        public DevExpress.XtraEditors.TextEdit txtALTText;
        public DevExpress.XtraEditors.PictureEdit pictureBox;
        public DevExpress.XtraEditors.ButtonEdit txtLinkTo;
        public System.Windows.Forms.Label pxWidthLabel;
        public System.Windows.Forms.Label pxHeightLabel;
        private DevExpress.XtraEditors.SimpleButton btnCrop;
        private DevExpress.XtraEditors.RadioGroup radioGroupImageLocation;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        public DevExpress.XtraEditors.TextEdit txtBottom;
        public DevExpress.XtraEditors.TextEdit txtTop;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        public DevExpress.XtraEditors.TextEdit txtClass;

    }
}
