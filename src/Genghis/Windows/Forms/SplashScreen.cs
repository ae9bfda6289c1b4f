using System;
using System.Windows.Forms;

namespace Genghis.Windows.Forms
{
    /// <summary>
    /// Shows a splash form while the main form is being built, and closes it once the main form
    /// has shown. The form lives on the calling thread: under mono a second message loop takes
    /// Application.Idle (the tip of the day then opened on the splash thread) and X events the
    /// main thread waits for.
    /// </summary>
    public class SplashScreen
    {
        #region Construction

        /// <summary>
        /// Creates an instance of formType and shows it; returns once it is painted.
        /// </summary>
        public SplashScreen(Type formType, SplashScreenStyles styles = SplashScreenStyles.None)
        {
            _form = (Form)Activator.CreateInstance(formType);
            if ((styles & SplashScreenStyles.DontSetFormStyles) == 0)
            {
                if ((styles & SplashScreenStyles.DontSetBorderStyle) == 0)
                {
                    _form.FormBorderStyle = FormBorderStyle.None;
                }
                _form.StartPosition = FormStartPosition.CenterScreen;
                _form.ShowInTaskbar = false;
                _form.TopMost = (styles & SplashScreenStyles.TopMost) != 0;
            }
            _form.Show();
            Application.DoEvents();
            _shownAt = DateTime.Now;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Closes the splash form when mainForm has shown, but not before it has been up for
        /// minimumMilliseconds.
        /// </summary>
        public void Close(Form mainForm, int minimumMilliseconds)
        {
            _mainForm = mainForm;
            _minimumMilliseconds = minimumMilliseconds;
            mainForm.Shown += new EventHandler(MainForm_Shown);
        }

        void MainForm_Shown(object sender, EventArgs e)
        {
            _mainForm.Shown -= new EventHandler(MainForm_Shown);
            int remaining = _minimumMilliseconds - (int)(DateTime.Now - _shownAt).TotalMilliseconds;
            if (remaining > 0)
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = remaining;
                timer.Tick += delegate
                {
                    timer.Dispose();
                    CloseForm();
                };
                timer.Start();
            }
            else
            {
                CloseForm();
            }
        }

        void CloseForm()
        {
            // A modal dialog open by then (the tip of the day at start) has disabled the splash
            // form, and mono ignores Close on a disabled form.
            _form.Enabled = true;
            _form.Close();
            _mainForm.Activate();
        }

        #endregion

        #region Fields

        Form _form;
        Form _mainForm;
        int _minimumMilliseconds;
        DateTime _shownAt;

        #endregion
    }
}
