using System;
using System.Linq;
using Microsoft.Win32;

namespace RhythmRascal.Tests
{
    /// <summary>
    /// The stored values of the options a test class changes, put back on Dispose; an option that
    /// had no stored value is removed again.
    /// </summary>
    internal sealed class SavedOptions : IDisposable
    {
        private readonly string[] _names;
        private readonly object[] _values;

        public SavedOptions(params string[] names)
        {
            _names = names;
            _values = names.Select(ConfigOptions.GetValue).ToArray();
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\FensaTo.org\RhythmRascal", true))
            {
                for (int i = 0; i < _names.Length; i++)
                {
                    if (_values[i] == null)
                    {
                        key.DeleteValue(_names[i], false);
                    }
                    else
                    {
                        key.SetValue(_names[i], _values[i]);
                    }
                }
            }
        }
    }
}
