/*
 * Dialog that shows the given anchor entries and lets the user remove them one by one, collecting
 * each removed entry in the public deletedAnchors list. It also exposes a public bookmark-name
 * text box. Pressing btnCancel closes the dialog with OK, while simpleButton2 closes it with
 * Cancel through its preset DialogResult.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace HTMLWYSIWYG
{
    public class dlgAnchors : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Its DialogResult is set to Cancel in InitializeComponent, so a click closes the modal
        /// dialog without a handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnClearSelectedAnchor;
        public DevExpress.XtraEditors.TextEdit txtBookMarkName;

        /// <summary>
        /// Adds each item of anchorsList as given; a null list leaves the box empty.
        /// </summary>
        public dlgAnchors(ArrayList  anchorsList)
        {
            InitializeComponent();

            if (anchorsList != null)
            {
                foreach (Object o in anchorsList)
                {
                    listBoxControl1.Items.Add(o);
                }
            }
        }
        public ArrayList deletedAnchors = new ArrayList();
        /// <summary>
        /// Records the list's selected value as deleted, then removes that same value from the
        /// visible items.
        /// </summary>
        private void btnClearSelectedAnchor_Click(object sender, EventArgs e)
        {
            deletedAnchors.Add( listBoxControl1.SelectedValue );
            listBoxControl1.Items.Remove(listBoxControl1.SelectedValue);
        }

        /// <summary>
        /// Removes the first deletedAnchors entry equal to the typed bookmark name, then closes
        /// with OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            deletedAnchors.IndexOf(txtBookMarkName.Text);
            deletedAnchors.Remove(txtBookMarkName.Text);
            DialogResult = DialogResult.OK;

            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAnchors));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.txtBookMarkName = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSelectedAnchor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookMarkName.Properties)).BeginInit();
            this.SuspendLayout();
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
            // listBoxControl1
            // 
            resources.ApplyResources(this.listBoxControl1, "listBoxControl1");
            this.listBoxControl1.Name = "listBoxControl1";
            // 
            // txtBookMarkName
            // 
            resources.ApplyResources(this.txtBookMarkName, "txtBookMarkName");
            this.txtBookMarkName.Name = "txtBookMarkName";
            this.txtBookMarkName.Properties.AccessibleDescription = resources.GetString("txtBookMarkName.Properties.AccessibleDescription");
            this.txtBookMarkName.Properties.AccessibleName = resources.GetString("txtBookMarkName.Properties.AccessibleName");
            this.txtBookMarkName.Properties.AutoHeight = ((bool)(resources.GetObject("txtBookMarkName.Properties.AutoHeight")));
            this.txtBookMarkName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBookMarkName.Properties.Mask.AutoComplete")));
            this.txtBookMarkName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBookMarkName.Properties.Mask.BeepOnError")));
            this.txtBookMarkName.Properties.Mask.EditMask = resources.GetString("txtBookMarkName.Properties.Mask.EditMask");
            this.txtBookMarkName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBookMarkName.Properties.Mask.IgnoreMaskBlank")));
            this.txtBookMarkName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBookMarkName.Properties.Mask.MaskType")));
            this.txtBookMarkName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBookMarkName.Properties.Mask.PlaceHolder")));
            this.txtBookMarkName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBookMarkName.Properties.Mask.SaveLiteral")));
            this.txtBookMarkName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBookMarkName.Properties.Mask.ShowPlaceHolders")));
            this.txtBookMarkName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBookMarkName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBookMarkName.Properties.NullValuePrompt = resources.GetString("txtBookMarkName.Properties.NullValuePrompt");
            this.txtBookMarkName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBookMarkName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // btnClearSelectedAnchor
            // 
            resources.ApplyResources(this.btnClearSelectedAnchor, "btnClearSelectedAnchor");
            this.btnClearSelectedAnchor.Name = "btnClearSelectedAnchor";
            this.btnClearSelectedAnchor.Click += new System.EventHandler(this.btnClearSelectedAnchor_Click);
            // 
            // dlgAnchors
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClearSelectedAnchor);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtBookMarkName);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAnchors";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookMarkName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
