using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WebElement
{
    /// <summary>
    /// The contact form's field labels and e-mail settings. It starts from the values given; the
    /// caller reads the editors back after OK.
    /// </summary>
    public class dlgEmailFieldLabel : DevExpress.XtraEditors.XtraForm
    {
        public TextEdit txtFirstName;
        public TextEdit txtLastName;
        public TextEdit txtCompany;
        public TextEdit txtEmail;
        public TextEdit txtComment;
        public TextEdit txtPhone;
        public ComboBoxEdit cbFormTheme;
        public TextEdit txtNotificationSubject;
        public MemoEdit txtNotificationMessage;
        public TextEdit txtMessageSentPageTitle;
        public MemoEdit txtThankYouMessage;
        public ComboBoxEdit cbScriptFormat;
        public ComboBoxEdit cbWindowsEmailComponent;
        public ComboBoxEdit cbPHPVersion;
        public TextEdit txtSMTPServerAddress;
        public TextEdit txtSMTPServerUserName;
        public TextEdit txtSMTPServerPass;
        public CheckEdit checkEditSMTPServerRequiredAuthentication;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// formTheme, scriptFormat, emailComponent and phpVersion are list indexes: 0 to 4, 0 to 2,
        /// 0 to 3 and 0 to 1, in the order InitializeComponent adds the items.
        /// </summary>
        public dlgEmailFieldLabel(string firstName, string lastName, string company, string email, string comment, string phone,
            int formTheme, string subject, string notificationMessage, string thankYou, int scriptFormat, int emailComponent,
            string smtpAddress, string smtpUser, string smtpPass, bool smtpRequireAuth, int phpVersion, string thankYouTitle)
        {
            // This must run first because it creates the editors filled below.
            InitializeComponent();
            txtFirstName.Text = firstName;
            txtLastName.Text = lastName;
            txtCompany.Text = company;
            txtEmail.Text = email;
            txtComment.Text = comment;
            txtPhone.Text = phone;
            cbFormTheme.SelectedIndex = formTheme;
            txtNotificationSubject.Text = subject;
            txtNotificationMessage.Text = notificationMessage;
            txtThankYouMessage.Text = thankYou;
            cbScriptFormat.SelectedIndex = scriptFormat;
            cbWindowsEmailComponent.SelectedIndex = emailComponent;
            txtSMTPServerAddress.Text = smtpAddress;
            txtSMTPServerUserName.Text = smtpUser;
            txtSMTPServerPass.Text = smtpPass;
            checkEditSMTPServerRequiredAuthentication.Checked = smtpRequireAuth;
            cbPHPVersion.SelectedIndex = phpVersion;
            txtMessageSentPageTitle.Text = thankYouTitle;
        }

        /// <summary>
        /// The label takes 150 pixels and sits 3 lower to line up with the editor's text. The
        /// editor starts at x + 152 and is 220 wide, so from x 8 it spans 160 to 380, clear of the
        /// right column at 392.
        /// </summary>
        private T AddRow<T>(T edit, int x, int y, int height, string caption, string name) where T : Control
        {
            Label label = new Label();
            label.SetBounds(x, y + 3, 150, 17);
            label.Text = caption;
            edit.SetBounds(x + 152, y, 220, height);
            edit.Name = name;
            this.Controls.Add(label);
            this.Controls.Add(edit);
            return edit;
        }

        private ComboBoxEdit List(string[] items)
        {
            ComboBoxEdit combo = new ComboBoxEdit();
            // The user can only pick a list item, not type free text.
            combo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            combo.Properties.Items.AddRange(items);
            return combo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtFirstName = AddRow(new TextEdit(), 8, 10, 20, "First name label:", "txtFirstName");
            this.txtLastName = AddRow(new TextEdit(), 8, 36, 20, "Last name label:", "txtLastName");
            this.txtCompany = AddRow(new TextEdit(), 8, 62, 20, "Organization label:", "txtCompany");
            this.txtEmail = AddRow(new TextEdit(), 8, 88, 20, "E-mail label:", "txtEmail");
            this.txtPhone = AddRow(new TextEdit(), 8, 114, 20, "Phone label:", "txtPhone");
            this.txtComment = AddRow(new TextEdit(), 8, 140, 20, "Comment label:", "txtComment");
            this.cbFormTheme = AddRow(List(new[] { "Theme A", "Theme B", "Theme C", "Theme D", "Theme E" }), 8, 166, 20, "Form theme:", "cbFormTheme");
            this.txtMessageSentPageTitle = AddRow(new TextEdit(), 8, 192, 20, "\"Message sent\" title:", "txtMessageSentPageTitle");
            this.txtThankYouMessage = AddRow(new MemoEdit(), 8, 218, 60, "Thank-you message:", "txtThankYouMessage");
            this.txtNotificationSubject = AddRow(new TextEdit(), 392, 10, 20, "E-mail subject:", "txtNotificationSubject");
            this.txtNotificationMessage = AddRow(new MemoEdit(), 392, 36, 60, "E-mail message:", "txtNotificationMessage");
            this.cbScriptFormat = AddRow(List(new[] { "PHP", "ASP", "ASP.NET" }), 392, 102, 20, "Script:", "cbScriptFormat");
            this.cbPHPVersion = AddRow(List(new[] { "PHP 5 or later", "PHP 4" }), 392, 128, 20, "PHP version:", "cbPHPVersion");
            this.cbWindowsEmailComponent = AddRow(List(new[] { "CDONTS", "CDOSYS", "ASPEmail", "System.Net.Mail" }), 392, 154, 20, "E-mail component:", "cbWindowsEmailComponent");
            this.txtSMTPServerAddress = AddRow(new TextEdit(), 392, 180, 20, "SMTP server:", "txtSMTPServerAddress");
            this.txtSMTPServerUserName = AddRow(new TextEdit(), 392, 206, 20, "SMTP user name:", "txtSMTPServerUserName");
            this.txtSMTPServerPass = AddRow(new TextEdit(), 392, 232, 20, "SMTP password:", "txtSMTPServerPass");
            this.txtSMTPServerPass.Properties.PasswordChar = '*';
            this.checkEditSMTPServerRequiredAuthentication = new CheckEdit();
            this.checkEditSMTPServerRequiredAuthentication.Name = "checkEditSMTPServerRequiredAuthentication";
            this.checkEditSMTPServerRequiredAuthentication.Properties.Caption = "The SMTP server requires authentication";
            this.checkEditSMTPServerRequiredAuthentication.SetBounds(392, 258, 380, 20);
            this.btnOK = new SimpleButton();
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(588, 292, 90, 26);
            this.btnCancel = new SimpleButton();
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.SetBounds(684, 292, 90, 26);
            this.Controls.AddRange(new Control[] { this.checkEditSMTPServerRequiredAuthentication, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(784, 328);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "dlgEmailFieldLabel";
            this.Text = "Contact form labels and e-mail";
            this.ResumeLayout(false);
        }
    }
}
