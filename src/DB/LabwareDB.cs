/*
 * Reads Labware records through static lookups, each opening its own SqlSugar client from BaseDB
 * and disposing it once the query returns.
 */
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataRWDalDrive.DB
{
    public class LabwareDB:BaseDB   // 继承
    {
        /// <summary>
        /// 获取小板对象 -- 取载板类
        /// </summary>
        /// <returns></returns>
        public static Labware Get(string  labwareName )
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // The name must match exactly, and Single expects at most one Labware row per
                // name.
                return db.Queryable<Labware>().Single(c => c.labware_name.Equals(labwareName));   // 通过载板名称 获取一个数据
            }
        }

        /// <summary>
        /// 获取所有的载板类  --- 用于下拉款
        /// </summary>
        /// <returns></returns>
        public static List<Labware> Get()
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // No filter or ordering is applied, so every Labware row comes back in database
                // order.
                return db.Queryable<Labware>().ToList();
            }
        }

    }
}
