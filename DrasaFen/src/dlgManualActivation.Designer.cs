using System.Windows.Forms;

namespace DrasaFen
{
    partial class dlgManualActivation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgManualActivation));
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPCUniqueID = new System.Windows.Forms.Label();
            this.txtPCUniqueID = new System.Windows.Forms.TextBox();
            this.lblRegistrationFile = new System.Windows.Forms.Label();
            this.txtRegistrationFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblPCUniqueID
            // 
            resources.ApplyResources(this.lblPCUniqueID, "lblPCUniqueID");
            this.lblPCUniqueID.Name = "lblPCUniqueID";
            // 
            // txtPCUniqueID
            // 
            resources.ApplyResources(this.txtPCUniqueID, "txtPCUniqueID");
            this.txtPCUniqueID.Name = "txtPCUniqueID";
            this.txtPCUniqueID.ReadOnly = true;
            // 
            // lblRegistrationFile
            // 
            resources.ApplyResources(this.lblRegistrationFile, "lblRegistrationFile");
            this.lblRegistrationFile.Name = "lblRegistrationFile";
            // 
            // txtRegistrationFile
            // 
            resources.ApplyResources(this.txtRegistrationFile, "txtRegistrationFile");
            this.txtRegistrationFile.Name = "txtRegistrationFile";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // dlgManualActivation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblPCUniqueID);
            this.Controls.Add(this.txtPCUniqueID);
            this.Controls.Add(this.lblRegistrationFile);
            this.Controls.Add(this.txtRegistrationFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgManualActivation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblDescription;
        private Label lblPCUniqueID;
        private TextBox txtPCUniqueID;
        private Label lblRegistrationFile;
        private TextBox txtRegistrationFile;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
