/*
 * Reads and writes GripperCoordinate rows through SqlSugar, each method opening its own client
 * from BaseDB.GetInstance and disposing it when done. Add and Update return the affected row count
 * from ExecuteCommand.
 */
using System.Linq.Expressions;
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;

namespace DataRWDalDrive.DB
{
    public class GripperCoordinateDB : BaseDB
    {
        public static int Add(GripperCoordinate model)
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                return db.Insertable(model).ExecuteCommand();
            }
        }

        public static int Update(GripperCoordinate model)
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                return db.Updateable(model).ExecuteCommand();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static GripperCoordinate Get(string software_information_id, int device_arm_id, string lattice_num, int gripper_model, int area_id = 0)
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // A row matches only when all five fields are equal, so a caller that omits
                // area_id matches only rows whose area_id is 0.
                return db.Queryable<GripperCoordinate>().Single(m => m.software_information_id == software_information_id && m.device_arm_id == device_arm_id && m.lattice_num == lattice_num && m.gripper_model == gripper_model && m.area_id == area_id);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static int GetMaxID()
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // Gives the largest gripper_lattice_id currently stored in the table.
                return db.Queryable<GripperCoordinate>().Max(m => m.gripper_lattice_id);
            }
        }
    }
}
