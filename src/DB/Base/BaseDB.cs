/*
 * Builds SqlSugar clients for a MySQL database whose connection string comes from the connStr app
 * setting, and runs generic filtered queries that can be ordered with them. GetList opens its own
 * client from GetInstance in a using block, so no client is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SqlSugar;
using System.Configuration;

namespace DataRWDalDrive.DB.Base
{
    public class BaseDB
    {
        #region SqlSugar相关
        /// <summary>
        /// Read once when the class is first used; a missing connStr setting leaves it null.
        /// </summary>
        private static readonly string ConnectionString = ConfigurationManager.AppSettings["connStr"];
        public static SqlSugarClient GetInstance()
        {
            ConnectionConfig config = new ConnectionConfig();
            config.ConnectionString = ConnectionString;
            config.DbType = DbType.MySql;//设置数据库类型
            config.IsAutoCloseConnection = true;//自动释放数据务，如果存在事务，在事务结束后释放
            config.ConfigureExternalServices = new ConfigureExternalServices()
            {
                SqlFuncServices = ExtMethods.GetExpMethods
            };

            SqlSugarClient sqlSugar = new SqlSugarClient(config);
            sqlSugar.Ado.IsEnableLogEvent = true;//开启日志
            return sqlSugar;
        }

        /// <summary>
        /// 泛型查询，可排序
        /// </summary>
        public static List<T> GetList<T>(int topNum, Expression<Func<T, bool>> whereExpression, Expression<Func<T, object>> orderExpression, OrderByType orderType)
        {
            using (SqlSugarClient sqlSugarClient = BaseDB.GetInstance())
            {
                List<T> models = new List<T>();
                // Without an order expression topNum is ignored and every matching row comes back;
                // with one, rows are sorted by orderType and only the first topNum are kept.
                if (orderExpression == null)
                {
                    models = sqlSugarClient.Queryable<T>().Where(whereExpression).ToList();
                }
                else
                {
                    models = sqlSugarClient.Queryable<T>().Where(whereExpression).OrderBy(orderExpression, orderType).Take(topNum).ToList();
                }
                return models;
            }
        }
        #endregion
    }
}
