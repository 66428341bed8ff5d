using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace CreazioneOfferta
{
    public class accesso_ai_dati
    {
        /// <summary>
        /// The database file sits in the program's folder. When it is absent it is created from
        /// the schema script CreazioneOfferta.sql, which is copied beside the program.
        /// </summary>
        SqliteConnection apriConnessione()
        {
            string cartella = visualizzaRicette.getCurrentFolder();
            string fileDb = Path.Combine(cartella, "CreazioneOfferta.db");
            bool nuovo = !File.Exists(fileDb);
            SqliteConnection c = new SqliteConnection("Data Source=" + fileDb);
            c.Open();
            if (nuovo)
            {
                new SqliteCommand(File.ReadAllText(Path.Combine(cartella, "CreazioneOfferta.sql")), c).ExecuteNonQuery();
            }
            return c;
        }

        /// <summary>
        /// Runs one statement and returns its rows in Tables[0]. Values are passed as @p0, @p1, ...
        /// The Access form "delete * from" is run as "delete from"; nothing else is rewritten.
        /// </summary>
        public DataSet EseguiComandoSQL(string sql, params object[] parametri)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection c = apriConnessione())
            {
                SqliteCommand cmd = new SqliteCommand(Regex.Replace(sql, @"^\s*delete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase), c);
                for (int i = 0; i < parametri.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, parametri[i]);
                }
                new SqliteDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// As above, but an error does not throw: esito is left empty on success and holds the
        /// error's message otherwise.
        /// </summary>
        public DataSet EseguiComandoSQL(string sql, out string esito)
        {
            esito = "";
            try
            {
                return EseguiComandoSQL(sql);
            }
            catch (Exception ex)
            {
                esito = ex.Message;
                return new DataSet();
            }
        }
    }
}
