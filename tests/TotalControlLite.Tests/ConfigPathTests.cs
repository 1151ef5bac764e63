/*
 * Checks GetConfigPath by pointing XDG_CONFIG_HOME at a chosen folder for one call only: once
 * where that folder is missing and must be made, once where a file stands in its way.
 */
using System;
using System.IO;

using TotalControlLite.Model;
using Xunit;

namespace TotalControlLite.Tests
{
    /// <summary>
    /// On Linux the application data folder follows XDG_CONFIG_HOME. The tests of this class run
    /// one after another, so each sees only its own value.
    /// </summary>
    public class ConfigPathTests
    {
        private static string GetConfigPathWith(string configHome)
        {
            // The old value is kept so the finally block puts it back; if it was null, setting
            // null removes the variable again.
            string before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            try
            {
                return Settings.GetConfigPath();
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
            }
        }

        [Fact]
        public void GetConfigPathMakesTheFolderWhereItIsMissing()
        {
            // A random name under the temp folder does not exist yet, so any folder found
            // afterwards was made by GetConfigPath.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                string path = GetConfigPathWith(Path.Combine(root, "config"));

                Assert.StartsWith(root, path);
                Assert.True(Directory.Exists(Path.GetDirectoryName(path)));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void GetConfigPathGivesEmptyWhereTheFolderCannotBeMade()
        {
            string file = Path.GetTempFileName();
            try
            {
                // GetTempFileName made a real file, and no folder can be made beneath a file, so
                // GetConfigPath ends in one of its string.Empty returns.
                Assert.Equal(string.Empty, GetConfigPathWith(Path.Combine(file, "config")));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
