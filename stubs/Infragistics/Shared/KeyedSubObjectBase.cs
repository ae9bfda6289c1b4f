// Stand-in for Infragistics.Shared.KeyedSubObjectBase: the keyed base of tools, toolbars, panes and tabs.
namespace Infragistics.Shared
{
    public class KeyedSubObjectBase
    {
        public KeyedSubObjectBase()
        {
        }

        public KeyedSubObjectBase(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public object Tag { get; set; }
    }
}
