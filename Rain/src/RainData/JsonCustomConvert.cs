/*
 * Provides Json.NET converters that write double values as strings rounded to a fixed number of
 * decimal places with trailing zeros dropped, and bool values as strings in a chosen letter case.
 * Each base converter reads its setting from a virtual property, and the subclasses override that
 * property with a constant, so they can be named in attributes without constructor arguments. Only
 * writing is customised; creating a value falls back to 0.0 or false.
 */
using System;
using Newtonsoft.Json;

namespace RainData
{
    /// <summary>
    /// 小数
    /// </summary>
    public class JsonCustomDoubleConvert : Newtonsoft.Json.Converters.CustomCreationConverter<double>
    {
        /// <summary>
        /// 保留位数 - 重载
        /// </summary>
        public virtual int Digits { get; private set; }

        public JsonCustomDoubleConvert() : base() { Digits = 3; }

        /// <summary>
        /// 初始化
        /// </summary>
        public JsonCustomDoubleConvert(int digits) : base()
        {
            Digits = digits;
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }

        public override double Create(Type objectType)
        {
            return 0.0;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                // Null is written as a JSON null rather than as a string.
                writer.WriteNull();
                return;
            }

            string valueString;

            double v = (double)value;

            // Rounds with the invariant culture, so the decimal separator is always '.'.
            valueString = v.ToString("F" + Digits.ToString(), System.Globalization.CultureInfo.InvariantCulture);  // F3 3位小数，不足补0

            // Trimming only runs when there is a decimal point: with zero digits "F0" gives e.g.
            // "100", and trimming zeros from that would turn it into "1".
            if (valueString.IndexOf('.') >= 0)
            {
                // Example with three digits: 1.5 becomes "1.500", then "1.5"; 2.0 becomes "2.000",
                // then "2.", then "2" after the next line.
                valueString = valueString.TrimEnd('0');  // 去除尾部重复0
                valueString = valueString.TrimEnd('.');  // 去除尾部小数点
            }

            // The value is written as a JSON string, so consumers see "1.5" in quotes rather than
            // a number.
            writer.WriteValue(valueString);
        }
    }

    /// <summary>
    /// 不设置小数
    /// </summary>
    public class JsonCustomDoubleWith0DigitsConvert : JsonCustomDoubleConvert
    {
        /// <summary>
        /// Fixed at zero places, so 2.6 is written as "3" and no point is ever produced.
        /// </summary>
        public override int Digits { get { return 0; } }
    }

    /// <summary>
    /// 设置小数 1
    /// </summary>
    public class JsonCustomDoubleWith1DigitsConvert : JsonCustomDoubleConvert
    {
        public override int Digits { get { return 1; } }
    }

    /// <summary>
    /// 设置小数 2
    /// </summary>
    public class JsonCustomDoubleWith2DigitsConvert : JsonCustomDoubleConvert
    {
        public override int Digits { get { return 2; } }
    }

    /// <summary>
    /// 设置小数 3
    /// </summary>
    public class JsonCustomDoubleWith3DigitsConvert : JsonCustomDoubleConvert
    {
        public override int Digits { get { return 3; } }
    }

    /// <summary>
    /// 设置小数 4
    /// </summary>
    public class JsonCustomDoubleWith4DigitsConvert : JsonCustomDoubleConvert
    {
        public override int Digits { get { return 4; } }
    }

    /// <summary>
    /// 设置小数 5
    /// </summary>
    public class JsonCustomDoubleWith5DigitsConvert : JsonCustomDoubleConvert
    {
        public override int Digits { get { return 5; } }
    }


    /// <summary>
    /// Boolean
    /// </summary>
    public class JsonCustomBooleanConvert : Newtonsoft.Json.Converters.CustomCreationConverter<bool>
    {
        /// <summary>
        /// Cases - 大小写
        /// </summary>
        public enum Cases
        {
            Original,
            AllLower,
            AllUpper,
        }

        /// <summary>
        /// Cases - 大小写 - 重载
        /// </summary>
        public virtual Cases Case { get; private set; }

        public JsonCustomBooleanConvert() : base() { Case = Cases.Original; }

        /// <summary>
        /// 初始化
        /// </summary>
        public JsonCustomBooleanConvert(Cases c) : base()
        {
            Case = c;
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }

        public override bool Create(Type objectType)
        {
            return false;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // bool.ToString gives "True" or "False", so Original keeps the capital first letter,
            // AllLower gives "true" and AllUpper gives "TRUE".
            string result = ((bool)value).ToString();
            switch (Case)
            {
                case Cases.AllLower:
                    result = result.ToLower();
                    break;
                case Cases.AllUpper:
                    result = result.ToUpper();
                    break;
                default:
                    // leave result as it is
                    break;
            }

            // Written as a JSON string, not as a JSON boolean literal.
            writer.WriteValue(result);
        }

    }

    /// <summary>
    /// 大写
    /// </summary>
    public class JsonCustomBooleanAllUpperConvert : JsonCustomBooleanConvert
    {
        public override Cases Case { get { return Cases.AllUpper; } }
    }

    /// <summary>
    /// 小写
    /// </summary>
    public class JsonCustomBooleanAllLowerConvert : JsonCustomBooleanConvert
    {
        public override Cases Case { get { return Cases.AllLower; } }
    }


}
