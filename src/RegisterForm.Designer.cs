namespace RhythmRascal
{
	partial class RegisterForm
	{
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		void InitializeComponent()
		{
			this.grpRegistration = new System.Windows.Forms.GroupBox();
			this.llbContinueUnregistered = new System.Windows.Forms.LinkLabel();
			this.llbEnterRegistrationCode = new System.Windows.Forms.LinkLabel();
			this.llbOrderingInformation = new System.Windows.Forms.LinkLabel();
			this.rtbMessage = new System.Windows.Forms.RichTextBox();
			this.grpRegistration.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpRegistration
			// 
			this.grpRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpRegistration.Controls.Add(this.llbContinueUnregistered);
			this.grpRegistration.Controls.Add(this.llbEnterRegistrationCode);
			this.grpRegistration.Controls.Add(this.llbOrderingInformation);
			this.grpRegistration.Controls.Add(this.rtbMessage);
			this.grpRegistration.Location = new System.Drawing.Point(8, 16);
			this.grpRegistration.Name = "grpRegistration";
			this.grpRegistration.Size = new System.Drawing.Size(284, 244);
			this.grpRegistration.TabIndex = 0;
			this.grpRegistration.TabStop = false;
			// 
			// llbContinueUnregistered
			// 
			this.llbContinueUnregistered.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.llbContinueUnregistered.Location = new System.Drawing.Point(144, 200);
			this.llbContinueUnregistered.Name = "llbContinueUnregistered";
			this.llbContinueUnregistered.Size = new System.Drawing.Size(128, 23);
			this.llbContinueUnregistered.TabIndex = 3;
			this.llbContinueUnregistered.TabStop = true;
			this.llbContinueUnregistered.Text = "Continue unregistered...";
			this.llbContinueUnregistered.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbContinueUnregistered_LinkClicked);
			// 
			// llbEnterRegistrationCode
			// 
			this.llbEnterRegistrationCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.llbEnterRegistrationCode.Location = new System.Drawing.Point(144, 168);
			this.llbEnterRegistrationCode.Name = "llbEnterRegistrationCode";
			this.llbEnterRegistrationCode.Size = new System.Drawing.Size(128, 23);
			this.llbEnterRegistrationCode.TabIndex = 2;
			this.llbEnterRegistrationCode.TabStop = true;
			this.llbEnterRegistrationCode.Text = "Enter Registration Code";
			this.llbEnterRegistrationCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbEnterRegistrationCode_LinkClicked);
			// 
			// llbOrderingInformation
			// 
			this.llbOrderingInformation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.llbOrderingInformation.Location = new System.Drawing.Point(16, 168);
			this.llbOrderingInformation.Name = "llbOrderingInformation";
			this.llbOrderingInformation.Size = new System.Drawing.Size(112, 23);
			this.llbOrderingInformation.TabIndex = 1;
			this.llbOrderingInformation.TabStop = true;
			this.llbOrderingInformation.Text = "Order Online Now!";
			this.llbOrderingInformation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbOrderingInformation_LinkClicked);
			// 
			// rtbMessage
			// 
			this.rtbMessage.Location = new System.Drawing.Point(16, 16);
			this.rtbMessage.Name = "rtbMessage";
			this.rtbMessage.ReadOnly = true;
			this.rtbMessage.Size = new System.Drawing.Size(256, 136);
			this.rtbMessage.TabIndex = 0;
			this.rtbMessage.Text = "The unregistered version of this program is fully functional, except for the song" +
				" mixdown feature.  The mixdown will contain audible \"clicks\" throughout the song." +
				"  By registering the program, the mixdown will not impose this limitation.  To re" +
				"gister, click below to purchase online and receive your registration code.  Then" +
				" click the link below to enter in your name and registration code.";
			// 
			// RegisterForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(304, 269);
			this.ControlBox = false;
			this.Controls.Add(this.grpRegistration);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "RegisterForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register Rhythm Rascal";
			this.Load += new System.EventHandler(this.RegisterForm_Load);
			this.grpRegistration.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
