/*
 * Writes cards into a SQLite file, creating the file and the CarteInfo table the first time. Each
 * Update opens its own connection and keeps one row per CarteID.
 */
using Microsoft.Data.Sqlite;
using Solredex.CC.MainModel;

namespace Solredex.CC.MainService
{
    /// <summary>
    /// 本地库（info.db）名片数据访问
    /// </summary>
    public class UserInfoDAL
    {
        private readonly string m_connectionString;

        public UserInfoDAL(string dbFile)
        {
            m_connectionString = "Data Source=" + dbFile;
        }

        /// <summary>
        /// 保存名片，替换该名片ID下原有的数据
        /// </summary>
        public void Update(CarteInfoModel model)
        {
            using (SqliteConnection connection = new SqliteConnection(m_connectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                // Both statements run in one ExecuteNonQuery. insert or replace removes any row
                // with the same CarteID first, so saving card 7 twice leaves one row holding the
                // later bytes.
                command.CommandText = "create table if not exists CarteInfo (CarteID integer primary key, Carte blob);"
                    + "insert or replace into CarteInfo (CarteID, Carte) values (@CarteID, @Carte)";
                command.Parameters.AddWithValue("@CarteID", model.CarteID);
                command.Parameters.AddWithValue("@Carte", model.Carte);
                command.ExecuteNonQuery();
            }
        }
    }
}
