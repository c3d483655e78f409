/*
 * Loads, validates and stores the list of configuration index numbers and the default index,
 * sharing static state with Config. InitConfig runs two stages in order: registry readers fill
 * CurConfigIndexesStr and CurDefaultConfigIndexValue, then ResetConfigIndexes parses the string
 * into Config.CONFIG_INDEXES and ResetConfigIndexByDefault picks Config.CONFIG_INDEX from that
 * list. Each registry value has a machine copy and a per-user copy, each paired with a timestamp
 * value, and the per-user copy is read first only when its timestamp is later. The two setters
 * write the per-user copy with a fresh UTC timestamp, and GetValidConfigIndex maps a requested
 * index onto a member of a list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

using Microsoft.Win32;

namespace Rain.Conf
{
    using Rain.Data;

    public class ConfigHelper
    {
        #region 定义注册表键值名称

        /// <summary>
        /// Each data value (the index list and the default index) is paired with a second name
        /// holding the timestamp of its last write. The readers compare that timestamp between the
        /// machine and per-user copies.
        /// </summary>
        private const string CONFIGINDEXESNAME = "ConfigIndexes";
        private const string CONFIGINDEXESMODIFIEDNAME = "ConfigIndexesDateTime";
        private const string CONFIGINDEXNAME = "ConfigIndex";
        private const string CONFIGINDEXMODIFIEDNAME = "ConfigIndexDateTime";

        #endregion // 定义注册表键值名称

        #region 初始化配置信息集合

        /// <summary>
        /// 初始化全局配置信息集合
        /// </summary>
        public static void InitConfig(Definations.LogHandler log_handle = null)
        {
            // The two stages have separate try blocks, so a failure in the index list stage still
            // lets the default index stage run. The second stage reads Config.CONFIG_INDEXES as
            // the first stage left it.
            try
            {
                // 获取之前的全局设置（如果是初次进入则为：null）
                GetConfigIndexesReg(log_handle);

                // The reader's return value is discarded and its result travels through
                // CurConfigIndexesStr. That field keeps its previous value (null on first run)
                // when neither registry copy holds a non-empty string.
                if (log_handle != null)
                    log_handle.Invoke("Got ConfigIndexes: " + CurConfigIndexesStr, Definations.LogLevel.Debug);

                // 设置全局配置信息编号
                ResetConfigIndexes(log_handle);
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("Init ConfigIndexes Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }

            try
            {
                // 获取之前的全局设置（如果是初次进入则为：null）
                GetDefaultConfigIndexReg(log_handle);

                if (log_handle != null)
                    log_handle.Invoke("Got Default ConfigIndex: " + CurDefaultConfigIndexValue.ToString(), Definations.LogLevel.Debug);

                // 设置全局配置信息编号
                ResetConfigIndexByDefault(log_handle);
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("Init Default ConfigIndex Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }
        }

        /// <summary>
        /// 设置全局配置信息编号
        /// </summary>
        public static void ResetConfigIndexes(Definations.LogHandler log_handle = null)
        {
            try
            {
                // A SortedList keyed by the index rejects duplicates through ContainsKey and
                // yields the kept indexes in ascending order, whatever order the registry string
                // had.
                System.Collections.Generic.SortedList<int, int> temp_configindexes = new System.Collections.Generic.SortedList<int, int>();

                if (!string.IsNullOrEmpty(CurConfigIndexesStr))
                {
                    // RemoveEmptyEntries drops blanks from doubled or trailing separators.
                    // Example: "7||5|7|abc" yields 7, 5, 7 and abc; abc fails parsing and the
                    // second 7 is a duplicate, so if 5 and 7 pass the range and exclusion checks
                    // the list becomes {5, 7}.
                    string[] strs = CurConfigIndexesStr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (strs.Length > 0)
                    {
                        int configindex_code = -1;
                        foreach (string str in strs)
                        {
                            configindex_code = -1;

                            // 只取有效值（0~17，排除1、2、3）
                            if (int.TryParse(str, out configindex_code) && configindex_code >= Config.MIN_CONFIG_INDEX && configindex_code <= Config.MAX_CONFIG_INDEX && !temp_configindexes.ContainsKey(configindex_code)
                                && (configindex_code != Config.THUNDER && configindex_code != Config.CLOUD && configindex_code != Config.GLOBAL))
                            {
                                // 一个编号只能添加一次
                                temp_configindexes.Add(configindex_code, configindex_code);
                            }
                        }
                    }
                }

                // When nothing survives (a null, empty or all-invalid string) the list falls back
                // to {0}, so after this method succeeds Config.CONFIG_INDEXES is never empty.
                if (temp_configindexes.Count > 0)
                    Config.CONFIG_INDEXES = temp_configindexes.Values.ToArray();
                else
                    Config.CONFIG_INDEXES = new int[] { 0 };

                if (log_handle != null)
                    log_handle.Invoke("Reset ConfigIndexes: " + JsonConvert.SerializeObject(Config.CONFIG_INDEXES), Definations.LogLevel.Debug);
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("Reset ConfigIndexes Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }
        }

        /// <summary>
        /// 从注册表中得到当前的全局设置
        /// </summary>
        /// <returns></returns>
        private static string GetConfigIndexesReg(Definations.LogHandler log_handle = null)
        {
            string str = null;

            try
            {
                // 获取机器标记修改时间
                string hklm_time_value = null;
                // The machine timestamp defaults to the start of 1970 UTC, so any parsable later
                // per-user timestamp beats a missing machine one.
                DateTime hklm_time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                try
                {
                    hklm_time_value = RegistryHelpers.GetRegistryValueStr_HKLM("Software\\RainClassroom", CONFIGINDEXESMODIFIEDNAME);
                    if (log_handle != null)
                        log_handle.Invoke("Got ConfigIndexes modified DateTime from reg-LM: " + hklm_time_value, Definations.LogLevel.Trace);
                }
                catch (Exception ex)
                {
                    hklm_time_value = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get ConfigIndexes modified DateTime from reg-LM Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                }
                // The reset is needed because a failed TryParse leaves hklm_time at
                // DateTime.MinValue rather than the 1970 default.
                if (string.IsNullOrEmpty(hklm_time_value) || !DateTime.TryParse(hklm_time_value, out hklm_time))
                {
                    hklm_time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                }

                // 获取当前用户标记修改时间
                string hkcu_time_value = null;
                try
                {
                    hkcu_time_value = RegistryHelpers.GetRegistryValueStr("Software\\RainClassroom", CONFIGINDEXESMODIFIEDNAME);
                    if (log_handle != null)
                        log_handle.Invoke("Get ConfigIndexes modified DateTime from reg-CU: " + hkcu_time_value, Definations.LogLevel.Trace);
                }
                catch (Exception ex)
                {
                    hkcu_time_value = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get ConfigIndexes modified DateTime from reg-CU Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                }

                // 是否优先读取当前用户下的值
                DateTime hkcu_time;
                // The per-user list is tried first only when its timestamp parses and is strictly
                // later than the machine one; equal timestamps go to the machine copy. If the
                // per-user value is empty or its read throws, control falls through to the machine
                // copy below.
                if (!string.IsNullOrEmpty(hkcu_time_value) && DateTime.TryParse(hkcu_time_value, out hkcu_time) && hkcu_time > hklm_time)
                {
                    // 获取配置信息编号
                    try
                    {
                        str = RegistryHelpers.GetRegistryValueStr("Software\\RainClassroom", CONFIGINDEXESNAME);
                        if (log_handle != null)
                            log_handle.Invoke("Get ConfigIndexes from reg-CU: " + str, Definations.LogLevel.Trace);
                        if (!string.IsNullOrEmpty(str))
                        {
                            CurConfigIndexesStr = str;
                            return str;
                        }
                    }
                    catch (Exception ex)
                    {
                        str = null;
                        if (log_handle != null)
                            log_handle.Invoke("Get ConfigIndexes from reg-CU Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                    }
                }

                try
                {
                    str = RegistryHelpers.GetRegistryValueStr_HKLM("Software\\RainClassroom", CONFIGINDEXESNAME);
                    if (log_handle != null)
                        log_handle.Invoke("Get ConfigIndexes from reg-LM: " + str, Definations.LogLevel.Trace);
                    // An empty or null machine value is returned without touching
                    // CurConfigIndexesStr, so the cached string keeps its earlier value.
                    if (!string.IsNullOrEmpty(str))
                    {
                        CurConfigIndexesStr = str;
                        return str;
                    }
                }
                catch (Exception ex)
                {
                    str = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get ConfigIndexes from reg-LM Failed. " + ex.ToString(), Definations.LogLevel.Error);
                }
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("GetConfigIndexesReg Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }

            return str;
        }

        /// <summary>
        /// 按用户设置修改全局配置的编号
        /// </summary>
        /// <param name="configIndexes"></param>
        internal static void SetConfigIndexesReg(int[] configIndexes)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            try
            {
                // Index 0 always comes first, and zeros in the input are skipped so that it
                // appears only once. Example: {3, 0, 5} gives "0|3|5", and null or empty input
                // gives "0".
                strBuilder.Append(0);//空讲解内容
                if (configIndexes != null && configIndexes.Length > 0)
                {
                    foreach (int ci in configIndexes)
                    {
                        if (ci != 0)
                        {
                            strBuilder.Append("|");
                            strBuilder.Append(ci);
                        }
                    };
                }

                string indexes_str = strBuilder.ToString();

                // Registry writes happen only when the text differs from the cached string, so
                // saving the same list again does not refresh the timestamp. The timestamp is
                // written in UTC with a trailing Z, the form the readers parse and compare against
                // the machine timestamp.
                if (!string.Equals(CurConfigIndexesStr, indexes_str, StringComparison.OrdinalIgnoreCase))
                {
                    CurConfigIndexesStr = indexes_str;

                    RegistryHelpers.SetRegistryValue("Software\\RainClassroom", CONFIGINDEXESNAME,
                        RegistryValueKind.String, CurConfigIndexesStr);
                    RegistryHelpers.SetRegistryValue("Software\\RainClassroom", CONFIGINDEXESMODIFIEDNAME,
                        RegistryValueKind.String, DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
                }
            }
            catch { }
        }

        /// <summary>
        /// 全局配置编号列表字符串（从注册表中读取，以'|'分隔）
        /// </summary>
        public static string CurConfigIndexesStr = null;

        /// <summary>
        /// 按默认配置值设置全局配置的编号
        /// </summary>
        public static void ResetConfigIndexByDefault(Definations.LogHandler log_handle = null)
        {
            try
            {
                // There are three cases. If the list holds Config.DEFAULT_CONFIG_INDEX, that
                // becomes the current index; otherwise a current index already in the list is
                // kept; otherwise 0 is chosen if listed, else the list's first entry. Example:
                // with list {0, 5, 7} lacking the default, a current index of 4 becomes 0, while a
                // current index of 5 stays 5.
                int configIndex = Config.DEFAULT_CONFIG_INDEX;
                if (Config.CONFIG_INDEXES != null && Config.CONFIG_INDEXES.Length > 0)
                {
                    if (Config.CONFIG_INDEXES.Contains(configIndex)) // 包含新值
                    {
                        if (Config.CONFIG_INDEX != configIndex)
                        {
                            Config.CONFIG_INDEX = configIndex;
                        }
                    }
                    else if (!Config.CONFIG_INDEXES.Contains(Config.CONFIG_INDEX))
                    {
                        if (Config.CONFIG_INDEXES.Contains(0))
                            Config.CONFIG_INDEX = 0; // 适应旧值
                        else
                            Config.CONFIG_INDEX = Config.CONFIG_INDEXES[0];
                    }
                }
                else
                {
                    // This branch is reached only when the list is null or empty, which
                    // ResetConfigIndexes never leaves after a successful run; the default then
                    // becomes the only entry.
                    Config.CONFIG_INDEXES = new int[] { configIndex };
                    Config.CONFIG_INDEX = configIndex;
                }

                if (log_handle != null)
                    log_handle.Invoke("Reset ConfigIndex: " + Config.CONFIG_INDEX, Definations.LogLevel.Debug);
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("Reset ConfigIndex by default value Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }
        }

        // 从注册表中得到当前的全局设置
        public static int CurDefaultConfigIndexValue = -1;

        /// <summary>
        /// Reads the stored default index with the same timestamp rule as GetConfigIndexesReg,
        /// setting CurDefaultConfigIndexValue to the int read or to -1. Unlike that reader, once
        /// the per-user copy is chosen, a successful read ends the method even when it holds no
        /// int, returning null with -1 instead of trying the machine copy; only an exception there
        /// falls through.
        /// </summary>
        private static object GetDefaultConfigIndexReg(Definations.LogHandler log_handle = null)
        {
            object obj = null;

            try
            {
                // 获取机器标记设置时间
                string hklm_time_value = null;
                DateTime hklm_time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                try
                {
                    hklm_time_value = RegistryHelpers.GetRegistryValueStr_HKLM("Software\\RainClassroom", CONFIGINDEXMODIFIEDNAME);
                    if (log_handle != null)
                        log_handle.Invoke("Got Default ConfigIndex modified DateTime from reg-LM: " + hklm_time_value, Definations.LogLevel.Trace);
                }
                catch (Exception ex)
                {
                    hklm_time_value = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get Default ConfigIndex modified DateTime from reg-LM Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                }
                // As in GetConfigIndexesReg, this restores the 1970 default that a failed TryParse
                // overwrote.
                if (string.IsNullOrEmpty(hklm_time_value) || !DateTime.TryParse(hklm_time_value, out hklm_time))
                {
                    hklm_time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                }

                // 获取当前用户标记设置时间
                string hkcu_time_value = null;
                try
                {
                    hkcu_time_value = RegistryHelpers.GetRegistryValueStr("Software\\RainClassroom", CONFIGINDEXMODIFIEDNAME);
                    if (log_handle != null)
                        log_handle.Invoke("Get Default ConfigIndex modified DateTime from reg-CU: " + hkcu_time_value, Definations.LogLevel.Trace);
                }
                catch (Exception ex)
                {
                    hkcu_time_value = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get Default ConfigIndex modified DateTime from reg-CU Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                }

                // 是否优先读取当前用户下的值
                DateTime hkcu_time;
                if (!string.IsNullOrEmpty(hkcu_time_value) && DateTime.TryParse(hkcu_time_value, out hkcu_time) && hkcu_time > hklm_time)
                {
                    // 优先获取当前用户下的值，如果有，则使用，如果没有，再使用只读存储下的值
                    try
                    {
                        obj = RegistryHelpers.GetRegistryValue("Software\\RainClassroom", CONFIGINDEXNAME,
                            RegistryValueKind.DWord);
                        if (log_handle != null)
                            log_handle.Invoke("Get Default ConfigIndex from reg-CU: " + obj?.ToString(), Definations.LogLevel.Trace);
                        // A DWORD value arrives as an int; anything else, including a missing
                        // value, counts as no stored default.
                        if (obj != null && obj is int)
                        {
                            CurDefaultConfigIndexValue = (int)obj;
                            return obj;
                        }
                        else
                        {
                            CurDefaultConfigIndexValue = -1;
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        obj = null;
                        if (log_handle != null)
                            log_handle.Invoke("Get Default ConfigIndex from reg-CU Failed. " + ex.ToString(), Definations.LogLevel.Warning);
                    }
                }

                try
                {
                    obj = RegistryHelpers.GetRegistryValue_HKLM("Software\\RainClassroom", CONFIGINDEXNAME,
                        RegistryValueKind.DWord);
                    if (log_handle != null)
                        log_handle.Invoke("Get Default ConfigIndex from reg-LM: " + obj?.ToString(), Definations.LogLevel.Trace);
                    if (obj != null && obj is int)
                    {
                        CurDefaultConfigIndexValue = (int)obj;
                        return obj;
                    }
                    else
                    {
                        CurDefaultConfigIndexValue = -1;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    obj = null;
                    if (log_handle != null)
                        log_handle.Invoke("Get Default ConfigIndex from reg-LM Failed. " + ex.ToString(), Definations.LogLevel.Error);
                }
            }
            catch (Exception ex)
            {
                if (log_handle != null)
                    log_handle.Invoke("GetDefaultConfigIndexReg Failed. " + ex.ToString(), Definations.LogLevel.Error);
            }

            return obj;
        }

        /// <summary>
        /// (只在设置菜单中使用，不需要这个菜单可以不定义这个接口方法)
        /// 将默认配置编号写入当前用户的注册表
        /// </summary>
        /// <param name="configIndex"></param>
        internal static void SetDefaultConfigIndexReg(int configIndex)
        {
            // The stored value is -1 unless the index lies in the configured range and is present
            // in Config.CONFIG_INDEXES. For example, an index that was dropped from the list is
            // saved as -1.
            int reg_configIndex = -1;
            try
            {
                // The range check runs first. For an in-range index, a null Config.CONFIG_INDEXES
                // makes Contains throw, and the catch below then skips the write.
                if (configIndex >= Config.MIN_CONFIG_INDEX && configIndex <= Config.MAX_CONFIG_INDEX && Config.CONFIG_INDEXES.Contains(configIndex))
                    reg_configIndex = configIndex;

                // Writes only on change, then stamps the per-user timestamp in the same UTC format
                // the reader compares.
                if (CurDefaultConfigIndexValue != reg_configIndex)
                {
                    CurDefaultConfigIndexValue = reg_configIndex;

                    RegistryHelpers.SetRegistryValue("Software\\RainClassroom", CONFIGINDEXNAME,
                        RegistryValueKind.DWord, CurDefaultConfigIndexValue);
                    RegistryHelpers.SetRegistryValue("Software\\RainClassroom", CONFIGINDEXMODIFIEDNAME,
                        RegistryValueKind.String, DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
                }
            }
            catch { }
        }

        #endregion // 初始化配置信息集合

        #region 辅助方法

        /// <summary>
        /// 检查是否是包含的值，如果不是，获取一个有效值
        /// 1. 返回值目标值
        /// 2. 如果返回值不包含目标值，则返回公共值，优先返回0值
        /// 3. 如果返回值就没有包含列表，则任选一个值返回
        /// </summary>
        /// <param name="configIndexes"></param>
        /// <param name="configIndex"></param>
        /// <returns></returns>
        public static int GetValidConfigIndex(IList<int> configIndexes, int configIndex)
        {
            // The fallback order is the requested index, then Config.DEFAULT_CONFIG_INDEX, then 0,
            // then the first entry; a null or empty list gives 0. Example: for list {4, 6} holding
            // neither the default nor 0, a request for 5 returns 4.
            if (configIndexes == null || configIndexes.Count <= 0)
                return 0;
            else
            {
                if (configIndexes.Contains(configIndex))
                {
                    return configIndex;
                }
                else
                {
                    if (configIndexes.Contains(Config.DEFAULT_CONFIG_INDEX))
                        return Config.DEFAULT_CONFIG_INDEX;
                    else if (configIndexes.Contains(0))
                        return 0;
                    else
                        return configIndexes[0];
                }
            }
        }

        #endregion // 辅助方法
    }
}
