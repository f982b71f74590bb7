using System.ComponentModel;


namespace DataRWDalDrive.Model
{
    /// <summary>
    ///  坐标原点
    /// </summary>
    public enum OriginTypeEnum
    {
        /// <summary>
        /// 左上角
        /// </summary>
        [Description("左上角")]
        LeftTop = 0,
        /// <summary>
        /// 右上角
        /// </summary>
        [Description("右上角")]
        RightTop = 1
    }
}
