// Stand-in for the Infragistics.Win bases of the docking controls and of the component that owns them.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    // A component that owns controls placed on its host form; BeginInit/EndInit bracket the designer code.
    public abstract class UltraComponentControlManagerBase : Component, ISupportInitialize
    {
        protected UltraComponentControlManagerBase()
        {
        }

        protected UltraComponentControlManagerBase(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        protected bool Initializing { get; private set; }

        public void BeginInit()
        {
            Initializing = true;
        }

        public void EndInit()
        {
            Initializing = false;
            OnEndInit();
        }

        protected virtual void OnEndInit()
        {
        }
    }

    // A container control the designer places on the form for a manager component.
    public class ManagedContainerControlBase : Panel
    {
        public UltraComponentControlManagerBase Owner { get; set; }
    }
}
