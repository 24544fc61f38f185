namespace Miming.Util
{
    /// <summary>
    /// Reads and writes settings under a per-user key and a machine-wide key.
    /// </summary>
    public class RegistryUtility
    {
        public RegistryUtility()
        {
        }

        public static string LocalMachineSubKey
        {
            get { return @"Software\Fentavio Global Solutions Corp\Miming"; }
        }
        /// <summary>
        /// Relative to HKEY_CURRENT_USER, and unlike the machine key it has no Software prefix.
        /// </summary>
        public static string CurrentUserSubKey
        {
            get { return @"Fentavio Global Solutions Corp\Miming"; }
        }

        /// <summary>
        /// CreateSubKey opens the key, or creates it if it is absent, and returns it writable. Each
        /// call returns a new handle that is not closed here.
        /// </summary>
        public static Microsoft.Win32.RegistryKey CheckCurrentUserRegistry()
        {
            if (Microsoft.Win32.Registry.CurrentUser.CreateSubKey(CurrentUserSubKey) == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(CurrentUserSubKey);
            }
            
            return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(CurrentUserSubKey);
        }

        /// <summary>
        /// Writing under HKEY_LOCAL_MACHINE usually needs administrator rights, so this can throw
        /// for ordinary users.
        /// </summary>
        public static Microsoft.Win32.RegistryKey CheckLocalMachineRegistry()
        {
            if (Microsoft.Win32.Registry.LocalMachine.CreateSubKey(LocalMachineSubKey) == null)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(LocalMachineSubKey);
            }
            return Microsoft.Win32.Registry.LocalMachine.CreateSubKey(LocalMachineSubKey);
        }


        public static void SetCurrentUserValue(string key, object val)
        {
            Microsoft.Win32.RegistryKey reg = CheckCurrentUserRegistry();
            reg.SetValue(key, val);
        }

        /// <summary>
        /// Returns null when the value does not exist.
        /// </summary>
        public static object GetCurrentUserValue(string key)
        {
            Microsoft.Win32.RegistryKey reg = CheckCurrentUserRegistry();
            return reg.GetValue(key);
        }

        public static void SetLocalMachineValue(string key, object val)
        {
            Microsoft.Win32.RegistryKey reg = CheckLocalMachineRegistry();
            reg.SetValue(key, val);
        }


    }
}
