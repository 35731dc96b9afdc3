/*
 * Exercises RegistryHelper's set, read, exists and delete calls on one value under a fresh subkey
 * of HKEY_CURRENT_USER.
 */
using System;
using GalleVio;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    // Mono keeps its registry under ~/.mono/registry.
    public class RegistryHelperTests
    {
        [Fact]
        public void RegistryHelper_sets_reads_checks_and_deletes_a_value()
        {
            var helper = new RegistryHelper();
            // A fresh GUID subkey under a shared parent keeps this run's value apart from other
            // runs.
            string subkey = @"SOFTWARE\EnterpriseTests\" + Guid.NewGuid().ToString("N");

            helper.SetRegistryData(Registry.CurrentUser, subkey, "server", "127.0.0.1", RegistryValueKind.String);
            string read = helper.GetRegistryData(Registry.CurrentUser, subkey, "server");
            bool existed = helper.IsRegistryExist(Registry.CurrentUser, subkey, "server");
            helper.DeleteRegist(Registry.CurrentUser, subkey, "server");

            Assert.Equal("127.0.0.1", read);
            Assert.True(existed);
            Assert.False(helper.IsRegistryExist(Registry.CurrentUser, subkey, "server"));
            // Once the value is gone, reading it gives an empty string rather than null or an
            // exception.
            Assert.Equal("", helper.GetRegistryData(Registry.CurrentUser, subkey, "server"));
            // Deleting the value again, now absent, passes without an exception.
            helper.DeleteRegist(Registry.CurrentUser, subkey, "server");
            // Deleting the whole shared parent also removes subkeys that earlier runs left behind.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\EnterpriseTests");
        }
    }
}
