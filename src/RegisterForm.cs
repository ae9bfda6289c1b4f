/*
 * Registration dialog: a read-only message sits above three links. One opens the ordering address
 * read from app settings, one shows a nested code-entry dialog and closes this form with OK only
 * if that dialog returned OK, and one closes with Cancel. On load, an existing registration swaps
 * in a different message and relabels the Cancel link.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;

namespace RhythmRascal
{
	public partial class RegisterForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpRegistration;
		private System.Windows.Forms.RichTextBox rtbMessage;
		private System.Windows.Forms.LinkLabel llbOrderingInformation;
		private System.Windows.Forms.LinkLabel llbEnterRegistrationCode;
		private System.Windows.Forms.LinkLabel llbContinueUnregistered;
		private System.ComponentModel.Container components = null;

		public RegisterForm()
		{
			InitializeComponent();
			FormUtil.SetFlatStyleSystem( this );
		}

		private void llbOrderingInformation_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The indexer yields null when the OrderingURL key is missing, which sends control to
			// the error message.
			string orderingURL = ConfigurationManager.AppSettings[ "OrderingURL" ];

			if ( orderingURL != null )
			{
				FormUtil.RunSystemCommand( orderingURL );
			}
			else
			{
				FormUtil.ShowError( "URL not available." );
			}
		}

		private void llbEnterRegistrationCode_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			EnterRegistrationForm form = new EnterRegistrationForm();
			if ( form.ShowDialog() == DialogResult.OK )
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void llbContinueUnregistered_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void RegisterForm_Load(object sender, System.EventArgs e)
		{
			RhythmRascal.Data.UserRegistration reg = new RhythmRascal.Data.UserRegistration();
			// Runs before the form appears, so the registered-user text replaces the designer's
			// default message.
			if ( reg.IsRegistered )
			{
				rtbMessage.Text = "This application has already been registered." + Environment.NewLine +
					"You can keep your current registration, or enter a new one below.";
				llbContinueUnregistered.Text = "Keep current registration";
			}
		}
	}
}
