using System.ComponentModel;


namespace DataRWDalDrive.Model
{
    /// <summary>
    ///  可用枚举
    /// </summary>
    public enum IsAvailableEnum
    {
        /// <summary>
        /// 不使用
        /// </summary>
        [Description("不使用")]
        No = 0,
        /// <summary>
        /// 使用
        /// </summary>
        [Description("使用")]
        Yes = 1
    }
}
