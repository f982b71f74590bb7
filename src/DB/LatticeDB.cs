using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataRWDalDrive.DB
{
    public class LatticeDB: BaseDB   // 继承
    {
        /// <summary>
        /// /修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static int Update(Lattice model)
        {
            // Each call opens its own client and disposes it on return, so no connection is held
            // between calls.
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // Returns the number of rows affected, so 0 means no row matched the model's key.
                return db.Updateable(model).ExecuteCommand();
            }
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public static List<Lattice> Get()
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // The active configuration is the software information row whose is_available is
                // Yes, not one chosen by a caller-supplied ID.
                SoftwareInformation model_SoftwareInformation = SoftwareInformationDB.Get((int)IsAvailableEnum.Yes);//数据库读取软件模型表
                // Only lattices belonging to that configuration are returned; other
                // configurations' rows are filtered out.
                return db.Queryable<Lattice>().Where(c => c.software_information_id.Equals(model_SoftwareInformation.software_information_id)).ToList();
            }
        }

        /// <summary>
        /// 获取 根据软件ID
        /// </summary>
        /// <param name="software_information_id"></param>
        /// <returns></returns>
        public static List<Lattice> Get(string software_information_id)
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                return db.Queryable<Lattice>().Where(c => c.software_information_id.Equals(software_information_id)).ToList();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public static int Add(Lattice model)
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                return db.Insertable(model).ExecuteCommand();
            }
        }

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxID()
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // The maximum is read without a lock, so two callers can get the same value before
                // either inserts.
                return db.Queryable<Lattice>().Max(p => p.lattice_id);
            }
        }
    }
}
