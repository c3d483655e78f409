/*
 * Holds two flags, with Reset defaults of false and true, that SetProperties copies and Equals
 * compares.
 */
using Rain.Data;

namespace Rain.Data.Conf
{
    public class PrepAssistantConfig
    {
        public PrepAssistantConfig()
        {
            Reset();
        }
        public void Reset()
        {
            Permission = false;
            ShowBtns = true;
        }
        /// <summary>
        /// A null source leaves both flags unchanged.
        /// </summary>
        public void SetProperties(PrepAssistantConfig value)
        {
            if (value != null)
            {
                Permission = value.Permission;
                ShowBtns = value.ShowBtns;
            }
        }

        /// <summary>
        /// 预习断句
        /// </summary>
        public bool Permission { get; set; }


        /// <summary>
        /// 显示版书操作按钮（翻页、套红、...）
        /// </summary>
        public bool ShowBtns { get; set; } = true;
        /// <summary>
        /// Two nulls compare equal and a single null compares unequal; otherwise both flags must
        /// match.
        /// </summary>
        public static bool Equals(PrepAssistantConfig a, PrepAssistantConfig b)
        {
            if (a == null && b == null)
                return true;

            if (a == null || b == null)
                return false;

            if (ReferenceEquals(a, b))
                return true;

            if (a.Permission != b.Permission)
                return false;

            if (a.ShowBtns != b.ShowBtns)
                return false;

            return true;
        }
    }
}
