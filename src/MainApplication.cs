/*
 * Starts the Windows Forms program. A splash screen shows while the main form is built, and a file
 * named as the only command-line argument is opened. Exception logging and a one-shot idle handler
 * are hooked, then the message loop runs. Exceptions that escape are logged, and all but a null
 * reference are also shown to the user.
 */
using System;
using System.Windows.Forms;
using RhythmRascal.Util;
using Genghis;
using Genghis.Windows.Forms;
using RhythmRascal.Data;
using System.IO;
using System.Resources;
using System.Threading;

namespace RhythmRascal
{
    public class MainApplication
    {
#region Methods

        [STAThread]
        static void Main( string[] args )
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );

            try
            {
                SplashScreen splash = new SplashScreen( typeof( SplashForm ));
                RhythmRascalForm form = new RhythmRascalForm();
                System.Threading.Thread.Sleep( 1 );
                splash.Close( form, 1000 );
                if( args.Length == 1 )
                {
                    // Exactly one argument is taken as a document path and made absolute against
                    // the current directory; any other count is ignored.
                    form.OpenDocument( Path.GetFullPath( args[ 0 ] ) );
                }
                // These handlers are attached only after the form is built and the document
                // opened, so earlier failures reach just the catch blocks below.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( CurrentDomain_UnhandledException );
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler( Application_ThreadException );
                Application.Idle += new EventHandler( Application_Idle );

                Application.Run( form );
            }
            catch( NullReferenceException nre )
            {
                DebugOut.WriteException( nre );
            }
            catch( Exception ex )
            {
                string details = DebugOut.GetExceptionDetails( ex );
                FormUtil.ShowError( "Rhythm Rascal has encountered an error and will now exit. If you get this error more than once, contact " +
                               "Rhythm Rascal Support and provide the following information: " + Environment.NewLine + Environment.NewLine + details );
                DebugOut.WriteException( ex, "Main" );
            }
        }

        /// <summary>
        /// Handling this event keeps the message loop running after a UI-thread exception, which is
        /// only logged.
        /// </summary>
        static void Application_ThreadException( object sender, System.Threading.ThreadExceptionEventArgs e )
        {
            DebugOut.WriteException( e.Exception );
        }

        static void CurrentDomain_UnhandledException( object sender, UnhandledExceptionEventArgs e )
        {
            // ExceptionObject is typed object and need not be an Exception, so this cast can yield
            // null.
            Exception ex = e.ExceptionObject as Exception;
            if( ex != null )
            {
                DebugOut.WriteException( ex );
            }
            else
            {
                DebugOut.WriteLine( "Error (not exception) in current appdomain" );
            }
        }
#endregion
#region Properties
#endregion
#region Events

        static void Application_Idle( object sender, EventArgs e )
        {
            if( _firstTimeIdle )
            {
                _firstTimeIdle = false;
                // A new delegate instance still unsubscribes, since delegates compare equal by
                // target and method; the flag keeps the tips check to one run.
                Application.Idle -= new EventHandler( Application_Idle );
                if( ConfigOptions.ShowTipsAtStartup )
                {
                    TipForm tf = new TipForm();
                    tf.ShowDialog();
                }
            }
        }
#endregion
#region Fields

        static bool _firstTimeIdle = true;

#endregion
    }
}
