/*
 * Runs a delegate on the thread that owns a Windows Forms control, so it can be called from any
 * thread: off that thread the call is queued with BeginInvoke, on it the delegate runs at once.
 */
using System;
using System.Windows.Forms;

namespace RhythmRascal
{
    public static class ExtensionMethods
    {
        // использовать: myControl.InvokeOnUIThread(myMethod);
        public static void InvokeOnUIThread(this Control myControl,
            Action action)
        {
            if (myControl.InvokeRequired)
            {
                // BeginInvoke returns without waiting, so the caller goes on before the action has
                // run.
                myControl.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        // использовать: myControl.InvokeOnUIThread(myMethod, myParameter);
        public static void InvokeOnUIThread<T>(this Control myControl,
            Action<T> action, T parameter)
        {
            if (myControl.InvokeRequired)
            {
                myControl.BeginInvoke(action, parameter);
            }
            else
            {
                action(parameter);
            }
        }
    }
}
