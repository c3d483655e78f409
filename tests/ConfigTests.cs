using Microsoft.Win32;
using Rain.Conf;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Rain.Tests
{
    public class ConfigTests : GlobalStateTests
    {
        [Fact]
        public void InitConfig_ReadsTheMachineList()
        {
            // The list is separated by '|'. From this input the expected list is 0, 4, 17 in
            // ascending order: the repeated 4, the text, the negative number and 1, 2, 3 and 18
            // are all dropped.
            SetLM("ConfigIndexes", "4|1|2|3|18|-1|x|4|17|0");
            // The default index is stored as a DWord; the next test shows that a text value is not
            // taken as the default.
            SetLM("ConfigIndex", 4, RegistryValueKind.DWord);
            var log = new List<string>();
            ConfigHelper.InitConfig((message, level) => log.Add(level + " " + message));
            Assert.Equal(new[] { 0, 4, 17 }, Config.CONFIG_INDEXES);
            Assert.Equal(4, Config.CONFIG_INDEX);
            Assert.Equal(4, Config.DEFAULT_CONFIG_INDEX);
            // A default index found in the registry turns SwitchRain on. With no values it stays
            // off.
            Assert.True(FuncStatus.SwitchRain);
            // Log entries are formed as level, a space, then the message.
            Assert.Contains("Debug Reset ConfigIndex: 4", log);
        }

        [Fact]
        public void InitConfig_UserValuesWinOnlyWhenLater()
        {
            SetLM("ConfigIndexes", "0|5");
            SetLM("ConfigIndexesDateTime", "2020-01-01T00:00:00Z");
            SetCU("ConfigIndexes", "6|14");
            // User values count only when their date is later than the machine's. 2019 is earlier
            // than 2020, so the machine list is kept.
            SetCU("ConfigIndexesDateTime", "2019-01-01T00:00:00Z");
            ConfigHelper.InitConfig();
            Assert.Equal(new[] { 0, 5 }, Config.CONFIG_INDEXES);

            SetCU("ConfigIndexesDateTime", "2021-01-01T00:00:00Z");
            SetLM("ConfigIndex", 5, RegistryValueKind.DWord);
            SetCU("ConfigIndexDateTime", "2021-01-01T00:00:00Z");
            SetCU("ConfigIndex", "14");
            // 5 is not in the user list 6 and 14, there is no default and 0 is absent, so the
            // first entry, 6, is chosen.
            Config.CONFIG_INDEX = 5;
            ConfigHelper.InitConfig();
            Assert.Equal(new[] { 6, 14 }, Config.CONFIG_INDEXES);
            // The later user default is stored as text, so no default is taken from either hive.
            Assert.Equal(-1, ConfigHelper.CurDefaultConfigIndexValue);
            Assert.Equal(6, Config.CONFIG_INDEX);
        }

        [Fact]
        public void InitConfig_WithoutValuesKeepsOnlyTheDefault()
        {
            ConfigHelper.InitConfig();
            Assert.Equal(new[] { 0 }, Config.CONFIG_INDEXES);
            Assert.Equal(Config.RAIN, Config.CONFIG_INDEX);
            Assert.False(Config.IsDefaultConfigIndexSpecified);
            Assert.False(FuncStatus.SwitchRain);
        }

        [Fact]
        public void ResetConfigIndexByDefault_KeepsOrPicksAListedIndex()
        {
            Config.CONFIG_INDEXES = new[] { 5, 6 };
            Config.CONFIG_INDEX = 6;
            // A listed index is kept as it is.
            ConfigHelper.ResetConfigIndexByDefault();
            Assert.Equal(6, Config.CONFIG_INDEX);
            Config.CONFIG_INDEX = 4;
            // 4 is not listed, there is no default and 0 is absent, so the first entry, 5, is
            // taken.
            ConfigHelper.ResetConfigIndexByDefault();
            Assert.Equal(5, Config.CONFIG_INDEX);
            // With an empty list, the default index becomes the only entry.
            Config.CONFIG_INDEXES = new int[0];
            ConfigHelper.CurDefaultConfigIndexValue = 17;
            ConfigHelper.ResetConfigIndexByDefault();
            Assert.Equal(new[] { 17 }, Config.CONFIG_INDEXES);
            Assert.Equal(17, Config.CONFIG_INDEX);
        }

        [Fact]
        public void GetValidConfigIndex_PrefersRequestThenDefaultThenZeroThenFirst()
        {
            ConfigHelper.CurDefaultConfigIndexValue = 5;
            Assert.Equal(6, ConfigHelper.GetValidConfigIndex(new[] { 0, 5, 6 }, 6));
            Assert.Equal(5, ConfigHelper.GetValidConfigIndex(new[] { 0, 5, 6 }, 4));
            Assert.Equal(0, ConfigHelper.GetValidConfigIndex(new[] { 6, 0 }, 4));
            Assert.Equal(6, ConfigHelper.GetValidConfigIndex(new[] { 6, 14 }, 4));
            // A null list falls through to 0.
            Assert.Equal(0, ConfigHelper.GetValidConfigIndex(null, 4));
            // 18 lies outside the product tables, as the out-of-range case below shows, so
            // DEFAULT_CONFIG_INDEX answers RAIN instead.
            ConfigHelper.CurDefaultConfigIndexValue = 18;
            Assert.Equal(Config.RAIN, Config.DEFAULT_CONFIG_INDEX);
        }

        [Fact]
        public void Config_GivesThePerProductValues()
        {
            Config.CONFIG_INDEX = Config.THU;
            Assert.Equal("https://pro.classroom.example", Config.SERVER_HOST);
            Assert.Equal("wss://pro.classroom.example/wsapp/", Config.WS_HOST);
            Assert.Equal("thunder", Config.BUCKET);
            Assert.Equal("https://qn-st0.classroom.example/", Config.QINIU_BUCKET_URL);
            Assert.Equal("THU", Config.PRODUCT_ID);
            Assert.Equal("THU", Config.PRODUCT_NAME);
            // The placeholders are filled in this order: id, crypt, ver, lang, next.
            Assert.Equal("https://pro.classroom.example/link/ppt_links?id=1&crypt=c&ver=5.2&lang=en&next=n",
                string.Format(Config.PPT_LINKS, 1, "c", "5.2", "en", "n"));

            Config.CONFIG_INDEX = Config.YUDOU;
            Assert.Equal("rain", Config.BUCKET);
            Assert.Equal("https://qn-s0.classroom.example/", Config.QINIU_BUCKET_URL);
            Config.CONFIG_INDEX = Config.TORMEFENEKS;
            Assert.Equal("TormefenTest", Config.PRODUCT_NAME);
            Config.CONFIG_INDEX = Config.GLOBAL;
            Assert.Equal("RainClassroom", Config.PRODUCT_NAME);
            // Indexes past the per-product tables are not checked and throw
            // IndexOutOfRangeException.
            Config.CONFIG_INDEX = 18;
            Assert.Throws<IndexOutOfRangeException>(() => Config.SERVER_HOST);
        }

        [Fact]
        public void Config_HttpModeOnlyForProductsThatSupportIt()
        {
            Config.SERVER_INDEX = Config.HTTP;
            Assert.Equal("http://www.classroom.example", Config.SERVER_HOST);
            Assert.Equal("ws://www.classroom.example/wsapp/", Config.WS_HOST);
            Assert.Equal("http://www.classroom.example/xtcourse/course_list?UserID={0}&Token={1}&ver={2}", Config.XTCOURSE_LIST_URL);
            // Plain-HTTP mode does not apply to CHANGJIANG, which keeps https and wss.
            Config.CONFIG_INDEX = Config.CHANGJIANG;
            Assert.Equal("https://changjiang.classroom.example", Config.SERVER_HOST);
            Assert.Equal("wss://changjiang.classroom.example/wsapp/", Config.WS_HOST);
            // Server index 2 has no host table, and the lookup throws rather than falling back.
            Config.SERVER_INDEX = 2;
            Assert.Throws<NullReferenceException>(() => Config.SERVER_HOST);
        }

        [Fact]
        public void Config_NameAndLogosComeFromTheResources()
        {
            Assert.Equal("Rain", Config.PRODUCT_NAME);
            Assert.Equal(34, Config.PRODUCTLARGELOGO.Width);
            Assert.Equal(18, Config.PRODUCTSMALLLOGO.Height);
            Assert.Equal(20, Config.PRODUCTROUNDLOGO.Width);
            Config.CONFIG_INDEX = Config.TORMEFEN;
            // TORMEFEN's round logo is expected to be 18 wide, the small size, where YUDOU's is
            // 20.
            Assert.Equal(18, Config.PRODUCTROUNDLOGO.Width);
            Config.CONFIG_INDEX = Config.YUDOU;
            Assert.Equal(20, Config.PRODUCTROUNDLOGO.Width);
            Assert.Equal(34, Config.PRODUCTLARGELOGO.Width);
        }

        [Fact]
        public void FuncStatus_ReadsTheRegistryAndDisk()
        {
            // These are the values expected when no registry values and no files exist.
            Assert.Null(FuncStatus.PotExePath);
            Assert.False(FuncStatus.IsPotSupported);
            Assert.False(FuncStatus.IsCustom);
            Assert.Null(FuncStatus.RainInstallDateTime);
            Assert.False(FuncStatus.HDLive);
            Assert.True(FuncStatus.DeployedForCurUser);

            var machineDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var userDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                // The pot executable is looked up as RainClassroom\Pot\UIPaint.exe under the
                // user's InstallPath.
                var pot = Directory.CreateDirectory(Path.Combine(userDir, "RainClassroom", "Pot")).FullName;
                File.WriteAllText(Path.Combine(pot, "UIPaint.exe"), "");
                File.WriteAllText(Path.Combine(machineDir, Config.LOGO_FILE), "");
                SetCU("InstallPath", userDir);
                Assert.Equal(Path.Combine(pot, "UIPaint.exe"), FuncStatus.PotExePath);
                Assert.True(FuncStatus.IsPotSupported);
                Assert.False(FuncStatus.IsCustom);
                // IsCustom turns true only once the machine InstallPath points at a folder that
                // holds LOGO_FILE, which was written above.
                SetLM("InstallPath", machineDir);
                Assert.True(FuncStatus.IsCustom);
            }
            finally
            {
                // This runs in finally so the temporary folders are removed even when an assertion
                // fails.
                Directory.Delete(machineDir, true);
                Directory.Delete(userDir, true);
            }

            SetLM("DateTime", "2021-05-06 07:08:09");
            SetLM("LastDateTime", "not a time");
            SetLM("ExternalLive", "TRUE");
            Assert.Equal(new DateTime(2021, 5, 6, 7, 8, 9), FuncStatus.RainInstallDateTime);
            // An unparsable time gives null rather than throwing.
            Assert.Null(FuncStatus.LastInstallDateTime);
            Assert.True(FuncStatus.HDLive);
            // Only the text TRUE was shown to count as true; "yes" is false.
            SetLM("ExternalLive", "yes");
            Assert.False(FuncStatus.HDLive);

            using (var key = Registry.LocalMachine.CreateSubKey(ADDIN_KEY))
                key.SetValue("Manifest", "file:///addin.vsto|vstolocal");
            Assert.False(FuncStatus.DeployedForCurUser);
        }
    }
}
