using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DrasaFen
{
    //Manual activation: shows the PC id to send to the vendor with the serial number, and lets the user
    //choose the registration file the vendor sends back
    public partial class dlgManualActivation : XtraForm
    {
        public dlgManualActivation(string pcUniqueID)
        {
            InitializeComponent();
            txtPCUniqueID.Text = pcUniqueID;
        }

        public string RegistrationFile
        {
            get { return txtRegistrationFile.Text; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var d = new OpenFileDialog())
            {
                d.Filter = Properties.Resources.RegistrationFileFilter;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    txtRegistrationFile.Text = d.FileName;
                }
            }
        }
    }
}
