/*
 * Looks up one software information record by its availability flag.
 */
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using System;
using System.Linq;

namespace DataRWDalDrive.DB
{
    public class SoftwareInformationDB: BaseDB
    {
        /// <summary>
        /// 获取软件信息
        /// </summary>
        public static SoftwareInformation Get(int isAvailable)
        {
            using (var db = GetInstance())
            {
                // The client from GetInstance is disposed when the using block ends, so the query
                // runs and returns inside it.
                return db.Queryable<SoftwareInformation>().Single(o => o.is_available == isAvailable); 
            }
        }
    }
}
