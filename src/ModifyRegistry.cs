using System;
using Microsoft.Win32;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// Reads and writes the program's values under the key Constants.RegKeyName
    /// </summary>
    internal class ModifyRegistry
    {
        /// <summary>
        /// Value of the given name, 0 when it is absent
        /// </summary>
        public int Read(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Constants.RegKeyName))
            {
                return key == null ? 0 : Convert.ToInt32(key.GetValue(name, 0));
            }
        }

        public void Write(string name, int value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Constants.RegKeyName))
            {
                key.SetValue(name, value);
            }
        }
    }
}
