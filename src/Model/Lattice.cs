/*
 * Maps rows of the lattice table through SqlSugar, keyed by lattice_id alone; only the key has a
 * column attribute, so every other property binds to the column with the same name.
 */
using SqlSugar;

namespace DataRWDalDrive.Model
{
    [SugarTable("lattice")]
    public class Lattice
    {
        [SugarColumn(ColumnName = "lattice_id", IsPrimaryKey = true)]
        public int lattice_id { get; set; }

        public string software_information_id { get; set; }

        public string lattice_num { get; set; }

        /// <summary>
        /// The nullable types from here on let a missing column value load as null.
        /// </summary>
        public double? lattice_X { get; set; }

        public double? lattice_Y { get; set; }

        public double? lattice_Z { get; set; }

        public double? lattice_length { get; set; }

        public double? lattice_width { get; set; }

        public double? lattice_height { get; set; }

        public double? lattice_lp_X { get; set; }

        public double? lattice_lp_Y { get; set; }

        public double? lattice_lp_Z { get; set; }

        public double? gripper_rotational { get; set; }

        public double? gripper_over_rotational { get; set; }

        public int? device_arm_id { get; set; }

        public int? is_trash { get; set; }

        public int? lattice_ch { get; set; }
    }
}
