/*
 * Writes one setting per user and one machine-wide through RegistryUtility, then reads each back.
 * The machine-wide value is read straight from Registry.LocalMachine under
 * RegistryUtility.LocalMachineSubKey.
 */
using Microsoft.Win32;
using Miming.Util;
using Xunit;

namespace Miming.Tests
{
    public class RegistryUtilityTests
    {
        [Fact]
        public void ValuesAreWrittenPerUserAndMachineWide()
        {
            RegistryUtility.SetCurrentUserValue("TestSetting", "per user");
            Assert.Equal("per user", RegistryUtility.GetCurrentUserValue("TestSetting"));
            // A name that was never written gives null rather than an exception.
            Assert.Null(RegistryUtility.GetCurrentUserValue("NoSuchSetting"));

            RegistryUtility.SetLocalMachineValue("TestSetting", "machine wide");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryUtility.LocalMachineSubKey))
            {
                Assert.Equal("machine wide", key.GetValue("TestSetting"));
            }
        }
    }
}
