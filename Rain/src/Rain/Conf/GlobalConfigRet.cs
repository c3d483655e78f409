/*
 * Response object that adds a key, a typed data payload and creation and modification times to
 * RainRet.
 */
using Rain.Data;
using Rain.Data.Conf;
using System;

namespace Rain.Conf
{
    /// <summary>
    /// 全局配置返回值
    /// </summary>
    public class GlobalConfigRet<T> : RainRet
    {
        public string key { get; set; }
        public T data { get; set; }
        public DateTime create_time { get; set; }
        public DateTime modify_time { get; set; }
    }
}
