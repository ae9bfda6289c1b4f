/*
 * Lets the user enter a name and registration code in a fixed dialog. The constructor fills both
 * boxes only when the stored values already register the program. OK stores the trimmed entries in
 * ConfigOptions and asks UserRegistration whether they register the program. On success the
 * entries are kept and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using RhythmRascal.Data;

namespace RhythmRascal
{
    // Asks for the user name and registration code; OK keeps them only when they register the program.
    public class EnterRegistrationForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public EnterRegistrationForm()
        {
            InitializeComponent();
            FormUtil.SetFlatStyleSystem(this);
            if (new UserRegistration().IsRegistered)
            {
                txtName.Text = ConfigOptions.Username;
                txtCode.Text = ConfigOptions.RegistrationCode;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The stored pair is saved first, because UserRegistration checks what is in
            // ConfigOptions, so the new entry must be written before it can be tested.
            string oldName = ConfigOptions.Username;
            string oldCode = ConfigOptions.RegistrationCode;
            ConfigOptions.Username = txtName.Text.Trim();
            ConfigOptions.RegistrationCode = txtCode.Text.Trim();
            if (new UserRegistration().IsRegistered)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // A wrong entry does not replace the registration kept before.
            ConfigOptions.Username = oldName;
            ConfigOptions.RegistrationCode = oldCode;
            // The dialog stays open after this error so the entry can be corrected.
            FormUtil.ShowError("The registration code is not valid for this name." + Environment.NewLine +
                "Please enter the name and code exactly as you received them.");
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(100, 20);
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(12, 35);
            this.txtName.Size = new System.Drawing.Size(330, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 65);
            this.lblCode.Size = new System.Drawing.Size(150, 20);
            this.lblCode.Text = "Registration code:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(12, 85);
            this.txtCode.Multiline = true;
            this.txtCode.Size = new System.Drawing.Size(330, 80);
            this.txtCode.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 178);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 178);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // EnterRegistrationForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 213);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter Registration Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
