/*
 * Bit flags for splash screen behaviour, combined bitwise, with None as the empty set.
 */
using System;
using System.Windows.Forms;

namespace Genghis.Windows.Forms
{
    #region public enum SplashScreenStyles : int
    [Flags()]
    public enum SplashScreenStyles : int
    {
        None = 0,
        DontSetFormStyles = 0x0001,
        TopMost = 0x0002,
        DontSetBorderStyle = 0x0004,
    }
    #endregion
}
