using DevExpress.XtraEditors;

namespace DrasaFen
{
    //Shows the licence agreement that dlgRegistration asks the user to accept
    public partial class dlgLic : XtraForm
    {
        public dlgLic()
        {
            InitializeComponent();
            txtLicence.Text = Properties.Resources.LicenceAgreement;
        }
    }
}
