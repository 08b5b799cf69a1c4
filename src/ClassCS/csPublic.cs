using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace ClassCS
{
    /// <summary>
    /// What the host shares with the library: the logged-in user and the system parameters.
    /// </summary>
    public class csPublic
    {
        /// <summary>The logged-in user's dictuser row, in Tables[0]; the host sets it.</summary>
        public static DataSet pdsUser = null;

        /// <summary>The value(s) of system parameter pNo in dictsyspara.</summary>
        public string[] returnSysParaValues(int pNo)
        {
            List<string> values = new List<string>();
            using (NpgsqlConnection conn = new NpgsqlConnection(csOperation.ConnStr))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select cparavalue from dictsyspara where nosyspara=@no", conn))
            {
                cmd.Parameters.AddWithValue("no", pNo);
                conn.Open();
                using (NpgsqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        values.Add(rd[0].ToString());
                    }
                }
            }
            return values.ToArray();
        }
    }
}
