/*
 * Covers persisted settings: the Setting singleton and its Save, BinarySaver's load and save
 * results, the AppConfig fallback order and its link to DebugLogger, and the recent-files list.
 * The AppConfig test removes the files it wrote and resets the config and logger in finally, so
 * later tests see defaults. The "AppConfig" collection keeps these tests from running in parallel
 * with SaasTests, which also change the config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyveza.Common.Enum;
using Cyveza.Common.Save;
using Cyveza.Interface;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface;
using Cyveza.Log;
using Xunit;

namespace Cyveza.Tests
{
    [Collection("AppConfig")]
    public class SettingsTests
    {
        [Fact]
        public void SettingStartsAtDefaultsAndSavesWhatItIsGiven()
        {
            // Instance is typed as ISetting, so the cast is needed to reach Save and SavePath.
            var setting = (Setting)Setting.Instance;
            Assert.Same(setting, Setting.Instance);
            // The defaults are metric units, a shown ruler and one copy, provided no setting was
            // saved earlier in the run.
            Assert.Equal((MeasurementType.metric, true, 1), (setting.MeasurementType, setting.ShowRuler, setting.Copies));

            // Clone gives a separate object, so setting.Copies stays at 1 while the copy changes.
            var other = (Setting)setting.Clone();
            other.MeasurementType = MeasurementType.imperial;
            other.Copies = 3;
            other.Culture = "fr-FR";
            other.PrintQuality = PrintQuality.Graphics;
            Assert.Equal(1, setting.Copies);

            // Save copies the given values into the instance and writes them to SavePath. The file
            // reloads as an ISetting with the new values.
            setting.Save(other);
            Assert.Equal(3, setting.Copies);
            var reloaded = new BinarySaver<ISetting>().Load(setting.SavePath);
            Assert.True(reloaded.IsSucceed);
            Assert.Equal((MeasurementType.imperial, 3, "fr-FR", PrintQuality.Graphics),
                (reloaded.Value.MeasurementType, reloaded.Value.Copies, reloaded.Value.Culture, reloaded.Value.PrintQuality));
        }

        [Fact]
        public void BinarySaverGivesFalseForMissingOrUnreadableFiles()
        {
            string folder = Helpers.TempFolder();
            // A missing file loads with IsSucceed false. A text file in place of the binary format
            // also fails, with a null Value.
            Assert.False(new BinarySaver<List<string>>().Load(Path.Combine(folder, "none")).IsSucceed);
            File.WriteAllText(Path.Combine(folder, "bad"), "not a binary file");
            var bad = new BinarySaver<List<string>>().Load(Path.Combine(folder, "bad"));
            Assert.False(bad.IsSucceed);
            Assert.Null(bad.Value);
            // With true as the third argument, the save succeeds even though the "new" subfolder
            // did not exist yet.
            Assert.True(new BinarySaver<List<string>>().Save(new List<string> { "x" }, Path.Combine(folder, "new", "list"), true));
            Assert.Equal("x", new BinarySaver<List<string>>().Load(Path.Combine(folder, "new", "list")).Value.Single());
        }

        [Fact]
        public void AppConfigPrefersTheUsersCopyThenTheShippedOneThenDefaults()
        {
            string user = Path.Combine(GlobalDefine.LocalDataConfigDir, "AppConfig.xml");
            string shipped = Path.Combine(GlobalDefine.ConfigDir, "AppConfig.xml");
            try
            {
                // Setting Default to null makes the next read load again. With neither file
                // present, PrintQuality is 1 and Dpi is 0.
                AppConfig.Default = null;
                Assert.Equal((1f, 0f), (AppConfig.Default.PrintQuality, AppConfig.Default.Dpi));

                // With no user copy, the shipped file is used, and its DebugLog value switches
                // DebugLogger on.
                File.WriteAllText(shipped, "<?xml version=\"1.0\"?><AppConfig><Dpi>300</Dpi><DebugLog>true</DebugLog></AppConfig>");
                AppConfig.Default = null;
                Assert.Equal(300f, AppConfig.Default.Dpi);
                Assert.True(DebugLogger.Instance.CanLog);

                // Changing DebugLog on the live config updates DebugLogger at once. Save writes
                // the user copy, which then wins over the shipped one.
                AppConfig.Default.Dpi = 203.5f;
                AppConfig.Default.DebugLog = false;
                Assert.False(DebugLogger.Instance.CanLog);
                AppConfig.Default.Save();
                Assert.True(File.Exists(user));
                AppConfig.Default = null;
                Assert.Equal(203.5f, AppConfig.Default.Dpi);

                // An unreadable user copy falls back to the shipped file's 300, not to the
                // defaults.
                File.WriteAllText(user, "broken");
                AppConfig.Default = null;
                Assert.Equal(300f, AppConfig.Default.Dpi);
            }
            finally
            {
                File.Delete(user);
                File.Delete(shipped);
                AppConfig.Default = null;
                DebugLogger.Instance.CanLog = false;
            }
        }

        /// <summary>
        /// The name passed to the base selects the file the list is saved under in the local config
        /// folder, as the "RecentOld" test below relies on.
        /// </summary>
        class RecentFiles : RecentFileBase
        {
            public RecentFiles(string name) : base(name) { }
        }

        [Fact]
        public void RecentFilesMoveToTheFrontDropMissingOnesAndKeep24()
        {
            string folder = Helpers.TempFolder();
            var files = Enumerable.Range(0, 26).Select(i => Path.Combine(folder, i + ".aml")).ToList();
            files.ForEach(f => File.WriteAllText(f, ""));

            var recent = new RecentFiles("RecentTest");
            recent.AddToRecentFileList(files[0]);
            recent.AddToRecentFileList(files[1]);
            // Adding a file already in the list moves it to the front instead of duplicating it.
            recent.AddToRecentFileList(files[0]);
            Assert.Equal(new[] { files[0], files[1] }, recent.GetRecentFileList().Select(f => f.FileName));

            File.Delete(files[1]);
            // A new instance reads the saved list and drops files that no longer exist.
            Assert.Equal(new[] { files[0] }, new RecentFiles("RecentTest").GetRecentFileList().Select(f => f.FileName));

            // This adds files 2 to 25 after files[0], which makes 25 entries. The list keeps only
            // the newest 24 and stamps each one's UseTime when it is added.
            foreach (var f in files.Skip(2))
                recent.AddToRecentFileList(f);
            var list = new RecentFiles("RecentTest").GetRecentFileList();
            Assert.Equal(24, list.Count);
            Assert.Equal(files[25], list[0].FileName);
            Assert.True((DateTime.Now - list[0].UseTime).TotalMinutes < 1);

            // Removing the newest entry leaves files[24] at the front of the saved list.
            recent.RemoveFromRecentFileList(files[25]);
            Assert.Equal(files[24], new RecentFiles("RecentTest").GetRecentFileList()[0].FileName);
        }

        [Fact]
        public void RecentFilesReadTheOldListOfPaths()
        {
            string file = Path.Combine(Helpers.TempFolder(), "old.aml");
            File.WriteAllText(file, "");
            // An older save holding a plain List of paths still loads, with each path becoming one
            // entry.
            new BinarySaver<List<string>>().Save(new List<string> { file }, Path.Combine(GlobalDefine.LocalDataConfigDir, "RecentOld"), true);
            Assert.Equal(file, Assert.Single(new RecentFiles("RecentOld").GetRecentFileList()).FileName);
        }
    }
}
