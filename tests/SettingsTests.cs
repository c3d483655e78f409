/*
 * Unit tests for the config classes: pending and display values in BoardConfig, the separate value
 * and state change flags of RainLocalConfig, speed buckets in DanmuConfig, width clamping and
 * derived flags in LessonSlidesConfig, and the copy, compare, reset and JSON rules of
 * RainUserConfig and the API wrapper. Across BoardConfig, -1 means no pending value. One test
 * changes the shared resource culture and restores it in finally.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rain.Data.Conf;
using System.Globalization;
using Xunit;

namespace Rain.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these never overlap other tests
    /// that touch the same shared state.
    /// </summary>
    [Collection("Global state")]
    public class SettingsTests
    {
        [Fact]
        public void BoardConfig_DisplaySettersStoreOnlyNewValuesInRange()
        {
            var board = new BoardConfig();
            // None of these four writes is stored: 1 equals the current angle, and the others are
            // either unchanged or out of range, so every pending value stays -1 and IsModifying
            // stays false.
            Assert.Equal(1, board.PotFrameAngle_Display);
            board.PotFrameAngle_Display = 1;
            board.PotBtnType_Display = 2;
            board.PotPenSize_Display = 7;
            board.PotEraserThreshold_Display = 0;
            Assert.Equal(-1, board.PotFrameAngle);
            Assert.Equal(-1, board.PotBtnType);
            Assert.Equal(-1, board.PotPenSize);
            Assert.Equal(-1, board.PotEraserThreshold);
            Assert.False(board.IsModifying);

            // Accepted writes become pending values and set IsModifying.
            board.PotEraserThreshold_Display = 20;
            board.PotFrameAngle_Display = 3;
            Assert.Equal(20, board.PotEraserThreshold);
            Assert.Equal(3, board.PotFrameAngle_Display);
            Assert.True(board.IsModifying);
        }

        [Fact]
        public void BoardConfig_ModifyAndPendingParams()
        {
            var board = new BoardConfig();
            // Of the four values passed, only the button type 1 and pen size 6 become pending; the
            // other two stay -1.
            board.Modify(new BoardConfig(1, 1, 0, 6));
            Assert.Equal(1, board.PotBtnType);
            Assert.Equal(-1, board.PotFrameAngle);
            Assert.Equal(-1, board.PotEraserThreshold);
            Assert.Equal(6, board.PotPenSize);

            int btn, angle, eraser, pen;
            // Returns the pending values in the order button, angle, eraser, pen, moves the pen
            // size to its device value and clears IsModifying; a second call gives all -1, so the
            // pending values are used up.
            board.GetModifyJsonParams(out btn, out angle, out eraser, out pen);
            Assert.Equal(new[] { 1, -1, -1, 6 }, new[] { btn, angle, eraser, pen });
            Assert.Equal(6, board.PotPenSize_Device);
            Assert.False(board.IsModifying);
            board.GetModifyJsonParams(out btn, out angle, out eraser, out pen);
            Assert.Equal(new[] { -1, -1, -1, -1 }, new[] { btn, angle, eraser, pen });
            // The display property is left out of the serialized JSON.
            Assert.Null(JObject.Parse(JsonConvert.SerializeObject(board))["PotPenSize_Display"]);
        }

        [Fact]
        public void LocalConfig_ReportsValueAndStateChangesApart()
        {
            var local = new RainLocalConfig();
            var other = new RainLocalConfig();
            // A changed pending pen size counts as a value change, while a changed device pen size
            // counts only as a state change.
            other.BoardConfig.PotPenSize = 2;
            bool valueChanged, stateChanged;
            local.SetProperties(other, out valueChanged, out stateChanged);
            Assert.True(valueChanged);
            Assert.False(stateChanged);
            other.BoardConfig.PotPenSize_Device = 5;
            local.SetProperties(other, out valueChanged, out stateChanged);
            Assert.False(valueChanged);
            Assert.True(stateChanged);
            local.Reset();
            Assert.Equal(-1, local.BoardConfig.PotPenSize);
        }

        [Fact]
        public void DanmuConfig_SpeedBuckets()
        {
            var danmu = new DanmuConfig();
            // Default ratio 0.095; 0.08 falls in the slow bucket, 0.12 in fast and 0.11 in middle.
            Assert.Equal(0.095, danmu.SpeedRatio);
            danmu.SpeedRatio = 0.08;
            Assert.Equal(DanmuConfig.SPEEDSLOW, danmu.SpeedIndex);
            danmu.SpeedRatio = 0.12;
            Assert.Equal(DanmuConfig.SPEEDFAST, danmu.SpeedIndex);
            danmu.SpeedRatio = 0.11;
            Assert.Equal(DanmuConfig.SPEEDMIDDLE, danmu.SpeedIndex);
            // Choosing fast sets the ratio to 0.115, and an unknown index such as 9 falls back to
            // 0.095.
            danmu.SpeedIndex = DanmuConfig.SPEEDFAST;
            Assert.Equal(0.115, danmu.SpeedRatio);
            danmu.SpeedIndex = 9;
            Assert.Equal(0.095, danmu.SpeedRatio);

            var other = new DanmuConfig { SpeedRatio = 0.1 };
            Assert.False(DanmuConfig.Equals(danmu, other));
            other.SetProperties(danmu);
            Assert.True(DanmuConfig.Equals(danmu, other));
        }

        [Fact]
        public void LessonSlidesConfig_ClampsWidthAndDerivesFlags()
        {
            var slides = new LessonSlidesConfig();
            Assert.Equal(1280, slides.SlideWForExport);
            Assert.Equal(2500, slides.SlideNavInterval);
            // 200 is raised to the minimum width of 320.
            slides.SlideWForExport = 200;
            Assert.Equal(320, slides.SlideWForExport);
            // 480 counts as standard rather than high resolution, and clearing the high-resolution
            // flag sets the width to 640.
            slides.SlideWForExport = 480;
            Assert.True(slides.IsStandardResolution_Slides);
            Assert.False(slides.IsHighResolution_Slides);
            slides.IsHighResolution_Slides = false;
            Assert.Equal(640, slides.SlideWForExport);

            // A non-zero interval sets the delay flag, yet SetProperties leaves the copy at 2500,
            // so Equals, which includes the interval, reports a difference.
            slides.SlideNavInterval = 1000;
            Assert.True(slides.DelayingSendingSlides);
            var copy = new LessonSlidesConfig();
            copy.SetProperties(slides);
            Assert.Equal(2500, copy.SlideNavInterval);
            Assert.False(LessonSlidesConfig.Equals(slides, copy));
            // Clearing the delay flag sets the interval to 0.
            slides.DelayingSendingSlides = false;
            Assert.Equal(0, slides.SlideNavInterval);
        }

        [Fact]
        public void RainUserConfig_CopiesAndComparesServerSettings()
        {
            var a = new RainUserConfig();
            // A ratio of 0.065 lands in the slow bucket once it has been copied across.
            var b = JsonConvert.DeserializeObject<RainUserConfig>(
                "{\"DanmakuConfig\":{\"SpeedRatio\":0.065,\"ShowAnim\":false},\"problem_show_answer\":false,\"show_emoji\":1}");
            Assert.False(RainUserConfig.Equals(a, b));
            a.SetProperties(b);
            Assert.Equal(DanmuConfig.SPEEDSLOW, a.DanmakuConfig.SpeedIndex);
            Assert.Equal(1, a.show_emoji);
            Assert.True(RainUserConfig.Equals(a, b));

            Assert.Null(a.PreparationAssistantConfig);
            // The prep assistant config stays null until it is set, and RainUserConfig.Equals
            // ignores it, so a and b still compare equal.
            a.SetPrepAssistantConfig(true, false);
            Assert.True(a.PreparationAssistantConfig.Permission);
            Assert.False(a.PreparationAssistantConfig.ShowBtns);
            Assert.True(RainUserConfig.Equals(a, b));
            Assert.False(PrepAssistantConfig.Equals(a.PreparationAssistantConfig, new PrepAssistantConfig()));
            a.IsModified = true;
            // Reset clears IsModified and drops the prep assistant config, and IsModified is never
            // serialized.
            a.Reset();
            Assert.False(a.IsModified);
            Assert.Null(a.PreparationAssistantConfig);
            Assert.Null(JObject.Parse(JsonConvert.SerializeObject(a))["IsModified"]);
        }

        /// <summary>
        /// Supplies fixed values for the members the base class leaves to subclasses, so its JSON
        /// and Language can be tested on their own.
        /// </summary>
        class UserConfig : RainAPIUserConfigBase
        {
            public override long UserID => 7;
            public override string Auth => "token";
        }

        [Fact]
        public void APIUserConfig_JsonAndLanguage()
        {
            var config = new UserConfig { op = "get" };
            var json = JObject.Parse(JsonConvert.SerializeObject(config));
            // A null data is left out of the JSON, and Version is fixed at "5.2".
            Assert.Null(json["data"]);
            Assert.Equal("get", (string)json["op"]);
            Assert.Equal("5.2", (string)json["Version"]);
            config.data = new RainUserConfig();
            Assert.NotNull(JObject.Parse(JsonConvert.SerializeObject(config))["data"]["LectureSlidesConfig"]);

            // Language follows CurrentUICulture unless the resource culture is set, and the
            // finally block puts back null so later tests see the default again.
            Assert.Equal(CultureInfo.CurrentUICulture.Name, config.Language);
            RainData.Properties.Resources.Culture = new CultureInfo("zh-CN");
            try
            {
                Assert.Equal("zh-CN", config.Language);
            }
            finally
            {
                RainData.Properties.Resources.Culture = null;
            }
        }
    }
}
