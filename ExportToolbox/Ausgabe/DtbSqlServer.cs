using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    /// <summary>
    /// The SQL Server export database: creates it, fills its tables and brings older layouts up to
    /// date. Each table is named after the data item it holds and has a column per field.
    /// </summary>
    public class DtbSqlServer
    {
        public string Server, Dbo, User, Password;
        public bool Clear_Before_Insert;
        public SqlConnection Conn;

        // The tables of the export database, in the names Program.cs inserts into.
        private static readonly Type[] ExportTabellen =
        {
            typeof(StammMandant), typeof(Wirtschaftsjahre), typeof(StammDebitoren), typeof(StammKreditoren), typeof(StammSachkonten),
            typeof(StammUnterkonten), typeof(ZahlungsKonditionen), typeof(SteuerSL), typeof(KontenblattDebitoren), typeof(KontenblattKreditoren),
            typeof(KontenblattSachkonten), typeof(SaldenlisteDebitoren), typeof(SaldenlisteKreditoren), typeof(SaldenlisteSachkonten),
            typeof(OffenePostenDebitoren), typeof(OffenePostenKreditoren), typeof(AusgeziffertePostenDebitoren), typeof(AusgeziffertePostenKreditoren),
            typeof(Kost1), typeof(Kost2), typeof(StammPersonal)
        };

        // The account sheet tables that the layout updates change.
        private static readonly string[] Kontenblaetter = { "KontenblattDebitoren", "KontenblattKreditoren", "KontenblattSachkonten" };

        /// <summary>
        /// Opens Conn to the export database. Conn stays null when that fails (the exception goes
        /// to the caller).
        /// </summary>
        public void Connect_To_SqlDatabase()
        {
            SqlConnection conn = new SqlConnection(Verbindung(Dbo));
            conn.Open();
            Conn = conn;
        }

        /// <summary>Creates the database Dbo through master and in it the export tables.</summary>
        public void Create_Database()
        {
            using (SqlConnection master = new SqlConnection(Verbindung("master")))
            {
                master.Open();
                // A database name cannot be a parameter.
                Ausfuehren(master, "CREATE DATABASE " + Dbo);
            }
            using (SqlConnection conn = new SqlConnection(Verbindung(Dbo)))
            {
                conn.Open();
                foreach (Type typ in ExportTabellen)
                    Ausfuehren(conn, "CREATE TABLE " + typ.Name + " (" + string.Join(", ", typ.GetFields().Select(s => s.Name + " " + SqlTyp(s))) + ")");
            }
        }

        /// <summary>Empties the tables of the areas selected in f.</summary>
        public void Clear_Tables(Faktoren f)
        {
            Dictionary<string, bool> tabellen = new Dictionary<string, bool>
            {
                { "StammMandant", f.ChkMandant }, { "Wirtschaftsjahre", f.ChkProgFibu }, { "StammDebitoren", f.ChkDebitoren },
                { "StammKreditoren", f.ChkKreditoren }, { "StammSachkonten", f.ChkSachkonten }, { "StammUnterkonten", f.ChkUnterkonten },
                { "ZahlungsKonditionen", f.ChkSslZkd }, { "SteuerSL", f.ChkSslZkd }, { "KontenblattDebitoren", f.ChkKontenblattDebitoren },
                { "KontenblattKreditoren", f.ChkKontenblattKreditoren }, { "KontenblattSachkonten", f.ChkKontenblattSachkonten },
                { "SaldenlisteDebitoren", f.ChkSaldenlisteDebitoren }, { "SaldenlisteKreditoren", f.ChkSaldenlisteKreditoren },
                { "SaldenlisteSachkonten", f.ChkSaldenlisteSachkonten }, { "OffenePostenDebitoren", f.ChkOffenePostenDebitoren },
                { "OffenePostenKreditoren", f.ChkOffenePostenKreditoren }, { "AusgeziffertePostenDebitoren", f.ChkAusgezifferteDebitoren },
                { "AusgeziffertePostenKreditoren", f.ChkAusgezifferteKreditoren }, { "Kost1", f.ChkKost1 }, { "Kost2", f.ChkKost2 },
                { "StammPersonal", f.ChkPersonalstamm }
            };
            Oeffnen();
            foreach (KeyValuePair<string, bool> tabelle in tabellen.Where(t => t.Value))
                Ausfuehren(Conn, "DELETE FROM " + tabelle.Key);
            Conn.Close();
        }

        /// <summary>
        /// Inserts list into tabelle. With Clear_Before_Insert the client's rows are deleted first,
        /// in tables with a fiscal year (WJ_BEGINN) only those of f.JahrVon, so that the other years
        /// of an export stay.
        /// </summary>
        public void Insert_To_SqlDatabase(Faktoren f, List<IDataItem> list, string tabelle)
        {
            Oeffnen();
            if (Clear_Before_Insert)
            {
                bool mitJahr = ExportTabellen.First(t => t.Name == tabelle).GetField("WJ_BEGINN") != null;
                using (SqlCommand cmd = new SqlCommand("DELETE FROM " + tabelle + " WHERE MANDANTNR = @MANDANTNR" + (mitJahr ? " AND WJ_BEGINN = @WJ_BEGINN" : ""), Conn))
                {
                    cmd.Parameters.AddWithValue("@MANDANTNR", f.MandantNummer);
                    if (mitJahr)
                        cmd.Parameters.AddWithValue("@WJ_BEGINN", f.JahrVon);
                    cmd.ExecuteNonQuery();
                }
            }
            foreach (IDataItem item in list)
            {
                FieldInfo[] spalten = item.GetType().GetFields();
                using (SqlCommand cmd = new SqlCommand("INSERT INTO " + tabelle + " (" + string.Join(", ", spalten.Select(s => s.Name))
                    + ") VALUES (" + string.Join(", ", spalten.Select(s => "@" + s.Name)) + ")", Conn))
                {
                    foreach (FieldInfo spalte in spalten)
                        cmd.Parameters.AddWithValue("@" + spalte.Name, spalte.GetValue(item) ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
            // Program.cs opens a new DtbSqlServer for every insert: closing gives the connection back to the pool.
            Conn.Close();
        }

        /// <summary>Layout 2023_09: the account sheet tables get the column ABGESTIMMT.</summary>
        public void Dbo_Update_Tables_2023_09(SqlConnection conn)
        {
            Spalte_Anfuegen(conn, "ABGESTIMMT");
        }

        /// <summary>Layout 2024_01: the account sheet tables get the column HERKUNFT.</summary>
        public void Dbo_Update_Tables_2024_01(SqlConnection conn)
        {
            Spalte_Anfuegen(conn, "HERKUNFT");
        }

        /// <summary>
        /// Adds the column of the account sheet item to each account sheet table that lacks it
        /// (Program.Dbo_Update may ask for an update a table already has). conn comes unopened.
        /// </summary>
        private static void Spalte_Anfuegen(SqlConnection conn, string spalte)
        {
            conn.Open();
            foreach (string tabelle in Kontenblaetter)
            {
                bool vorhanden;
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM " + tabelle + " WHERE 1 = 0", conn))
                using (SqlDataReader dr = cmd.ExecuteReader())
                    vorhanden = Enumerable.Range(0, dr.FieldCount).Any(i => dr.GetName(i) == spalte);
                if (!vorhanden)
                    Ausfuehren(conn, "ALTER TABLE " + tabelle + " ADD " + spalte + " " + SqlTyp(typeof(Kontenblatt).GetField(spalte)));
            }
            conn.Close();
        }

        private void Oeffnen()
        {
            if (Conn.State != System.Data.ConnectionState.Open)
                Conn.Open();
        }

        private string Verbindung(string datenbank)
        {
            return "Server = " + Server + " ; Database = " + datenbank + " ; User Id = " + User + " ; Password = " + Password;
        }

        private static void Ausfuehren(SqlConnection conn, string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }

        // The column type of a field of a data item.
        private static string SqlTyp(FieldInfo feld)
        {
            Type typ = Nullable.GetUnderlyingType(feld.FieldType) ?? feld.FieldType;
            if (typ == typeof(int))
                return "INT";
            if (typ == typeof(long))
                return "BIGINT";
            if (typ == typeof(decimal))
                return "DECIMAL(15,2)";
            if (typ == typeof(DateTime))
                return "DATE";
            return "NVARCHAR(255)";
        }
    }
}
