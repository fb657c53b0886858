/*
 * Runs DtbSqlServer against a live SQL Server. Each test makes a fresh database with a Guid-based
 * name, lets DtbSqlServer or Program.Dbo_Update write to it, and reads the rows back through a
 * separate connection with Lesen. Each test creates the database before it calls
 * Connect_To_SqlDatabase. Read values are compared with their exact CLR types, so expectations use
 * the types the columns map to, such as long for BIGINT and decimal for DECIMAL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class DtbSqlServerTests
    {
        // A new export database, made as FormDboNew makes it.
        static DtbSqlServer NeueDatenbank()
        {
            // Format N gives 32 hex digits without hyphens, so the name starts with letters and
            // holds only letters and digits. This matters because the name is spliced unquoted
            // into connection strings and into CREATE DATABASE.
            DtbSqlServer dtb = new DtbSqlServer { Server = Addison.Server, Dbo = "Export" + Guid.NewGuid().ToString("N"), User = "sa", Password = "pw" };
            dtb.Create_Database();
            dtb.Connect_To_SqlDatabase();
            return dtb;
        }

        /// <summary>
        /// Reads every row of the first result set into one object array per row, in reader order.
        /// A SQL NULL arrives as DBNull.Value, not as null.
        /// </summary>
        static List<object[]> Lesen(DtbSqlServer dtb, string sql)
        {
            List<object[]> zeilen = new List<object[]>();
            using (SqlConnection conn = new SqlConnection("Server = " + dtb.Server + " ; Database = " + dtb.Dbo + " ; User Id = sa ; Password = pw"))
            {
                conn.Open();
                using (SqlDataReader dr = new SqlCommand(sql, conn).ExecuteReader())
                    while (dr.Read())
                    {
                        object[] werte = new object[dr.FieldCount];
                        dr.GetValues(werte);
                        zeilen.Add(werte);
                    }
            }
            return zeilen;
        }

        [Fact]
        public void Insert_To_SqlDatabase_fuellt_die_Tabelle_der_neuen_Datenbank()
        {
            DtbSqlServer dtb = NeueDatenbank();
            Faktoren f = Addison.Jahr(10, 2024);
            // The last argument names the target table, and the query below reads from a table of
            // that name.
            dtb.Insert_To_SqlDatabase(f, Addison.Verbunden().GetSaldenSachkonten(f), "SaldenlisteSachkonten");

            List<object[]> zeilen = Lesen(dtb, "SELECT KONTONR, NAME, EROEFFNUNG, SALDO, WJ_BEGINN FROM SaldenlisteSachkonten ORDER BY KONTONR");
            // Assert.Equal compares the arrays element by element with each value's own Equals. So
            // 1200L must be a long and 610m a decimal; an int 1200 would not match.
            Assert.Equal(new object[] { 1200L, "Bank", 610m, 848m, new DateTime(2024, 1, 1) }, zeilen[0]);
            Assert.Equal(4, zeilen.Count);
        }

        [Fact]
        public void Clear_Before_Insert_ersetzt_nur_Mandant_und_Jahr_und_Clear_Tables_leert_die_gewaehlten_Tabellen()
        {
            DtbSqlServer dtb = NeueDatenbank();
            Steuerung s = Addison.Verbunden();
            // Clear_Before_Insert is set only after the first insert. The 2023 rows therefore go
            // in with the value a new DtbSqlServer starts with, and every later insert runs with
            // the flag on.
            foreach (Faktoren f in new[] { Addison.Jahr(10, 2023), Addison.Jahr(10, 2024), Addison.Jahr(20, 2024), Addison.Jahr(10, 2024) })
            {
                dtb.Insert_To_SqlDatabase(f, s.GetKontenblattSachkonten(f), "KontenblattSachkonten");
                dtb.Clear_Before_Insert = true;
            }
            // 7 lines of client 10 in 2023, 3 of client 10 in 2024 (once), 1 of client 20 in 2024.
            Assert.Equal(11, Convert.ToInt32(Lesen(dtb, "SELECT COUNT(*) FROM KontenblattSachkonten").Single()[0]));

            Faktoren k = Addison.Jahr(10, 2024);
            // Both cost tables are filled, but only ChkKost1 is set. Clear_Tables is expected to
            // empty Kost1 while Kost2 keeps its one row.
            dtb.Insert_To_SqlDatabase(k, s.GetKostenstellen(k), "Kost1");
            dtb.Insert_To_SqlDatabase(k, s.GetKostentraeger(k), "Kost2");
            k.ChkKost1 = true;
            dtb.Clear_Tables(k);
            Assert.Empty(Lesen(dtb, "SELECT * FROM Kost1"));
            Assert.Single(Lesen(dtb, "SELECT * FROM Kost2"));
        }

        [Fact]
        public void Dbo_Update_bringt_eine_Datenbank_von_2021_10_auf_den_Stand_2024_01()
        {
            // The account sheet tables without ABGESTIMMT and HERKUNFT, one of them already in the 2023_09 layout.
            DtbSqlServer dtb = new DtbSqlServer { Server = Addison.Server, Dbo = "Alt" + Guid.NewGuid().ToString("N"), User = "sa", Password = "pw" };
            // The database is made through master with a plain CREATE DATABASE instead of
            // Create_Database. It therefore starts with no tables, and the test can build the old
            // layout by hand.
            using (SqlConnection master = new SqlConnection("Server = " + dtb.Server + " ; Database = master ; User Id = sa ; Password = pw"))
            {
                master.Open();
                new SqlCommand("CREATE DATABASE " + dtb.Dbo, master).ExecuteNonQuery();
            }
            dtb.Connect_To_SqlDatabase();
            // Each table gets the same four columns. Only KontenblattDebitoren also gets
            // ABGESTIMMT, and the ternary closes the column list in both cases.
            foreach (string tabelle in new[] { "KontenblattDebitoren", "KontenblattKreditoren", "KontenblattSachkonten" })
                new SqlCommand("CREATE TABLE " + tabelle + " (MANDANTNR INT, KONTONR BIGINT, SOLL DECIMAL(15,2), HABEN DECIMAL(15,2)"
                    + (tabelle == "KontenblattDebitoren" ? ", ABGESTIMMT INT)" : ")"), dtb.Conn).ExecuteNonQuery();

            // Dbo_Update takes its connection data from this Parameter.
            Parameter p = new Parameter { SqlServer = dtb.Server, SqlDatenbank = dtb.Dbo, SqlUser = "sa", SqlPassword = "pw" };
            // The method is non-public and static, so Program is looked up by name through Form1's
            // assembly. A wrong name yields null and then a NullReferenceException, and an
            // exception inside the method arrives wrapped in TargetInvocationException.
            typeof(Form1).Assembly.GetType("TelroVo.Toolbox.ExportToolbox.Program")
                .GetMethod("Dbo_Update", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { p });

            // The same row is expected from all three tables. After the update, each must accept
            // both ABGESTIMMT and HERKUNFT, whatever columns it started with.
            foreach (string tabelle in new[] { "KontenblattDebitoren", "KontenblattKreditoren", "KontenblattSachkonten" })
                Assert.Equal(new object[] { 10, 1L, 2m, 0m, 1, "FIBU" }, ZeileNachUpdate(dtb, tabelle));
        }

        /// <summary>
        /// Inserts one fixed row through its own connection and reads it back. The INSERT throws if
        /// a named column is missing. Single fails unless the table holds exactly this one row,
        /// which is true for the empty tables built above.
        /// </summary>
        static object[] ZeileNachUpdate(DtbSqlServer dtb, string tabelle)
        {
            using (SqlConnection conn = new SqlConnection("Server = " + dtb.Server + " ; Database = " + dtb.Dbo + " ; User Id = sa ; Password = pw"))
            {
                conn.Open();
                new SqlCommand("INSERT INTO " + tabelle + " (MANDANTNR, KONTONR, SOLL, HABEN, ABGESTIMMT, HERKUNFT) VALUES (10, 1, 2, 0, 1, 'FIBU')", conn).ExecuteNonQuery();
            }
            return Lesen(dtb, "SELECT MANDANTNR, KONTONR, SOLL, HABEN, ABGESTIMMT, HERKUNFT FROM " + tabelle).Single();
        }
    }
}
