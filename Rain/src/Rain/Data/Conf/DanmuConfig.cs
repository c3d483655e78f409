/*
 * Holds a serialized speed ratio, exposed as a three-level SpeedIndex, and an animation flag. The
 * constructor applies Reset, giving middle speed with animation on.
 */
using Newtonsoft.Json;
using Rain.Data.Resources;

namespace Rain.Data.Conf
{
    public class DanmuConfig
    {
        public const int SPEEDSLOW = 1;
        public const int SPEEDMIDDLE = 2;
        public const int SPEEDFAST = 3;

        public DanmuConfig()
        {
            Reset();
        }
        public void Reset()
        {
            SpeedIndex = SPEEDMIDDLE;
            ShowAnim = true;
        }
        public void SetProperties(DanmuConfig value)
        {
            if (value != null)
            {
                // Copying through SpeedIndex normalizes the ratio to one of three fixed values; a
                // source ratio of 0.1 arrives as 0.095.
                SpeedIndex = value.SpeedIndex;
                ShowAnim = value.ShowAnim;
            }
        }
        public double SpeedRatio { get; set; }
        [JsonIgnore]
        public int SpeedIndex
        {
            get
            {
                // Below 0.085 reads as slow, above 0.11 as fast, otherwise middle. Each value the
                // setter writes reads back as its own level, and any other index, such as 0, is
                // stored as middle.
                if (SpeedRatio < 0.085)
                    return SPEEDSLOW;
                else if (SpeedRatio > 0.11)
                    return SPEEDFAST;
                else
                    return SPEEDMIDDLE;
            }
            set
            {
                switch (value)
                {
                    case SPEEDSLOW:
                        SpeedRatio = 0.065;
                        break;
                    case SPEEDFAST:
                        SpeedRatio = 0.115;
                        break;
                    default:
                        SpeedRatio = 0.095;
                        break;
                }
            }
        }

        public bool ShowAnim { get; set; }

        public static bool Equals(DanmuConfig a, DanmuConfig b)
        {
            if (a == null && b == null)
                return true;

            if (a == null || b == null)
                return false;

            if (ReferenceEquals(a, b))
                return true;

            // This compares the raw ratio, so 0.1 and 0.095 are unequal even though both read as
            // middle speed.
            if (a.SpeedRatio != b.SpeedRatio)
                return false;

            if (a.ShowAnim != b.ShowAnim)
                return false;

            return true;
        }
    }
}
