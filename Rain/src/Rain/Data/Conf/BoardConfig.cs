/*
 * Holds four pen-related board settings in three forms: a user value where -1 means unset, a
 * _Device value for the hardware side, and a JSON-ignored _Display property combining the two.
 * Display getters return the user value when it is set and the device value otherwise, and their
 * setters store only in-range values that differ from what is shown. SetProperties copies all
 * eight stored fields and reports user and device changes separately, and Modify copies through
 * the display setters. GetModifyJsonParams emits pending user values and records them as device
 * values, after which IsModifying no longer sees them.
 */
using Newtonsoft.Json;

namespace Rain.Data.Conf
{
    /// <summary>
    /// 版书设置类
    /// </summary>
    public class BoardConfig
    {
        /// <summary>
        /// 笔杆按键的类型TypeA/B（PotBtnType的值：-1=未设置，0=TypeA，1=TypeB）
        /// </summary>
        public int PotBtnType = -1;

        /// <summary>
        /// 笔杆按键角度（PotFrameAngle的值：-1=未设置，0=TypeA-0经典模糊数字键(绿框看板)，
        /// 1=TypeA-1经典1、3帧率模糊数字键(白框看板)2、4帧率数字键，2=TypeB-常规，3=TypeB-树莓派，）
        /// </summary>
        public int PotFrameAngle = -1;

        /// <summary>
        /// 橡皮擦识别度
        /// </summary>
        public int PotEraserThreshold = -1;

        /// <summary>
        /// 画笔笔杆内选中的粗细消息值
        /// </summary>
        public int PotPenSize = -1;


        /// <summary>
        /// Device-side values start at 0, 1, 12 and 4, and the display properties show them until a
        /// user value is set.
        /// </summary>
        public int PotBtnType_Device;
        public int PotFrameAngle_Device = 1;
        public int PotEraserThreshold_Device = 12;
        public int PotPenSize_Device = 4;

        /// <summary>
        /// The display properties are JSON-ignored, so serialization carries only the eight public
        /// fields.
        /// </summary>
        [JsonIgnore]
        public int PotBtnType_Display
        {
            get => PotBtnType >= 0 ? PotBtnType : PotBtnType_Device;
            set
            {
                // A value equal to what the getter would show is ignored. For example, with
                // PotBtnType unset and PotBtnType_Device 0, assigning 0 leaves it unset, while
                // assigning 1 sets PotBtnType to 1. Values outside 0 to 1 are dropped silently.
                if (value >= 0 && value <= 1
                    && ((PotBtnType >= 0 && value != PotBtnType) || (PotBtnType < 0 && value != PotBtnType_Device)))
                {
                    PotBtnType = value;
                }
            }
        }
        [JsonIgnore]
        public int PotFrameAngle_Display
        {
            get => PotFrameAngle >= 0 ? PotFrameAngle : PotFrameAngle_Device;
            set
            {
                if (value >= 0 && value <= 3
                    && ((PotFrameAngle >= 0 && value != PotFrameAngle) || (PotFrameAngle < 0 && value != PotFrameAngle_Device)))
                {
                    PotFrameAngle = value;
                }
            }
        }
        [JsonIgnore]
        public int PotEraserThreshold_Display
        {
            // The eraser threshold also treats 0 as unset (> 0 rather than >= 0) and accepts only
            // 1 to 99. For example, with no user value and a device value of 12, the display is
            // 12.
            get => PotEraserThreshold > 0 ? PotEraserThreshold : PotEraserThreshold_Device;
            set
            {
                if (value >= 1 && value <= 99
                    && ((PotEraserThreshold > 0 && value != PotEraserThreshold) || (PotEraserThreshold <= 0 && value != PotEraserThreshold_Device)))
                {
                    PotEraserThreshold = value;
                }
            }
        }
        [JsonIgnore]
        public int PotPenSize_Display
        {
            get => PotPenSize >= 0 ? PotPenSize : PotPenSize_Device;
            set
            {
                if (value >= 0 && value <= 6
                    && ((PotPenSize >= 0 && value != PotPenSize) || (PotPenSize < 0 && value != PotPenSize_Device)))
                {
                    PotPenSize = value;
                }
            }
        }

        public BoardConfig() { }
        public BoardConfig(int potBtnType, int potFrameAngle, int potEraserThreshold, int potPenSize)
        {
            PotBtnType = potBtnType;
            PotFrameAngle = potFrameAngle;
            PotEraserThreshold = potEraserThreshold;
            PotPenSize = potPenSize;
        }

        /// <summary>
        /// Clears only the user values and keeps the device values, so each display property falls
        /// back to its device value.
        /// </summary>
        public void Reset()
        {
            PotBtnType = -1;
            PotFrameAngle = -1;
            PotEraserThreshold = -1;
            PotPenSize = -1;
        }

        /// <summary>
        /// valueChanged reports a differing user field and stateChanged a differing device field. A
        /// null source changes nothing and leaves both false.
        /// </summary>
        public void SetProperties(BoardConfig value, out bool valueChanged, out bool stateChanged)
        {
            valueChanged = false;
            stateChanged = false;
            if (value != null)
            {
                if (this.PotBtnType != value.PotBtnType)
                {
                    this.PotBtnType = value.PotBtnType;
                    valueChanged = true;
                }
                if (this.PotFrameAngle != value.PotFrameAngle)
                {
                    this.PotFrameAngle = value.PotFrameAngle;
                    valueChanged = true;
                }
                if (this.PotEraserThreshold != value.PotEraserThreshold)
                {
                    this.PotEraserThreshold = value.PotEraserThreshold;
                    valueChanged = true;
                }
                if (this.PotPenSize != value.PotPenSize)
                {
                    this.PotPenSize = value.PotPenSize;
                    valueChanged = true;
                }

                if (this.PotBtnType_Device != value.PotBtnType_Device)
                {
                    this.PotBtnType_Device = value.PotBtnType_Device;
                    stateChanged = true;
                }
                if (this.PotFrameAngle_Device != value.PotFrameAngle_Device)
                {
                    this.PotFrameAngle_Device = value.PotFrameAngle_Device;
                    stateChanged = true;
                }
                if (this.PotEraserThreshold_Device != value.PotEraserThreshold_Device)
                {
                    this.PotEraserThreshold_Device = value.PotEraserThreshold_Device;
                    stateChanged = true;
                }
                if (this.PotPenSize_Device != value.PotPenSize_Device)
                {
                    this.PotPenSize_Device = value.PotPenSize_Device;
                    stateChanged = true;
                }
            }
        }

        /// <summary>
        /// 设置值来修改配置参数
        /// </summary>
        /// <param name="value"></param>
        public void Modify(BoardConfig value)
        {
            // Goes through the display setters, so the source's effective values are taken: its
            // user value, or its device value where unset. They are taken only when in range and
            // different from this instance's display. Example: a source with PotPenSize unset and
            // device value 3, while this shows 4, sets this PotPenSize to 3.
            if (value != null)
            {
                PotBtnType_Display = value.PotBtnType_Display;
                PotFrameAngle_Display = value.PotFrameAngle_Display;
                PotEraserThreshold_Display = value.PotEraserThreshold_Display;
                PotPenSize_Display = value.PotPenSize_Display;
            }
        }

        /// <summary>
        /// 设置是否还处于改变的状态
        /// </summary>
        public bool IsModifying
        {
            get
            {
                // Only eraser thresholds above 0 count as set here too. A user value equal to its
                // device value is not pending.
                if (PotBtnType > -1 && PotBtnType != PotBtnType_Device) return true;
                if (PotFrameAngle > -1 && PotFrameAngle != PotFrameAngle_Device) return true;
                if (PotEraserThreshold > 0 && PotEraserThreshold != PotEraserThreshold_Device) return true;
                if (PotPenSize > -1 && PotPenSize != PotPenSize_Device) return true;
                return false;
            }
        }

        /// <summary>
        /// 更新本地值，同时返回用户设置信息中是否要用json设置的对屏硬件的配置参数
        /// </summary>
        public void GetModifyJsonParams(out int potBtnType, out int potFrameAngle, out int potEraserThreshold, out int potPenSize)
        {
            // Each user value that is set and differs from its device value is output and copied
            // into the device field, and every other output is -1. Example: PotPenSize 2 with
            // device value 4 outputs 2 and makes the device value 2, so a second call outputs -1
            // and IsModifying is false right after the call.
            if (PotBtnType > -1 && PotBtnType != PotBtnType_Device)
            {
                potBtnType = PotBtnType;
                PotBtnType_Device = PotBtnType;
            }
            else
            {
                potBtnType = -1;
            }
            if (PotFrameAngle > -1 && PotFrameAngle != PotFrameAngle_Device)
            {
                potFrameAngle = PotFrameAngle;
                PotFrameAngle_Device = PotFrameAngle;
            }
            else
            {
                potFrameAngle = -1;
            }
            if (PotEraserThreshold > 0 && PotEraserThreshold != PotEraserThreshold_Device)
            {
                potEraserThreshold = PotEraserThreshold;
                PotEraserThreshold_Device = PotEraserThreshold;
            }
            else
            {
                potEraserThreshold = -1;
            }
            if (PotPenSize > -1 && PotPenSize != PotPenSize_Device)
            {
                potPenSize = PotPenSize;
                PotPenSize_Device = PotPenSize;
            }
            else
            {
                potPenSize = -1;
            }
        }
    }
}
