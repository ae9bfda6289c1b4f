/*
 * Reads the non-blank lines of tips.txt in the program's folder, trimmed, when the form is built.
 * It shows one, starting at a random place, and Next Tip steps on, wrapping after the last. When
 * the form closes, the checkbox is written back to ConfigOptions.ShowTipsAtStartup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RhythmRascal
{
    /// <summary>
    /// Tip of the day: shows the tips of tips.txt (one a line, beside the program) one at a time,
    /// starting at a random one, and keeps ConfigOptions.ShowTipsAtStartup.
    /// </summary>
    public class TipForm : Form
    {
        public TipForm()
        {
            InitializeComponent();

            foreach (string line in File.ReadAllLines(Path.Combine(Application.StartupPath, "tips.txt")))
            {
                if (line.Trim().Length > 0)
                {
                    _tips.Add(line.Trim());
                }
            }
            // The index is set one below the first tip to show, because ShowNextTip adds one
            // first. With 5 tips, Next(5) giving 3 sets -1 + 3 = 2, so tip 3 shows. With none, Max
            // keeps the argument at 1, the index is -1 and nothing shows.
            _tipIndex = new Random().Next(Math.Max(_tips.Count, 1)) - 1;
            ShowNextTip();
            chkShowTipsAtStartup.Checked = ConfigOptions.ShowTipsAtStartup;
        }

        void InitializeComponent()
        {
            lblTitle = new Label();
            lblTip = new Label();
            chkShowTipsAtStartup = new CheckBox();
            btnNext = new Button();
            btnClose = new Button();

            lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblTitle.SetBounds(12, 12, 376, 24);
            lblTitle.Text = "Did you know...";

            lblTip.BackColor = SystemColors.Window;
            lblTip.BorderStyle = BorderStyle.FixedSingle;
            lblTip.Padding = new Padding(8);
            lblTip.SetBounds(12, 40, 376, 100);

            chkShowTipsAtStartup.SetBounds(12, 152, 180, 24);
            chkShowTipsAtStartup.Text = "Show tips at startup";

            btnNext.SetBounds(232, 152, 75, 23);
            btnNext.Text = "Next Tip";
            btnNext.Click += new EventHandler(btnNext_Click);

            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.SetBounds(313, 152, 75, 23);
            btnClose.Text = "Close";

            AcceptButton = btnClose;
            CancelButton = btnClose;
            ClientSize = new Size(400, 188);
            Controls.AddRange(new Control[] { lblTitle, lblTip, chkShowTipsAtStartup, btnNext, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tip of the Day";
        }

        void ShowNextTip()
        {
            if (_tips.Count > 0)
            {
                _tipIndex = (_tipIndex + 1) % _tips.Count;
                lblTip.Text = _tips[_tipIndex];
            }
        }

        void btnNext_Click(object sender, EventArgs e)
        {
            ShowNextTip();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ConfigOptions.ShowTipsAtStartup = chkShowTipsAtStartup.Checked;
            base.OnFormClosed(e);
        }

        List<string> _tips = new List<string>();
        int _tipIndex;
        Label lblTitle;
        Label lblTip;
        CheckBox chkShowTipsAtStartup;
        Button btnNext;
        Button btnClose;
    }
}
