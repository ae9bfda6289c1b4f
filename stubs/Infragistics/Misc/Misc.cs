// Stand-in for Infragistics.Win.Misc: the button and label behave as their Windows Forms kin.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }

    public class UltraLabel : Label
    {
    }
}
