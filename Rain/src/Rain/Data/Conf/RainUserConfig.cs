/*
 * Aggregates per-user settings: DanmakuConfig, LectureSlidesConfig, three scalar options and an
 * optional PreparationAssistantConfig. The nested configs are created once and updated in place
 * through their own SetProperties. PreparationAssistantConfig is JSON-ignored, null after
 * construction or Reset, and created on demand by SetPrepAssistantConfig. RainUserConfigRet wraps
 * the config in a RainRet response.
 */
using Newtonsoft.Json;

namespace Rain.Data.Conf
{
    public class RainUserConfig
    {
        public RainUserConfig()
        {
            DanmakuConfig = new DanmuConfig();
            LectureSlidesConfig = new LessonSlidesConfig();
            problem_show_answer = true;
            show_user_profile = true;
            show_emoji = -1;
            PreparationAssistantConfig = null;
            IsModified = false;
        }
        public void Reset()
        {
            DanmakuConfig.Reset();
            LectureSlidesConfig.Reset();
            problem_show_answer = true;
            show_user_profile = true;
            show_emoji = -1;
            PreparationAssistantConfig = null;
            IsModified = false;
        }
        public void SetProperties(RainUserConfig value)
        {
            // Copies DanmakuConfig, LectureSlidesConfig and the three scalar options, but not
            // PreparationAssistantConfig or IsModified. The nested copies normalize values as
            // their own SetProperties do.
            if (value != null)
            {
                DanmakuConfig.SetProperties(value.DanmakuConfig);
                LectureSlidesConfig.SetProperties(value.LectureSlidesConfig);
                show_user_profile = value.show_user_profile;
                problem_show_answer = value.problem_show_answer;
                show_emoji = value.show_emoji;
            }
        }

        /// <summary>
        /// 是否有修改？
        /// </summary>
        [JsonIgnore]
        public bool IsModified { get; set; }

        public DanmuConfig DanmakuConfig { get; private set; }
        public LessonSlidesConfig LectureSlidesConfig { get; private set; }
        public bool problem_show_answer { get; set; } // 获取课堂提问设置（true：先显示答案-默认，false：显示投票结果）
        public bool show_user_profile { get; set; }
        /// <summary>
        /// A public field, so it is serialized alongside the properties; Reset returns it to -1.
        /// </summary>
        public int show_emoji = -1; // -1 默认，1关闭

        /// <summary>
        /// 预习断句配置
        /// </summary>
        [JsonIgnore]
        public PrepAssistantConfig PreparationAssistantConfig { get; private set; }
        public void SetPrepAssistantConfig(bool permission, bool showbtns)
        {
            // Created on first use; later calls overwrite both flags on the same instance.
            if (PreparationAssistantConfig == null)
                PreparationAssistantConfig = new PrepAssistantConfig();
            PreparationAssistantConfig.Permission = permission;
            PreparationAssistantConfig.ShowBtns = showbtns;
        }

        /// <summary>
        /// Compares the nested configs with their own Equals, then the three scalar options.
        /// PreparationAssistantConfig and IsModified do not affect the result.
        /// </summary>
        public static bool Equals(RainUserConfig a, RainUserConfig b)
        {
            if (a == null && b == null)
                return true;

            if (a == null || b == null)
                return false;

            if (ReferenceEquals(a, b))
                return true;

            if (!DanmuConfig.Equals(a.DanmakuConfig, b.DanmakuConfig))
                return false;

            if (!LessonSlidesConfig.Equals(a.LectureSlidesConfig, b.LectureSlidesConfig))
                return false;

            if (a.problem_show_answer != b.problem_show_answer)
                return false;

            if (a.show_user_profile != b.show_user_profile)
                return false;

            if (a.show_emoji != b.show_emoji)
                return false;

            return true;
        }
    }

    public class RainUserConfigRet : RainRet
    {
        public RainUserConfig data { get; set; }
    }
}
