/*
 * Reads and writes settings in the Windows registry under fixed subkeys of HKEY_CURRENT_USER and
 * HKEY_LOCAL_MACHINE. The Check methods open the subkey for writing, creating it if it is absent,
 * and return an open key that the caller must dispose. The Set and Get helpers call them inside
 * using blocks, so each value access opens the key and closes it again.
 */
namespace Miming.Util
{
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
        /// Unlike LocalMachineSubKey, this path has no Software prefix, so it sits directly under
        /// the root of HKEY_CURRENT_USER.
        /// </summary>
        public static string CurrentUserSubKey
        {
            get { return @"Fentavio Global Solutions Corp\Miming"; }
        }

        public static Microsoft.Win32.RegistryKey CheckCurrentUserRegistry()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(CurrentUserSubKey);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(CurrentUserSubKey);
            }
            
            return key;
        }

        /// <summary>
        /// Creating or writing under HKEY_LOCAL_MACHINE normally needs administrative rights;
        /// without them, CreateSubKey throws rather than returning null.
        /// </summary>
        public static Microsoft.Win32.RegistryKey CheckLocalMachineRegistry()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(LocalMachineSubKey);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(LocalMachineSubKey);
            }
            return key;
        }


        public static void SetCurrentUserValue(string key, object val)
        {
            using (Microsoft.Win32.RegistryKey reg = CheckCurrentUserRegistry())
            {
                reg.SetValue(key, val);
            }
        }

        /// <summary>
        /// Returns null when no value with that name exists.
        /// </summary>
        public static object GetCurrentUserValue(string key)
        {
            using (Microsoft.Win32.RegistryKey reg = CheckCurrentUserRegistry())
            {
                return reg.GetValue(key);
            }
        }

        public static void SetLocalMachineValue(string key, object val)
        {
            using (Microsoft.Win32.RegistryKey reg = CheckLocalMachineRegistry())
            {
                reg.SetValue(key, val);
            }
        }


    }
}
