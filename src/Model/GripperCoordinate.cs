/*
 * Maps each row of the grippercoordinate table to an object through SqlSugar attributes, carrying
 * a lattice's per-area position, gripper rotation and model, and avoidance offsets. Every property
 * names its column explicitly, so the ColumnName strings must stay in step with the table.
 */
using SqlSugar;

namespace DataRWDalDrive.Model
{
    [SugarTable("grippercoordinate")]
    public class GripperCoordinate
    {
        /// <summary>
        /// Together with area_id this forms a composite primary key, so a keyed lookup or update
        /// needs both values, and one lattice id can appear once per area.
        /// </summary>
        [SugarColumn(ColumnName = "gripper_lattice_id", IsPrimaryKey = true)]
        public int gripper_lattice_id { get; set; }

        [SugarColumn(ColumnName = "area_id", IsPrimaryKey = true)]
        public int area_id { get; set; }

        [SugarColumn(ColumnName = "software_information_id")]
        public string software_information_id { get; set; }

        [SugarColumn(ColumnName = "device_arm_id")]
        public int device_arm_id { get; set; }

        /// <summary>
        /// Unlike the nullable coordinates in Lattice, these are plain double, so they cannot hold
        /// null.
        /// </summary>
        [SugarColumn(ColumnName = "lattice_X")]
        public double lattice_X { get; set; }

        [SugarColumn(ColumnName = "lattice_Y")]
        public double lattice_Y { get; set; }

        [SugarColumn(ColumnName = "lattice_Z")]
        public double lattice_Z { get; set; }

        [SugarColumn(ColumnName = "gripper_rotational")]
        public double gripper_rotational { get; set; }

        [SugarColumn(ColumnName = "gripper_model")]
        public int gripper_model { get; set; }

        [SugarColumn(ColumnName = "lattice_num")]
        public string lattice_num { get; set; }

        /// <summary>
        /// The four offset properties map to columns spelled the same way as the property names, so
        /// renaming either side alone breaks the mapping.
        /// </summary>
        [SugarColumn(ColumnName = "aviod_offset_X")]
        public double aviod_offset_X { get; set; }

        [SugarColumn(ColumnName = "aviod_offset_Y")]
        public double aviod_offset_Y { get; set; }

        [SugarColumn(ColumnName = "aviod_offset_Z")]
        public double aviod_offset_Z { get; set; }

        [SugarColumn(ColumnName = "aviod_offset_rotational")]
        public double aviod_offset_rotational { get; set; }

        [SugarColumn(ColumnName = "area_name")]
        public string area_name { get; set; }
    }
}
