using System;
using System.Threading;
using System.Windows.Forms;

namespace Genghis.Windows.Forms
{
    /// <summary>
    /// Shows a splash form on its own thread while the main form is being built, and closes it
    /// once the main form has shown.
    /// </summary>
    public class SplashScreen
    {
        #region Construction

        /// <summary>
        /// Creates an instance of formType on a new thread and shows it; returns once it is shown.
        /// </summary>
        public SplashScreen(Type formType, SplashScreenStyles styles = SplashScreenStyles.None)
        {
            _formType = formType;
            _styles = styles;
            Thread thread = new Thread(new ThreadStart(Run));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            _shown.WaitOne();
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

        void Run()
        {
            try
            {
                _form = (Form)Activator.CreateInstance(_formType);
                if ((_styles & SplashScreenStyles.DontSetFormStyles) == 0)
                {
                    if ((_styles & SplashScreenStyles.DontSetBorderStyle) == 0)
                    {
                        _form.FormBorderStyle = FormBorderStyle.None;
                    }
                    _form.StartPosition = FormStartPosition.CenterScreen;
                    _form.ShowInTaskbar = false;
                    _form.TopMost = (_styles & SplashScreenStyles.TopMost) != 0;
                }
                _form.Shown += delegate
                {
                    _shownAt = DateTime.Now;
                    _shown.Set();
                };
                Application.Run(_form);
            }
            finally
            {
                // Lets the constructor return even if the form could not be created or shown.
                _shown.Set();
            }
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
            if (_form != null && _form.IsHandleCreated)
            {
                _form.BeginInvoke(new MethodInvoker(_form.Close));
            }
            _mainForm.Activate();
        }

        #endregion

        #region Fields

        Type _formType;
        SplashScreenStyles _styles;
        Form _form;
        Form _mainForm;
        int _minimumMilliseconds;
        DateTime _shownAt = DateTime.Now;
        ManualResetEvent _shown = new ManualResetEvent(false);

        #endregion
    }
}
