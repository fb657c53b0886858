/*
 * Runs the export program's non-public entry point with chosen arguments. It checks the exported
 * CSV files, the SQL tables, the error output, the exit code and which windows remain open. Before
 * a run, Einstellungen writes three ini files into DesktopToolbox under the Personal folder. That
 * fixed place is shared by every test that calls it, so each run uses only the settings written
 * just before it.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class AutomatikTests
    {
        static void Main(params string[] args)
        {
            // Program is found by name on Form1's assembly, and its Main among the non-public
            // static methods; args is wrapped as Main's single parameter.
            typeof(Form1).Assembly.GetType("TelroVo.Toolbox.ExportToolbox.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        // The settings as the window saves them: all clients (or the one given), two fiscal years (or
        // the option wj), account sheets of the ledger accounts and the client master, into
        // pathExport or the SQL database dbo.
        static void Einstellungen(string format, string pathExport, string dbo, string wj = "AutoWj1", string mandant = null)
        {
            // Connection fields are Base64 of the default-encoding bytes; for example, "sa"
            // becomes "c2E=".
            Func<string, string> b64 = s => Convert.ToBase64String(Encoding.Default.GetBytes(s));
            string pfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            Directory.CreateDirectory(pfad);
            // bool.ToString gives "True" or "False", so format "csv" writes "ExportCsv = True"; wj
            // names the fiscal-year option whose box is ticked.
            File.WriteAllLines(Path.Combine(pfad, "exporttoolbox.ini"), new[] {
                "[Allgemein 2023_07]", "ExportCsv = " + (format == "csv"), "ExportTxt = False", "ExportSql = " + (format == "sql"),
                "Encoding = 0", "DirektausgabeYes = False", "DirektausgabeNo = True", "",
                "[Verbindungsdaten]", b64("sa"), b64("pw"), b64(Addison.Server), b64(dbo), b64("sa"), b64("pw"), "",
                "[Automatik]", "AutoKblattSach.Checked = True", "AutoMandant.Checked = True", wj + ".Checked = True",
                "SQL_Delete_Yes.Checked = True", "Automatik_Mandanten_Alle.Checked = " + (mandant == null), "Txt_AlterWjMax = 2015" }, Encoding.GetEncoding(1252));
            // The file is empty when all clients are exported.
            File.WriteAllLines(Path.Combine(pfad, "export_automatik_mandanten.ini"), mandant == null ? new string[0] : new[] { mandant });
            // One line per key: 0 gives the default path, and 20 gives the subfolder zwanzig for
            // client 20.
            File.WriteAllLines(Path.Combine(pfad, "PfadangabenExportToolbox.ini"), new[] { "0;" + pathExport, "20;" + Path.Combine(pathExport, "zwanzig") });
        }

        [Fact]
        public void Auto_schreibt_die_gewaehlten_Bereiche_aller_Mandanten_als_Csv()
        {
            string export = Path.Combine(Path.GetTempPath(), "auto" + Guid.NewGuid().ToString("N"));
            // The database name is empty, since only CSV is written.
            Einstellungen("csv", export, "");
            Main("-auto");

            // Client 10 into the standard path, client 20 into its own; both fiscal years.
            string[] zeilen = File.ReadAllLines(Path.Combine(export, "KontenblattSachkonten_10_2023.csv"), Encoding.GetEncoding(1252));
            Assert.StartsWith("MANDANTNR;", zeilen[0]);
            // The header plus the 7 lines client 10 has in 2023.
            Assert.Equal(8, zeilen.Length);
            Assert.True(File.Exists(Path.Combine(export, "KontenblattSachkonten_10_2024.csv")));
            Assert.True(File.Exists(Path.Combine(export, "StammMandant_10_2024.csv")));
            Assert.True(File.Exists(Path.Combine(export, "zwanzig", "KontenblattSachkonten_20_2024.csv")));
            Assert.False(File.Exists(Path.Combine(export, "StammMandant_10_2023.csv")));
        }

        [Fact]
        public void Auto_fuellt_die_Sql_Datenbank_und_ersetzt_beim_zweiten_Lauf()
        {
            // A new database with a random name is made for each run and created before the
            // settings name it.
            DtbSqlServer dtb = new DtbSqlServer { Server = Addison.Server, Dbo = "Auto" + Guid.NewGuid().ToString("N"), User = "sa", Password = "pw" };
            dtb.Create_Database();
            Einstellungen("sql", "", dtb.Dbo);
            Main("-auto");
            // The second run must replace the first run's rows rather than add to them.
            Main("-auto");

            using (SqlConnection conn = new SqlConnection("Server = " + dtb.Server + " ; Database = " + dtb.Dbo + " ; User Id = sa ; Password = pw"))
            {
                conn.Open();
                // ExecuteScalar returns COUNT(*) as an object, which is converted to int for the
                // comparisons.
                Func<string, int> anzahl = sql => Convert.ToInt32(new SqlCommand(sql, conn).ExecuteScalar());
                // Client 10: 7 lines in 2023, 3 in 2024; client 20: 2 in 2023, 1 in 2024; each once.
                Assert.Equal(13, anzahl("SELECT COUNT(*) FROM KontenblattSachkonten"));
                Assert.Equal(2, anzahl("SELECT COUNT(*) FROM StammMandant"));
            }
        }

        [Fact]
        public void Auto_meldet_abgebrochene_Mandanten_und_exportiert_Personal_nur_wenn_gewaehlt()
        {
            // The real error writer and the exit code are restored in finally, even if an
            // assertion fails.
            TextWriter konsole = Console.Error;
            try
            {
                // All clients, then the selection of client 10.
                foreach (string mandant in new[] { null, "10" })
                {
                    string export = Path.Combine(Path.GetTempPath(), "auto" + Guid.NewGuid().ToString("N"));
                    Einstellungen("csv", export, "", "AutoWj2", mandant);
                    StringWriter fehler = new StringWriter();
                    // A new writer for each pass, so each pass reads only its own messages.
                    Console.SetError(fehler);
                    Main("-auto");

                    // The clients have two fiscal years, so the third aborts each after both were written.
                    Assert.StartsWith("Mandant 10: Export abgebrochen.", fehler.ToString());
                    Assert.Equal(1, Environment.ExitCode);
                    Assert.True(File.Exists(Path.Combine(export, "KontenblattSachkonten_10_2023.csv")));
                    // Einstellungen writes no option for Personal, so no StammPersonal file may
                    // appear.
                    Assert.Empty(Directory.GetFiles(export, "StammPersonal_*"));
                    // Reset inside the loop, so the second pass cannot succeed on the first pass's
                    // exit code.
                    Environment.ExitCode = 0;
                }
            }
            finally
            {
                Console.SetError(konsole);
                Environment.ExitCode = 0;
            }
        }

        [Fact]
        public void Ohne_auto_und_ohne_Schluessel_endet_das_Programm_nach_dem_Hinweis()
        {
            string hinweis = null;
            // A Windows Forms timer: it ticks on this thread while Main runs a message loop, then
            // records "caption|type name" of the first open form and closes that form.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                Form offen = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (offen == null) return;
                hinweis = offen.Text + "|" + offen.GetType().Name;
                offen.Close();
            };
            timer.Start();
            // No -auto and an invalid key; the timer must already be running to close the window
            // Main opens.
            Main("-Key:falsch");
            timer.Stop();

            Assert.StartsWith("Export Toolbox|", hinweis);
            // After the notice closes, no Form1 is left open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Form1);
        }
    }
}
