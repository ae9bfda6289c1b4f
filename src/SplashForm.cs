using System;
using System.Drawing;
using System.Windows.Forms;
using RhythmRascal.Data;

namespace RhythmRascal
{
    /// <summary>
    /// The splash screen: a borderless centred form with the program name and version.
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            Label lblName = new Label();
            lblName.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            lblName.Text = "Rhythm Rascal";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblName.SetBounds(0, 30, 360, 60);

            Label lblVersion = new Label();
            lblVersion.Text = "Version " + ApplicationSettings.AppVersion;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.SetBounds(0, 100, 360, 24);

            BackColor = Color.White;
            ClientSize = new Size(360, 160);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Rhythm Rascal";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A borderless form needs a frame of its own to stand out from the desktop.
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
