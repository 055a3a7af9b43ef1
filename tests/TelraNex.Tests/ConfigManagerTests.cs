/*
 * Exercises ConfigManager against a real config.ini under a temporary config folder. The tests
 * cover values kept across instances, the list kept for tunnel apps, deletes that must match a
 * value, JSON export, restoring defaults and the console dump. The static constructor redirects
 * the folder once, and each test's constructor empties the file first. Every test therefore starts
 * from an empty config, and later instances read what earlier ones wrote to disk.
 */
using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TelraNex.Tests
{
    // One class, so the tests that share the config file run one after another.
    public class ConfigManagerTests
    {
        // Under Mono, ApplicationData is $XDG_CONFIG_HOME: point it at a temporary folder before
        // ConfigManager first reads it, so no test touches a real user's config.
        private static readonly string ConfigHome = Path.Combine(Path.GetTempPath(), "telranex-tests-" + Guid.NewGuid().ToString("N"));

        private static readonly string ConfigPath;

        static ConfigManagerTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
            // The path is read after the variable is set, so it resolves inside ConfigHome; the
            // StartsWith check in the constructor stops a test if it does not.
            ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TelraNex", "config.ini");
        }

        public ConfigManagerTests()
        {
            Assert.StartsWith(ConfigHome, ConfigPath);
            // A default config needs App, which does not load under Mono: start from an empty file,
            // which ConfigManager reads as an empty config.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            File.WriteAllText(ConfigPath, "");
        }

        [Fact]
        public void ValueIsKeptAcrossInstancesAndNotStoredInPlainText()
        {
            new ConfigManager().SetValue("Tokens", "AccessToken", "secret-token");

            Assert.Equal("secret-token", new ConfigManager().GetValue("Tokens", "AccessToken"));
            // The value reads back through a new instance, yet neither the value nor its section
            // name appears in the file, so neither is written as plain text.
            Assert.DoesNotContain("secret-token", File.ReadAllText(ConfigPath));
            Assert.DoesNotContain("[Tokens]", File.ReadAllText(ConfigPath));
        }

        [Fact]
        public void TunnelAppsAreAppendedWithoutDuplicatesAndRemovedOneByOne()
        {
            var config = new ConfigManager();
            config.SetValue("TunnelApps", "Apps", @"C:\a.exe");
            config.SetValue("TunnelApps", "Apps", @"C:\b.exe");
            // Adding an existing path is ignored, so the list keeps first-seen order: adding a,
            // then b, then a again gives "a;b".
            config.SetValue("TunnelApps", "Apps", @"C:\a.exe");
            Assert.Equal(@"C:\a.exe;C:\b.exe", config.GetValue("TunnelApps", "Apps"));

            config.DeleteValue("TunnelApps", "Apps", @"C:\a.exe");

            Assert.Equal(@"C:\b.exe", new ConfigManager().GetValue("TunnelApps", "Apps"));
        }

        [Fact]
        public void NormalKeyIsDeletedOnlyWhenTheValueMatches()
        {
            var config = new ConfigManager();
            config.SetValue("AppSettings", "KillSwitch", "1");

            // For a normal key the given value acts as a guard: "0" does not match the stored "1",
            // so nothing is removed.
            config.DeleteValue("AppSettings", "KillSwitch", "0");
            Assert.Equal("1", config.GetValue("AppSettings", "KillSwitch"));

            config.DeleteValue("AppSettings", "KillSwitch", "1");
            Assert.Null(new ConfigManager().GetValue("AppSettings", "KillSwitch"));
        }

        [Fact]
        public void ExportedJsonNamesEachExistingAppWithItsIconAndDropsMissingOnes()
        {
            string app = Path.Combine(ConfigHome, "Tool.exe");
            File.WriteAllText(app, "");
            var config = new ConfigManager();
            config.SetValue("AppSettings", "AutoConnect", "1");
            // Missing.exe is never created, so the export drops it. The one remaining entry
            // serializes as Item1, the path; Item2, the file name without extension; and Item3, a
            // base64 image whose first byte is checked.
            config.SetValue("TunnelApps", "Apps", Path.Combine(ConfigHome, "Missing.exe"));
            config.SetValue("TunnelApps", "Apps", app);

            JObject json = JObject.Parse(config.ExportConfigToJson());

            Assert.Equal("1", (string)json["AppSettings"]["AutoConnect"]);
            var apps = (JArray)json["TunnelApps"];
            Assert.Single(apps);
            Assert.Equal(app, (string)apps[0]["Item1"]);
            Assert.Equal("Tool", (string)apps[0]["Item2"]);
            byte[] png = Convert.FromBase64String((string)apps[0]["Item3"]);
            Assert.Equal(0x89, png[0]);
        }

        [Fact]
        public void RestoreDefaultsDeletesTheFile()
        {
            new ConfigManager().RestoreDefaults();

            // Restoring defaults removes the file rather than writing default values into it.
            Assert.False(File.Exists(ConfigPath));
        }

        [Fact]
        public void DumpWritesEachSectionAndItsKeys()
        {
            var config = new ConfigManager();
            config.SetValue("AppSettings", "AutoUpdate", "0");
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured here, and finally puts the old writer back, so a dump
            // that throws cannot leave later tests writing to the StringWriter.
            Console.SetOut(output);
            try
            {
                config.DumpConfigDataToConsole();
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("[AppSettings]" + Environment.NewLine + "AutoUpdate=0" + Environment.NewLine, output.ToString());
        }
    }
}
