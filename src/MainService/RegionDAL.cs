/*
 * Reads region rows from a SQLite file opened read-only and returns each as a RegionModel with its
 * ID and name. Callers pass only the condition, such as LEVEL=0 for provinces or PARENT_ID='id'
 * for a province's cities. Rows come back in the order SQLite yields, since the query has no order
 * by.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Solredex.CC.MainModel;

namespace Solredex.CC.MainService
{
    /// <summary>
    /// 省市区数据访问（Region 表：REGION_ID, PARENT_ID, REGION_NAME, LEVEL）
    /// </summary>
    public class RegionDAL
    {
        private readonly string m_connectionString;

        public RegionDAL(string dbFile)
        {
            // Read-only mode never writes, and a missing file fails at Open instead of creating an
            // empty database.
            m_connectionString = "Data Source=" + dbFile + ";Mode=ReadOnly";
        }

        /// <summary>
        /// 按条件取得区域列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public List<RegionModel> GetListArray(string strWhere)
        {
            List<RegionModel> list = new List<RegionModel>();
            using (SqliteConnection connection = new SqliteConnection(m_connectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                // strWhere is appended exactly as given, so it must be a complete, non-empty
                // condition; empty text leaves a bare where and the command fails.
                command.CommandText = "select REGION_ID, REGION_NAME from Region where " + strWhere;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new RegionModel { REGION_ID = reader.GetInt32(0), REGION_NAME = reader.GetString(1) });
                    }
                }
            }
            return list;
        }
    }
}
