/*
 * A fixed-border dialog that collects a search string, a replacement string and three check box
 * choices, with layout and captions loaded from its resource file. One button carries
 * DialogResult.OK and the other Cancel, so clicking either closes a modal showing. Callers read
 * the public editors afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WebElement
{
    public class dlgSearchReplaceString : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtSearch;
        public TextEdit txtreplaceBy;
        private LabelControl labelControl3;
        public CheckEdit checkEditTitle;
        public CheckEdit checkEditSmall;
        public CheckEdit checkEditBig;

        /// <summary>
        /// Only an explicit dispose releases the designer container, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSearchReplaceString));
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            txtSearch = new DevExpress.XtraEditors.TextEdit();
            txtreplaceBy = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            checkEditTitle = new CheckEdit();
            checkEditSmall = new DevExpress.XtraEditors.CheckEdit();
            checkEditBig = new DevExpress.XtraEditors.CheckEdit();
            labelControl3 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtreplaceBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditSmall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditBig.Properties)).BeginInit();
            SuspendLayout();
            // 
            // simpleButton1
            // 
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton1.Name = "simpleButton1";
            // 
            // simpleButton2
            // 
            resources.ApplyResources(simpleButton2, "simpleButton2");
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButton2.Name = "simpleButton2";
            // 
            // txtSearch
            // 
            resources.ApplyResources(txtSearch, "txtSearch");
            txtSearch.Name = "txtSearch";
            txtSearch.Properties.AccessibleDescription = (string)(resources.GetObject("txtSearch.Properties.AccessibleDescription"));
            txtSearch.Properties.AccessibleName = (string)(resources.GetObject("txtSearch.Properties.AccessibleName"));
            txtSearch.Properties.AutoHeight = (bool)(resources.GetObject("txtSearch.Properties.AutoHeight"));
            txtSearch.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSearch.Properties.Mask.AutoComplete")));
            txtSearch.Properties.Mask.BeepOnError = (bool)(resources.GetObject("txtSearch.Properties.Mask.BeepOnError"));
            txtSearch.Properties.Mask.EditMask = resources.GetString("txtSearch.Properties.Mask.EditMask");
            txtSearch.Properties.Mask.IgnoreMaskBlank = (bool)(resources.GetObject("txtSearch.Properties.Mask.IgnoreMaskBlank"));
            txtSearch.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSearch.Properties.Mask.MaskType")));
            txtSearch.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSearch.Properties.Mask.PlaceHolder")));
            txtSearch.Properties.Mask.SaveLiteral = (bool)(resources.GetObject("txtSearch.Properties.Mask.SaveLiteral"));
            txtSearch.Properties.Mask.ShowPlaceHolders = (bool)(resources.GetObject("txtSearch.Properties.Mask.ShowPlaceHolders"));
            txtSearch.Properties.Mask.UseMaskAsDisplayFormat = (bool)(resources.GetObject("txtSearch.Properties.Mask.UseMaskAsDisplayFormat"));
            txtSearch.Properties.NullValuePrompt = resources.GetString("txtSearch.Properties.NullValuePrompt");
            txtSearch.Properties.NullValuePromptShowForEmptyValue = (bool)(resources.GetObject("txtSearch.Properties.NullValuePromptShowForEmptyValue"));
            // 
            // txtreplaceBy
            // 
            resources.ApplyResources(txtreplaceBy, "txtreplaceBy");
            txtreplaceBy.Name = "txtreplaceBy";
            txtreplaceBy.Properties.AccessibleDescription = (string)(resources.GetObject("txtreplaceBy.Properties.AccessibleDescription"));
            txtreplaceBy.Properties.AccessibleName = (string)(resources.GetObject("txtreplaceBy.Properties.AccessibleName"));
            txtreplaceBy.Properties.AutoHeight = (bool)(resources.GetObject("txtreplaceBy.Properties.AutoHeight"));
            txtreplaceBy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtreplaceBy.Properties.Mask.AutoComplete")));
            txtreplaceBy.Properties.Mask.BeepOnError = (bool)(resources.GetObject("txtreplaceBy.Properties.Mask.BeepOnError"));
            txtreplaceBy.Properties.Mask.EditMask = resources.GetString("txtreplaceBy.Properties.Mask.EditMask");
            txtreplaceBy.Properties.Mask.IgnoreMaskBlank = (bool)(resources.GetObject("txtreplaceBy.Properties.Mask.IgnoreMaskBlank"));
            txtreplaceBy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtreplaceBy.Properties.Mask.MaskType")));
            txtreplaceBy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtreplaceBy.Properties.Mask.PlaceHolder")));
            txtreplaceBy.Properties.Mask.SaveLiteral = (bool)(resources.GetObject("txtreplaceBy.Properties.Mask.SaveLiteral"));
            txtreplaceBy.Properties.Mask.ShowPlaceHolders = (bool)(resources.GetObject("txtreplaceBy.Properties.Mask.ShowPlaceHolders"));
            txtreplaceBy.Properties.Mask.UseMaskAsDisplayFormat = (bool)(resources.GetObject("txtreplaceBy.Properties.Mask.UseMaskAsDisplayFormat"));
            txtreplaceBy.Properties.NullValuePrompt = resources.GetString("txtreplaceBy.Properties.NullValuePrompt");
            txtreplaceBy.Properties.NullValuePromptShowForEmptyValue = (bool)(resources.GetObject("txtreplaceBy.Properties.NullValuePromptShowForEmptyValue"));
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // checkEditTitle
            // 
            resources.ApplyResources(checkEditTitle, "checkEditTitle");
            checkEditTitle.Name = "checkEditTitle";
            checkEditTitle.Properties.AccessibleDescription = (string)(resources.GetObject("checkEditTitle.Properties.AccessibleDescription"));
            checkEditTitle.Properties.AccessibleName = (string)(resources.GetObject("checkEditTitle.Properties.AccessibleName"));
            checkEditTitle.Properties.AutoHeight = (bool)(resources.GetObject("checkEditTitle.Properties.AutoHeight"));
            checkEditTitle.Properties.Caption = resources.GetString("checkEditTitle.Properties.Caption");
            checkEditTitle.Properties.DisplayValueChecked = resources.GetString("checkEditTitle.Properties.DisplayValueChecked");
            checkEditTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditTitle.Properties.DisplayValueGrayed");
            checkEditTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditTitle.Properties.DisplayValueUnchecked");
            // 
            // checkEditSmall
            // 
            resources.ApplyResources(checkEditSmall, "checkEditSmall");
            checkEditSmall.Name = "checkEditSmall";
            checkEditSmall.Properties.AccessibleDescription = (string)(resources.GetObject("checkEditSmall.Properties.AccessibleDescription"));
            checkEditSmall.Properties.AccessibleName = (string)(resources.GetObject("checkEditSmall.Properties.AccessibleName"));
            checkEditSmall.Properties.AutoHeight = (bool)(resources.GetObject("checkEditSmall.Properties.AutoHeight"));
            checkEditSmall.Properties.Caption = resources.GetString("checkEditSmall.Properties.Caption");
            checkEditSmall.Properties.DisplayValueChecked = resources.GetString("checkEditSmall.Properties.DisplayValueChecked");
            checkEditSmall.Properties.DisplayValueGrayed = resources.GetString("checkEditSmall.Properties.DisplayValueGrayed");
            checkEditSmall.Properties.DisplayValueUnchecked = resources.GetString("checkEditSmall.Properties.DisplayValueUnchecked");
            // 
            // checkEditBig
            // 
            resources.ApplyResources(checkEditBig, "checkEditBig");
            checkEditBig.Name = "checkEditBig";
            checkEditBig.Properties.AccessibleDescription = (string)(resources.GetObject("checkEditBig.Properties.AccessibleDescription"));
            checkEditBig.Properties.AccessibleName = (string)(resources.GetObject("checkEditBig.Properties.AccessibleName"));
            checkEditBig.Properties.AutoHeight = (bool)(resources.GetObject("checkEditBig.Properties.AutoHeight"));
            checkEditBig.Properties.Caption = resources.GetString("checkEditBig.Properties.Caption");
            checkEditBig.Properties.DisplayValueChecked = resources.GetString("checkEditBig.Properties.DisplayValueChecked");
            checkEditBig.Properties.DisplayValueGrayed = resources.GetString("checkEditBig.Properties.DisplayValueGrayed");
            checkEditBig.Properties.DisplayValueUnchecked = resources.GetString("checkEditBig.Properties.DisplayValueUnchecked");
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.LineVisible = true;
            labelControl3.Name = "labelControl3";
            labelControl3.ShowLineShadow = false;
            // 
            // dlgSearchReplaceString
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControl3);
            Controls.Add(checkEditBig);
            Controls.Add(checkEditSmall);
            Controls.Add(checkEditTitle);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtreplaceBy);
            Controls.Add(txtSearch);
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgSearchReplaceString";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtreplaceBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditSmall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditBig.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        public dlgSearchReplaceString()
        {
            InitializeComponent();
        }
    }
}
