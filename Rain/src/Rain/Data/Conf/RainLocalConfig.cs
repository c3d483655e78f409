/*
 * Wraps one BoardConfig, created in the constructor, and forwards Reset, SetProperties and Modify
 * to it.
 */
using Rain.Data.Resources;

namespace Rain.Data.Conf
{
    public class RainLocalConfig
    {
        public RainLocalConfig()
        {
            BoardConfig = new BoardConfig();
        }
        public void Reset()
        {
            BoardConfig.Reset();
        }

        public void SetProperties(RainLocalConfig value, out bool valueChanged, out bool stateChanged)
        {
            valueChanged = false;
            stateChanged = false;
            if (value != null)
            {
                // The board's change flags are passed straight through; a null source leaves both
                // false.
                bool valueChanged_IC = false, stateChanged_IC = false;
                BoardConfig.SetProperties(value.BoardConfig, out valueChanged_IC, out stateChanged_IC);
                if (valueChanged_IC) valueChanged = true;
                if (stateChanged_IC) stateChanged = true;
            }
        }

        /// <summary>
        /// 设置值来修改配置参数
        /// </summary>
        /// <param name="value"></param>
        public void Modify(RainLocalConfig value)
        {
            if (value != null)
            {
                BoardConfig.Modify(value.BoardConfig);
            }
        }

        /// <summary>
        /// Set only in the constructor, so it is never null for callers.
        /// </summary>
        public BoardConfig BoardConfig { get; private set; }
    }
}
