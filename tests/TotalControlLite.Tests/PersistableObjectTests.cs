/*
 * Checks that Save and Load round-trip the Settings IDs, and that Load gives null where no file
 * exists.
 */
using System.IO;

using TotalControlLite.Helpers;
using TotalControlLite.Interfaces;
using TotalControlLite.Model;
using Xunit;

namespace TotalControlLite.Tests
{
    public class PersistableObjectTests
    {
        [Fact]
        public void SavedSettingsLoadBackWithTheChosenIDs()
        {
            string path = Path.GetTempFileName();
            try
            {
                Settings settings = new Settings();
                // TOTAL_CONTROL is 1 and Serial is 2, not the default 0, so the asserts fail if
                // the values did not come from the file.
                settings.SystemSettings.SystemTypeID = (int)EnumSystemType.TOTAL_CONTROL;
                settings.CashDrawerSettings.CashDrawerTypeID = (int)EnumCashDrawerTypes.Serial;

                settings.Save<Settings>(path);
                Settings loaded = PersistableObject.Load<Settings>(path);

                Assert.Equal((int)EnumSystemType.TOTAL_CONTROL, loaded.SystemSettings.SystemTypeID);
                Assert.Equal((int)EnumCashDrawerTypes.Serial, loaded.CashDrawerSettings.CashDrawerTypeID);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadGivesNullWhereNoFileIs()
        {
            // This random name is never created, so File.Exists is false and Load returns before
            // opening anything.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            Assert.Null(PersistableObject.Load<Settings>(path));
        }
    }
}
