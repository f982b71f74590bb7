/*
 * Maps one row of the "labware" table to a plain object for SqlSugar. The table attribute names
 * the table, each property's column attribute names its column, and labware_id is the only primary
 * key. The class has no methods, defaults or validation, so values move in and out only through
 * SqlSugar queries, inserts and updates that read and set these properties. Numeric and date
 * columns use nullable types, so a NULL in the database stays null in the object instead of
 * becoming zero, and any string property may also be null.
 */
using System;
using SqlSugar;

namespace DataRWDalDrive.Model
{
    /// <summary>
    /// The table name comes from this attribute string, not from the class name. Renaming the class
    /// leaves queries pointed at the same table, but changing the string sends every read and write
    /// for this entity to another table.
    /// </summary>
    [SugarTable("labware")]
    public class Labware
    {
        /// <summary>
        /// The one column marked as primary key, which SqlSugar uses to pick the row when an update
        /// or delete is driven by an entity. It must be set before such calls. It is a string and
        /// not marked as identity, so this mapping generates no key value on insert.
        /// </summary>
        [SugarColumn(ColumnName = "labware_id", IsPrimaryKey = true)]
        public string labware_id { get; set; }

        /// <summary>
        /// Every property carries an explicit ColumnName equal to its own name. A property can be
        /// renamed in C# and still map to the same column, but editing the string changes which
        /// column is read and written.
        /// </summary>
        [SugarColumn(ColumnName = "labware_name")]
        public string labware_name { get; set; }

        [SugarColumn(ColumnName = "brand")]
        public string brand { get; set; }

        [SugarColumn(ColumnName = "number")]
        public string number { get; set; }

        [SugarColumn(ColumnName = "labware_type")]
        public string labware_type { get; set; }

        [SugarColumn(ColumnName = "labware_type_id")]
        public string labware_type_id { get; set; }

        [SugarColumn(ColumnName = "labware_well_id")]
        public string labware_well_id { get; set; }

        [SugarColumn(ColumnName = "content")]
        public string content { get; set; }

        /// <summary>
        /// nw, sw, ne and se are nullable integers stored exactly as given. No range or relation
        /// between them is checked here.
        /// </summary>
        [SugarColumn(ColumnName = "nw")]
        public int? nw { get; set; }

        [SugarColumn(ColumnName = "sw")]
        public int? sw { get; set; }

        [SugarColumn(ColumnName = "ne")]
        public int? ne { get; set; }

        [SugarColumn(ColumnName = "se")]
        public int? se { get; set; }

        /// <summary>
        /// Row and column counts are independent nullable values. Nothing here ties them to each
        /// other or to any other field, so a row with number_row NULL loads as null, not 0.
        /// </summary>
        [SugarColumn(ColumnName = "number_row")]
        public int? number_row { get; set; }

        [SugarColumn(ColumnName = "number_column")]
        public int? number_column { get; set; }

        /// <summary>
        /// Dimensions and offsets are stored as double? with no unit, sign or range enforced by the
        /// class. Whatever the caller sets, including null, is what gets written.
        /// </summary>
        [SugarColumn(ColumnName = "labware_length")]
        public double? labware_length { get; set; }

        [SugarColumn(ColumnName = "labware_width")]
        public double? labware_width { get; set; }

        [SugarColumn(ColumnName = "labware_height")]
        public double? labware_height { get; set; }

        [SugarColumn(ColumnName = "a1_distance_x")]
        public double? a1_distance_x { get; set; }

        [SugarColumn(ColumnName = "a1_distance_y")]
        public double? a1_distance_y { get; set; }

        [SugarColumn(ColumnName = "a1_a2_distance")]
        public double? a1_a2_distance { get; set; }

        [SugarColumn(ColumnName = "a1_b1_distance")]
        public double? a1_b1_distance { get; set; }

        [SugarColumn(ColumnName = "well_maximum_volume")]
        public double? well_maximum_volume { get; set; }

        [SugarColumn(ColumnName = "well_available_volume")]
        public double? well_available_volume { get; set; }

        /// <summary>
        /// Stored as free text rather than a numeric type. Any structure inside the string is left
        /// to the code that reads it.
        /// </summary>
        [SugarColumn(ColumnName = "well_mix_points")]
        public string well_mix_points { get; set; }

        [SugarColumn(ColumnName = "well_depth")]
        public double? well_depth { get; set; }

        [SugarColumn(ColumnName = "well_shape")]
        public int? well_shape { get; set; }

        [SugarColumn(ColumnName = "well_mouth_radius")]
        public double? well_mouth_radius { get; set; }

        /// <summary>
        /// The property and the column string both use the spelling well_bottom_randius. SqlSugar
        /// matches the attribute string against the table, so it has to keep matching the real
        /// column name.
        /// </summary>
        [SugarColumn(ColumnName = "well_bottom_randius")]
        public double? well_bottom_randius { get; set; }

        [SugarColumn(ColumnName = "well_height")]
        public double? well_height { get; set; }

        [SugarColumn(ColumnName = "well_top_x")]
        public double? well_top_x { get; set; }

        [SugarColumn(ColumnName = "well_top_y")]
        public double? well_top_y { get; set; }

        [SugarColumn(ColumnName = "well_down_x")]
        public double? well_down_x { get; set; }

        [SugarColumn(ColumnName = "well_down_y")]
        public double? well_down_y { get; set; }

        [SugarColumn(ColumnName = "well_bottom_shape")]
        public int? well_bottom_shape { get; set; }

        [SugarColumn(ColumnName = "well_bottom_height")]
        public double? well_bottom_height { get; set; }

        [SugarColumn(ColumnName = "well_bottom_width")]
        public double? well_bottom_width { get; set; }

        [SugarColumn(ColumnName = "well_bottom_length")]
        public double? well_bottom_length { get; set; }

        /// <summary>
        /// is_moved and the other is_ fields are int?, not bool. Any integer or null can be stored,
        /// and the class does not limit them to particular values.
        /// </summary>
        [SugarColumn(ColumnName = "is_moved")]
        public int? is_moved { get; set; }

        /// <summary>
        /// Gripper settings are nullable doubles saved as given. A record with no gripper data
        /// simply keeps these as null.
        /// </summary>
        [SugarColumn(ColumnName = "gripper_x_offset")]
        public double? gripper_x_offset { get; set; }

        [SugarColumn(ColumnName = "gripper_y_offset")]
        public double? gripper_y_offset { get; set; }

        [SugarColumn(ColumnName = "gripper_z_offset")]
        public double? gripper_z_offset { get; set; }

        [SugarColumn(ColumnName = "gripper_squeeze")]
        public double? gripper_squeeze { get; set; }

        [SugarColumn(ColumnName = "gripper_power")]
        public double? gripper_power { get; set; }

        [SugarColumn(ColumnName = "gripper_spread")]
        public double? gripper_spread { get; set; }

        [SugarColumn(ColumnName = "gripper_speed")]
        public double? gripper_speed { get; set; }

        [SugarColumn(ColumnName = "gripper_rotational")]
        public double? gripper_rotational { get; set; }

        /// <summary>
        /// Lid, pile and seal heights are separate stored columns. Totals such as
        /// total_with_lid_height are not computed from their parts here, so they can disagree
        /// unless the caller keeps them in step.
        /// </summary>
        [SugarColumn(ColumnName = "is_with_lid")]
        public int? is_with_lid { get; set; }

        [SugarColumn(ColumnName = "with_lid_height")]
        public double? with_lid_height { get; set; }

        [SugarColumn(ColumnName = "with_lid_pile_height")]
        public double? with_lid_pile_height { get; set; }

        [SugarColumn(ColumnName = "total_without_lid_height")]
        public double? total_without_lid_height { get; set; }

        [SugarColumn(ColumnName = "total_with_lid_height")]
        public double? total_with_lid_height { get; set; }

        [SugarColumn(ColumnName = "gripper_lid_offset")]
        public double? gripper_lid_offset { get; set; }

        [SugarColumn(ColumnName = "piled_speed")]
        public double? piled_speed { get; set; }

        [SugarColumn(ColumnName = "is_piling")]
        public int? is_piling { get; set; }

        [SugarColumn(ColumnName = "is_piled")]
        public int? is_piled { get; set; }

        /// <summary>
        /// The script columns hold plain strings that this entity neither parses nor runs.
        /// </summary>
        [SugarColumn(ColumnName = "piled_script")]
        public string piled_script { get; set; }

        [SugarColumn(ColumnName = "is_pilingon")]
        public int? is_pilingon { get; set; }

        [SugarColumn(ColumnName = "pilingon_script")]
        public string pilingon_script { get; set; }

        [SugarColumn(ColumnName = "piled_x")]
        public double? piled_x { get; set; }

        [SugarColumn(ColumnName = "piled_y")]
        public double? piled_y { get; set; }

        [SugarColumn(ColumnName = "piled_height")]
        public double? piled_height { get; set; }

        [SugarColumn(ColumnName = "is_seal")]
        public int? is_seal { get; set; }

        [SugarColumn(ColumnName = "sealed_height")]
        public double? sealed_height { get; set; }

        [SugarColumn(ColumnName = "sealed_piled_height")]
        public double? sealed_piled_height { get; set; }

        /// <summary>
        /// Tip data shares the same row as plate and well data. A single labware record can carry
        /// values for every group, and unused groups stay null.
        /// </summary>
        [SugarColumn(ColumnName = "tip_name")]
        public string tip_name { get; set; }

        [SugarColumn(ColumnName = "tip_volume_max")]
        public double? tip_volume_max { get; set; }

        [SugarColumn(ColumnName = "tip_use_volume_max")]
        public double? tip_use_volume_max { get; set; }

        [SugarColumn(ColumnName = "tip_air_volume")]
        public double? tip_air_volume { get; set; }

        [SugarColumn(ColumnName = "tip_length")]
        public double? tip_length { get; set; }

        [SugarColumn(ColumnName = "tip_header_height")]
        public double? tip_header_height { get; set; }

        [SugarColumn(ColumnName = "tip_cone_height")]
        public double? tip_cone_height { get; set; }

        [SugarColumn(ColumnName = "tip_cone_radius_max")]
        public double? tip_cone_radius_max { get; set; }

        [SugarColumn(ColumnName = "tip_cone_radius_min")]
        public double? tip_cone_radius_min { get; set; }

        [SugarColumn(ColumnName = "press_tip_power")]
        public double? press_tip_power { get; set; }

        [SugarColumn(ColumnName = "press_tip_depth")]
        public double? press_tip_depth { get; set; }

        [SugarColumn(ColumnName = "press_tipinto_depth")]
        public double? press_tipinto_depth { get; set; }

        [SugarColumn(ColumnName = "quit_tip")]
        public int? quit_tip { get; set; }

        [SugarColumn(ColumnName = "is_filter")]
        public int? is_filter { get; set; }

        [SugarColumn(ColumnName = "is_lls")]
        public int? is_lls { get; set; }

        [SugarColumn(ColumnName = "tip_loaded_type")]
        public string tip_loaded_type { get; set; }

        /// <summary>
        /// No enum type is attached to labware_status, so its numbers mean something only to the
        /// calling code.
        /// </summary>
        [SugarColumn(ColumnName = "labware_status")]
        public int? labware_status { get; set; }

        [SugarColumn(ColumnName = "labware_picture")]
        public string labware_picture { get; set; }

        /// <summary>
        /// Color columns are plain strings with no format check, and they are written back exactly
        /// as set.
        /// </summary>
        [SugarColumn(ColumnName = "labware_color_lside")]
        public string labware_color_lside { get; set; }

        [SugarColumn(ColumnName = "labware_color_slope")]
        public string labware_color_slope { get; set; }

        [SugarColumn(ColumnName = "labware_color_front")]
        public string labware_color_front { get; set; }

        [SugarColumn(ColumnName = "labware_color_well")]
        public string labware_color_well { get; set; }

        [SugarColumn(ColumnName = "labware_color_line")]
        public string labware_color_line { get; set; }

        [SugarColumn(ColumnName = "is_default_type")]
        public int? is_default_type { get; set; }

        /// <summary>
        /// Mapped as an ordinary column with no insert or update flags. The mapping sets no value
        /// of its own, and SqlSugar writes whatever the object holds, including null.
        /// </summary>
        [SugarColumn(ColumnName = "timestamp")]
        public DateTime? timestamp { get; set; }

        /// <summary>
        /// labware_round_division is an int?, while the other labware_round_ measurements are
        /// double?.
        /// </summary>
        [SugarColumn(ColumnName = "labware_round_division")]
        public int? labware_round_division { get; set; }

        [SugarColumn(ColumnName = "labware_round_diameter")]
        public double? labware_round_diameter { get; set; }

        [SugarColumn(ColumnName = "labware_round_height")]
        public double? labware_round_height { get; set; }

        [SugarColumn(ColumnName = "labware_round_bottom_indiameter")]
        public double? labware_round_bottom_indiameter { get; set; }

        [SugarColumn(ColumnName = "labware_round_bottom_outdiameter")]
        public double? labware_round_bottom_outdiameter { get; set; }

        [SugarColumn(ColumnName = "labware_round_bottom_inheight")]
        public double? labware_round_bottom_inheight { get; set; }

        [SugarColumn(ColumnName = "labware_round_bottom_outheight")]
        public double? labware_round_bottom_outheight { get; set; }

        [SugarColumn(ColumnName = "labware_round_lid_indiameter")]
        public double? labware_round_lid_indiameter { get; set; }

        [SugarColumn(ColumnName = "labware_round_lid_outdiameter")]
        public double? labware_round_lid_outdiameter { get; set; }

        [SugarColumn(ColumnName = "labware_round_lid_height")]
        public double? labware_round_lid_height { get; set; }

        [SugarColumn(ColumnName = "labware_round_totalheight")]
        public double? labware_round_totalheight { get; set; }

        [SugarColumn(ColumnName = "labware_round_top_indiameter")]
        public double? labware_round_top_indiameter { get; set; }

        /// <summary>
        /// This is the last mapped property. Adding a new column means adding a property with its
        /// own SugarColumn attribute in this class.
        /// </summary>
        [SugarColumn(ColumnName = "labware_round_top_outdiameter")]
        public double? labware_round_top_outdiameter { get; set; }
    }
}
