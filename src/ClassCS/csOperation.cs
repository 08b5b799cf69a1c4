using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace ClassCS
{
    /// <summary>
    /// Database access: runs queries and statements on the database of the connection string named
    /// "ClassCS" in the host's App.config, or of the connection string passed in.
    /// </summary>
    public class csOperation
    {
        internal static string ConnStr
        {
            get { return ConfigurationManager.ConnectionStrings["ClassCS"].ConnectionString; }
        }

        /// <summary>The query's rows, as a table of that name.</summary>
        public DataTable GetDt(string pName, string pSql)
        {
            return Fill(ConnStr, pName, pSql, MissingSchemaAction.Add);
        }

        /// <summary>The query's rows with the table's primary key read from the database.</summary>
        public DataTable GetDtKey(string pName, string pSql)
        {
            return GetDtKeyTemp(ConnStr, pName, pSql);
        }

        public DataTable GetDtKeyTemp(string pConnStr, string pName, string pSql)
        {
            return Fill(pConnStr, pName, pSql, MissingSchemaAction.AddWithKey);
        }

        public void RunSql(string pSql)
        {
            RunSqlPic(pSql, null);
        }

        /// <summary>Runs the statement with its :pic parameter set to the bytes.</summary>
        public void RunSqlPic(string pSql, byte[] pPic)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
            using (NpgsqlCommand cmd = new NpgsqlCommand(pSql, conn))
            {
                if (pPic != null)
                {
                    cmd.Parameters.AddWithValue("pic", pPic);
                }
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static DataTable Fill(string pConnStr, string pName, string pSql, MissingSchemaAction pAction)
        {
            DataTable pdt = new DataTable(pName);
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(pSql, pConnStr))
            {
                da.MissingSchemaAction = pAction;
                da.Fill(pdt);
            }
            return pdt;
        }
    }
}
