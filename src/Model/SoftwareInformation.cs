/*
 * Maps the softwareinformation table to an object through SqlSugar attributes, one property per
 * column, with software_information_id as the primary key. The class only holds data. The DB
 * layer's availability lookup fills it by matching column names to these properties and filters on
 * is_available, an integer compared directly with the caller's flag.
 */
using SqlSugar;

namespace DataRWDalDrive.Model
{
    /// <summary>
    /// 产品信息类
    /// </summary>
    [SugarTable("softwareinformation")]
    public class SoftwareInformation
    {
        /// <summary>
        /// 软件信息uuid
        /// </summary>
        [SugarColumn(ColumnName = "software_information_id",IsPrimaryKey=true)]
        public string software_information_id { get; set; }
        /// <summary>
        /// 软件产品名称
        /// </summary>
        [SugarColumn(ColumnName = "software_name")]
        public string software_name { get; set; }
        /// <summary>
        /// 软件注册表名
        /// </summary>
        [SugarColumn(ColumnName = "software_sys_name")]
        public string software_sys_name { get; set; }
        /// <summary>
        /// 软件版本号
        /// </summary>
        [SugarColumn(ColumnName = "software_version")]
        public string software_version { get; set; }
        /// <summary>
        /// 软件网卡号
        /// </summary>
        [SugarColumn(ColumnName = "software_device_number")]
        public string software_device_number { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        [SugarColumn(ColumnName = "is_available")]
        public int is_available { get; set; }
        /// <summary>
        /// 行数上限
        /// </summary>
        [SugarColumn(ColumnName = "rows")]
        public int rows { get; set; }
        /// <summary>
        /// 列数上限
        /// </summary>
        [SugarColumn(ColumnName = "columns")]
        public int columns { get; set; }
        /// <summary>
        /// 文化
        /// </summary>
        [SugarColumn(ColumnName = "currentculture")]
        public string currentculture { get; set; }
        /// <summary>
        /// 序列码
        /// </summary>
        [SugarColumn(ColumnName = "serial_number")]
        public string serial_number { get; set; }

        /// <summary>
        /// The public parameterless constructor lets SqlSugar create instances when it builds
        /// objects from query rows. It sets nothing, so string properties start as null and the
        /// integer row, column and availability values start at zero until a row is loaded.
        /// </summary>
        public SoftwareInformation()
        {
        }
    }
}
