/*
 * A settings panel for a contact form: it shows field check boxes and text edits, and keeps the
 * form's labels, theme, notification email and SMTP settings in public fields. The second
 * constructor fills those fields once from its arguments. Clicking the edit link opens
 * dlgEmailFieldLabel with the current values. On OK, the handler copies the dialog's values back,
 * then refills an empty subject or message from a new ProjectFile.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace WebElement
{
	/// <summary>
	/// Holds the contact form settings in public fields, which the host reads directly.
	/// </summary>
	public class userControlContactUs : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// This is the only control here with an event handler, wired to linkLabelEdit_LinkClicked
		/// in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabelEdit;
		/// <summary>
		/// The six check edits are public and built only from resources; nothing in this class
		/// reads or sets their state.
		/// </summary>
		public DevExpress.XtraEditors.CheckEdit checkEditOrganization;
		public DevExpress.XtraEditors.CheckEdit checkEditComment;
		public DevExpress.XtraEditors.CheckEdit checkEditPhone;
		public DevExpress.XtraEditors.CheckEdit checkEditEmail;
		public DevExpress.XtraEditors.CheckEdit checkEditLastName;
		public DevExpress.XtraEditors.CheckEdit checkEditFirstName;
		/// <summary>
		/// The settings fields are written in only two places: the second constructor and the OK
		/// branch of the link handler.
		/// </summary>
		public string firstNameLabel;
		public string emailThankYou;
		public string emailSubject;
		public string emailNotificationMessage;
		public string emailSMTPServerUserName;
		public string emailSMTPServerPass;
		public string lastNameLabel;
		public string companyLabel;
		public string emailLabel;
		public string commentLabel;
		public string phoneLabel;
		/// <summary>
		/// formTheme, emailScriptFormat, emailComponent and emailServerPHPVersion hold positions
		/// taken from the dialog's SelectedIndex, so their meaning follows the item order of that
		/// dialog's lists.
		/// </summary>
		public int formTheme;
		public int emailScriptFormat;
		public int emailComponent;
		public string emailSMTPServerAddress;
		public int emailServerPHPVersion;
		public bool emailSMTPServerRequireAuth;
		public string emailThankYouTitle;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// These two text edits are public and take every property from resources; no code here
		/// reads their text.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtSubmitButtonText;
		public DevExpress.XtraEditors.TextEdit textEdit5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public userControlContactUs()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This constructor sets none of the settings fields, so they stay null or 0. The edit
			// link, which would pass them to the dialog, is hidden.
			linkLabelEdit.Visible=false;
		}

		/// <summary>
		/// The ref arguments are only read here. Later edits change these fields, never the
		/// caller's variables, so the host has to read the public fields back.
		/// </summary>
		public userControlContactUs(
			ref string firstNameLabel,
			ref string lastNameLabel,
			ref string companyLabel,
			ref string emailLabel,
			ref string commentLabel,
			ref string phoneLabel,
			ref int formTheme,
			ref string emailSubject,
			ref string emailNotificationMessage,
			ref string emailThankYou,
			ref int emailScriptFormat,
			ref int emailComponent,
			ref string emailSMTPServerAddress,
			ref string emailSMTPServerUserName,
			ref string emailSMTPServerPass,
			ref bool emailSMTPServerRequireAuth,
			ref int emailServerPHPVersion,
			ref string emailThankYouTitle)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// The constructor and the dialog call both take the same eighteen settings in the same
			// order, so a setting added to one must be added to the other.
			this.firstNameLabel=firstNameLabel;
			this.lastNameLabel=lastNameLabel;
			this.companyLabel=companyLabel;
			this.emailLabel=emailLabel;
			this.commentLabel=commentLabel;
			this.phoneLabel=phoneLabel;
			this.formTheme=formTheme;
			this.emailSubject=emailSubject;
			this.emailNotificationMessage=emailNotificationMessage;
			this.emailThankYou=emailThankYou;
			this.emailScriptFormat=emailScriptFormat;
			this.emailComponent=emailComponent;
			this.emailSMTPServerAddress=emailSMTPServerAddress;
			this.emailSMTPServerUserName=emailSMTPServerUserName;
			this.emailSMTPServerPass=emailSMTPServerPass;
			this.emailSMTPServerRequireAuth=emailSMTPServerRequireAuth;
			this.emailServerPHPVersion=emailServerPHPVersion;
			this.emailThankYouTitle=emailThankYouTitle;
		
		}
		/// <summary>
		/// This handler can only be reached through the link, and the parameterless constructor
		/// hides the link.
		/// </summary>
		private void linkLabelEdit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dialog starts from the current field values and is disposed once they have been
			// read back.
			using (dlgEmailFieldLabel frm=new dlgEmailFieldLabel(firstNameLabel,
				lastNameLabel,
				companyLabel,
				emailLabel,
				commentLabel,
				phoneLabel,
				formTheme,
				emailSubject,
				emailNotificationMessage,
				emailThankYou,
				emailScriptFormat,
				emailComponent,
				emailSMTPServerAddress,
				emailSMTPServerUserName,
				emailSMTPServerPass,
				emailSMTPServerRequireAuth,
				emailServerPHPVersion,
				emailThankYouTitle))
			{
				// Only OK applies the dialog. Cancel leaves every field as it was.
				if (frm.ShowDialog()==DialogResult.OK)
				{
					
					// Field labels are trimmed. Subject, message, thank-you text and SMTP settings
					// are stored exactly as typed, so a password keeps any spaces.
					firstNameLabel=frm.txtFirstName.Text.Trim();
					lastNameLabel=frm.txtLastName.Text.Trim();
					commentLabel=frm.txtComment.Text.Trim();
					companyLabel=frm.txtCompany.Text.Trim();
					emailLabel=frm.txtEmail.Text.Trim();
					phoneLabel=frm.txtPhone.Text.Trim();
					// The index is stored as returned, with no range check against the list.
					formTheme=frm.cbFormTheme.SelectedIndex;
					emailSubject=frm.txtNotificationSubject.Text;
					emailNotificationMessage=frm.txtNotificationMessage.Text;
					emailThankYou=frm.txtThankYouMessage.Text;
					emailScriptFormat=frm.cbScriptFormat.SelectedIndex;
					emailComponent=frm.cbWindowsEmailComponent.SelectedIndex;
					emailSMTPServerAddress=frm.txtSMTPServerAddress.Text;
					emailSMTPServerUserName=frm.txtSMTPServerUserName.Text;
					emailSMTPServerPass=frm.txtSMTPServerPass.Text;
					// The password is stored whether or not this box is checked.
					emailSMTPServerRequireAuth=frm.checkEditSMTPServerRequiredAuthentication.Checked;
					emailServerPHPVersion=frm.cbPHPVersion.SelectedIndex;
					emailThankYouTitle=frm.txtMessageSentPageTitle.Text;

					// This runs after every dialog value is stored, so an empty or null message
					// becomes the project default. A message of only spaces is kept as entered.
					if (string.IsNullOrEmpty(emailNotificationMessage))
					{
						// A new ProjectFile is created only to read its default; dropping pf right
						// away keeps nothing alive past this block. For example, a message left as
						// "" becomes pf.EmailNotificationMessage.
						ProjectFile pf=new ProjectFile();
						emailNotificationMessage=pf.EmailNotificationMessage;
						pf=null;
					}

					// The subject gets the same fallback. The other texts, such as the thank-you
					// message and the SMTP settings, may stay empty.
					if (string.IsNullOrEmpty(emailSubject))
					{
						// A subject of "" takes pf.EmailSubject, while a subject of "Hi" is kept.
						ProjectFile pf=new ProjectFile();
						emailSubject=pf.EmailSubject;
						pf=null;
					}

				}

			}

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, as during finalization, the owned components are left
			// alone, because they may already have been finalized.
			if( disposing )
			{
				if(components != null)
				{
					// InitializeComponent here never assigns components, so the null check above
					// is what stops this line from throwing.
					components.Dispose();
				}
			}
			// The base cleanup runs whether or not disposing is set.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userControlContactUs));
			this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
			this.checkEditOrganization = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditComment = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditPhone = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditEmail = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditLastName = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFirstName = new DevExpress.XtraEditors.CheckEdit();
			this.txtSubmitButtonText = new DevExpress.XtraEditors.TextEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOrganization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFirstName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubmitButtonText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabelEdit
			// 
			resources.ApplyResources(this.linkLabelEdit, "linkLabelEdit");
			this.linkLabelEdit.Name = "linkLabelEdit";
			this.linkLabelEdit.TabStop = true;
			this.linkLabelEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEdit_LinkClicked);
			// 
			// checkEditOrganization
			// 
			resources.ApplyResources(this.checkEditOrganization, "checkEditOrganization");
			this.checkEditOrganization.Name = "checkEditOrganization";
			this.checkEditOrganization.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditOrganization.Properties.AccessibleDescription")));
			this.checkEditOrganization.Properties.AccessibleName = ((string)(resources.GetObject("checkEditOrganization.Properties.AccessibleName")));
			this.checkEditOrganization.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOrganization.Properties.AutoHeight")));
			this.checkEditOrganization.Properties.Caption = ((string)(resources.GetObject("checkEditOrganization.Properties.Caption")));
			this.checkEditOrganization.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditOrganization.Properties.DisplayValueChecked")));
			this.checkEditOrganization.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditOrganization.Properties.DisplayValueGrayed")));
			this.checkEditOrganization.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditOrganization.Properties.DisplayValueUnchecked")));
			// 
			// checkEditComment
			// 
			resources.ApplyResources(this.checkEditComment, "checkEditComment");
			this.checkEditComment.Name = "checkEditComment";
			this.checkEditComment.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditComment.Properties.AccessibleDescription")));
			this.checkEditComment.Properties.AccessibleName = ((string)(resources.GetObject("checkEditComment.Properties.AccessibleName")));
			this.checkEditComment.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditComment.Properties.AutoHeight")));
			this.checkEditComment.Properties.Caption = ((string)(resources.GetObject("checkEditComment.Properties.Caption")));
			this.checkEditComment.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditComment.Properties.DisplayValueChecked")));
			this.checkEditComment.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditComment.Properties.DisplayValueGrayed")));
			this.checkEditComment.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditComment.Properties.DisplayValueUnchecked")));
			// 
			// checkEditPhone
			// 
			resources.ApplyResources(this.checkEditPhone, "checkEditPhone");
			this.checkEditPhone.Name = "checkEditPhone";
			this.checkEditPhone.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditPhone.Properties.AccessibleDescription")));
			this.checkEditPhone.Properties.AccessibleName = ((string)(resources.GetObject("checkEditPhone.Properties.AccessibleName")));
			this.checkEditPhone.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditPhone.Properties.AutoHeight")));
			this.checkEditPhone.Properties.Caption = ((string)(resources.GetObject("checkEditPhone.Properties.Caption")));
			this.checkEditPhone.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditPhone.Properties.DisplayValueChecked")));
			this.checkEditPhone.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditPhone.Properties.DisplayValueGrayed")));
			this.checkEditPhone.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditPhone.Properties.DisplayValueUnchecked")));
			// 
			// checkEditEmail
			// 
			resources.ApplyResources(this.checkEditEmail, "checkEditEmail");
			this.checkEditEmail.Name = "checkEditEmail";
			this.checkEditEmail.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditEmail.Properties.AccessibleDescription")));
			this.checkEditEmail.Properties.AccessibleName = ((string)(resources.GetObject("checkEditEmail.Properties.AccessibleName")));
			this.checkEditEmail.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEmail.Properties.AutoHeight")));
			this.checkEditEmail.Properties.Caption = ((string)(resources.GetObject("checkEditEmail.Properties.Caption")));
			this.checkEditEmail.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditEmail.Properties.DisplayValueChecked")));
			this.checkEditEmail.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditEmail.Properties.DisplayValueGrayed")));
			this.checkEditEmail.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditEmail.Properties.DisplayValueUnchecked")));
			// 
			// checkEditLastName
			// 
			resources.ApplyResources(this.checkEditLastName, "checkEditLastName");
			this.checkEditLastName.Name = "checkEditLastName";
			this.checkEditLastName.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditLastName.Properties.AccessibleDescription")));
			this.checkEditLastName.Properties.AccessibleName = ((string)(resources.GetObject("checkEditLastName.Properties.AccessibleName")));
			this.checkEditLastName.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditLastName.Properties.AutoHeight")));
			this.checkEditLastName.Properties.Caption = ((string)(resources.GetObject("checkEditLastName.Properties.Caption")));
			this.checkEditLastName.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditLastName.Properties.DisplayValueChecked")));
			this.checkEditLastName.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditLastName.Properties.DisplayValueGrayed")));
			this.checkEditLastName.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditLastName.Properties.DisplayValueUnchecked")));
			// 
			// checkEditFirstName
			// 
			resources.ApplyResources(this.checkEditFirstName, "checkEditFirstName");
			this.checkEditFirstName.Name = "checkEditFirstName";
			this.checkEditFirstName.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditFirstName.Properties.AccessibleDescription")));
			this.checkEditFirstName.Properties.AccessibleName = ((string)(resources.GetObject("checkEditFirstName.Properties.AccessibleName")));
			this.checkEditFirstName.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditFirstName.Properties.AutoHeight")));
			this.checkEditFirstName.Properties.Caption = ((string)(resources.GetObject("checkEditFirstName.Properties.Caption")));
			this.checkEditFirstName.Properties.DisplayValueChecked = ((string)(resources.GetObject("checkEditFirstName.Properties.DisplayValueChecked")));
			this.checkEditFirstName.Properties.DisplayValueGrayed = ((string)(resources.GetObject("checkEditFirstName.Properties.DisplayValueGrayed")));
			this.checkEditFirstName.Properties.DisplayValueUnchecked = ((string)(resources.GetObject("checkEditFirstName.Properties.DisplayValueUnchecked")));
			// 
			// txtSubmitButtonText
			// 
			resources.ApplyResources(this.txtSubmitButtonText, "txtSubmitButtonText");
			this.txtSubmitButtonText.Name = "txtSubmitButtonText";
			this.txtSubmitButtonText.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSubmitButtonText.Properties.AccessibleDescription")));
			this.txtSubmitButtonText.Properties.AccessibleName = ((string)(resources.GetObject("txtSubmitButtonText.Properties.AccessibleName")));
			this.txtSubmitButtonText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSubmitButtonText.Properties.Appearance.Font")));
			this.txtSubmitButtonText.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSubmitButtonText.Properties.Appearance.GradientMode")));
			this.txtSubmitButtonText.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSubmitButtonText.Properties.Appearance.Image")));
			this.txtSubmitButtonText.Properties.Appearance.Options.UseFont = true;
			this.txtSubmitButtonText.Properties.AutoHeight = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.AutoHeight")));
			this.txtSubmitButtonText.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSubmitButtonText.Properties.Mask.AutoComplete")));
			this.txtSubmitButtonText.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.Mask.BeepOnError")));
			this.txtSubmitButtonText.Properties.Mask.EditMask = ((string)(resources.GetObject("txtSubmitButtonText.Properties.Mask.EditMask")));
			this.txtSubmitButtonText.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.Mask.IgnoreMaskBlank")));
			this.txtSubmitButtonText.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSubmitButtonText.Properties.Mask.MaskType")));
			this.txtSubmitButtonText.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSubmitButtonText.Properties.Mask.PlaceHolder")));
			this.txtSubmitButtonText.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.Mask.SaveLiteral")));
			this.txtSubmitButtonText.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.Mask.ShowPlaceHolders")));
			this.txtSubmitButtonText.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtSubmitButtonText.Properties.NullValuePrompt = ((string)(resources.GetObject("txtSubmitButtonText.Properties.NullValuePrompt")));
			this.txtSubmitButtonText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSubmitButtonText.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// textEdit5
			// 
			resources.ApplyResources(this.textEdit5, "textEdit5");
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Properties.AccessibleDescription = ((string)(resources.GetObject("textEdit5.Properties.AccessibleDescription")));
			this.textEdit5.Properties.AccessibleName = ((string)(resources.GetObject("textEdit5.Properties.AccessibleName")));
			this.textEdit5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEdit5.Properties.Appearance.Font")));
			this.textEdit5.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("textEdit5.Properties.Appearance.GradientMode")));
			this.textEdit5.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("textEdit5.Properties.Appearance.Image")));
			this.textEdit5.Properties.Appearance.Options.UseFont = true;
			this.textEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit5.Properties.AutoHeight")));
			this.textEdit5.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit5.Properties.Mask.AutoComplete")));
			this.textEdit5.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit5.Properties.Mask.BeepOnError")));
			this.textEdit5.Properties.Mask.EditMask = ((string)(resources.GetObject("textEdit5.Properties.Mask.EditMask")));
			this.textEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit5.Properties.Mask.IgnoreMaskBlank")));
			this.textEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit5.Properties.Mask.MaskType")));
			this.textEdit5.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit5.Properties.Mask.PlaceHolder")));
			this.textEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit5.Properties.Mask.SaveLiteral")));
			this.textEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit5.Properties.Mask.ShowPlaceHolders")));
			this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit5.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEdit5.Properties.NullValuePrompt = ((string)(resources.GetObject("textEdit5.Properties.NullValuePrompt")));
			this.textEdit5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit5.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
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
			// userControlContactUs
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelEdit);
			this.Controls.Add(this.checkEditOrganization);
			this.Controls.Add(this.checkEditComment);
			this.Controls.Add(this.checkEditPhone);
			this.Controls.Add(this.checkEditEmail);
			this.Controls.Add(this.checkEditLastName);
			this.Controls.Add(this.checkEditFirstName);
			this.Controls.Add(this.txtSubmitButtonText);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.textEdit5);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Name = "userControlContactUs";
			((System.ComponentModel.ISupportInitialize)(this.checkEditOrganization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLastName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFirstName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubmitButtonText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
