using System;

namespace PLC.Control.Db
{
    /// <summary>
    /// 输入输出点位
    /// </summary>
    public class Io_row : Kintai.Entities.Entity
    {
        /// <summary>
        /// 地址
        /// </summary>
        public double Addr { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 中文标识
        /// </summary>
        public string R_CN { get; set; }
        /// <summary>
        /// 英文标识
        /// </summary>
        public string R_EN { get; set; }
        /// <summary>
        /// 中文名称
        /// </summary>
        public string E_CN { get; set; }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string E_EN { get; set; }
    }
}
