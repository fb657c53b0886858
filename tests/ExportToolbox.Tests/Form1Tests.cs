/*
 * Drives the export window end to end. Each test gets a shown Form1 with no saved settings and a
 * private temp folder, sets the form's private controls through reflection, and fires buttons or
 * handlers the way a click would. Dialogs opened by those actions are caught by MitDialog, which
 * closes message boxes and records their texts, or hands other dialogs to an answer such as Datei.
 * The SQL tests use the server name from the registry and a new Guid-based database, so tests do
 * not share tables. Dispose closes the form and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    /// <summary>
    /// The jobs of the window on the sample database (stubs/setup.sh), through Form1's own handlers.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Folder of the three settings files that the constructor deletes and that saving writes
        /// again.
        /// </summary>
        static readonly string Einstellungen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
        /// <summary>
        /// Registry.GetValue returns the default "" only when the key exists but the value does
        /// not. If the key itself is missing, it returns null.
        /// </summary>
        static readonly string Server = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "Server", "");
        /// <summary>
        /// xUnit builds a new instance for every test, so every test gets its own export folder.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), "form1-" + Guid.NewGuid().ToString("N"));
        readonly Form1 form;

        public Form1Tests()
        {
            // Every test starts without saved settings.
            Directory.CreateDirectory(Einstellungen);
            // File.Delete ignores a missing file but throws when the folder is missing, which is
            // why the folder is created first.
            foreach (string datei in new[] { "exporttoolbox.ini", "export_automatik_mandanten.ini", "PfadangabenExportToolbox.ini" })
                File.Delete(Path.Combine(Einstellungen, datei));
            Directory.CreateDirectory(ordner);
            // The form is built only after the files are gone, so it loads no saved settings. Show
            // creates the window and its control handles, which the handlers below need.
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Reads a private instance field of the form's actual type. A wrong name makes GetField
        /// return null, and the GetValue call then throws NullReferenceException; a field of
        /// another type fails the cast.
        /// </summary>
        static T Feld<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        T Feld<T>(string name) => Feld<T>(form, name);
        /// <summary>
        /// PerformClick runs the item's Click handlers synchronously on this thread.
        /// </summary>
        void Klick(string knopf) => Feld<ToolStripItem>(knopf).PerformClick();
        /// <summary>
        /// Calls a private handler with the form itself as sender, and with EventArgs.Empty when no
        /// e is given. The f argument targets another window, such as an Administration. Exceptions
        /// from the handler arrive wrapped in TargetInvocationException.
        /// </summary>
        void Handler(string name, EventArgs e = null, Form f = null) => (f ?? form).GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f ?? form, new object[] { f ?? form, e ?? EventArgs.Empty });

        /// <summary>
        /// Walks the tree depth first, each control before its children, down to every nesting
        /// level.
        /// </summary>
        static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));

        /// <summary>
        /// Runs aktion while a timer hands every dialog it opens to antwort (default: close it).
        /// Returns the texts of the message boxes shown (Mono keeps it in msgbox_text).
        /// </summary>
        List<string> MitDialog(Action aktion, Action<Form> antwort = null)
        {
            var meldungen = new List<string>();
            var erledigt = new HashSet<Form>();
            // A WinForms Timer ticks only through a message loop. A modal dialog runs its own
            // loop, so ticks still arrive while aktion is blocked in ShowDialog or a message box.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // erledigt.Add returns false for a form seen before, so each dialog is handled
                    // once even if it stays open over several ticks. ToList copies the list first,
                    // because closing a form changes OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && erledigt.Add(f)).ToList())
                    {
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // A message box is recorded and closed. When no answer is given, any
                        // dialog is recorded and closed. Only other dialogs go to antwort.
                        if (text != null || antwort == null)
                        {
                            meldungen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                            dialog.Close();
                        }
                        else
                            antwort(dialog);
                    }
                };
                timer.Start();
                // When aktion returns, the using block disposes the timer, which also stops it.
                aktion();
            }
            return meldungen;
        }

        /// <summary>Answers a file dialog with the given file.</summary>
        static Action<Form> Datei(string pfad) => dialog =>
        {
            // Puts the path into the first combo box that accepts typed text, then clicks the
            // first button labelled Open or Save.
            Alle(dialog).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pfad;
            Alle(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };

        int Mandant_waehlen()
        {
            ComboBox mandanten = Feld<ComboBox>("cbxMandantAuswahl");
            // Index 1 is used because Neu is expected to return the list to index 0. Setting the
            // index raises the form's selection handling at once.
            mandanten.SelectedIndex = 1;
            // The client number is the text before " - ": for example, "10 - Sample" gives 10. A
            // text without that separator makes IndexOf return -1, and Substring then throws.
            return int.Parse(mandanten.Text.Substring(0, mandanten.Text.IndexOf(" - ")));
        }

        void Sql_Datenbank(string name)
        {
            // Fills the connection fields the SQL actions read. The user and password match those
            // that Abfrage uses on the same server.
            Feld<TextBox>("Txt_Sql_Server").Text = Server;
            Feld<TextBox>("Txt_Sql_User").Text = "sa";
            Feld<TextBox>("Txt_Sql_Password").Text = "geheim";
            Feld<TextBox>("Txt_Sql_Datenbank").Text = name;
        }

        /// <summary>
        /// Runs one statement on its own connection and returns the first column of the first row,
        /// or null if there is none. It is also used for DDL, where the result is ignored.
        /// </summary>
        object Abfrage(string dbo, string sql)
        {
            using (var conn = new SqlConnection("Server=" + Server + ";Database=" + dbo + ";User Id=sa;Password=geheim"))
            {
                conn.Open();
                return new SqlCommand(sql, conn).ExecuteScalar();
            }
        }

        [Fact]
        public void Mandant_waehlen_fuellt_die_Wirtschaftsjahre_und_gibt_Gruppen_und_Abruf_frei()
        {
            // The list must have more than one entry so that index 1 exists.
            Assert.True(Feld<ComboBox>("cbxMandantAuswahl").Items.Count > 1);
            int mandant = Mandant_waehlen();

            Assert.Equal(mandant, Feld<Faktoren>("faktoren").MandantNummer);
            Assert.Contains("-", (string)Feld<ComboBox>("Cbo_WirtschaftsJahr").SelectedItem);
            Assert.True(Feld<GroupBox>("Grp_Programme").Enabled);
            Assert.True(Feld<ToolStripButton>("tsBtnDatenAbruf").Enabled);
            Assert.False(Feld<GroupBox>("Grp_Finanzbuchhaltung").Enabled);
            // The Fibu group becomes enabled right after its box is checked, with no other step.
            Feld<CheckBox>("Chk_Programm_Fibu").Checked = true;
            Assert.True(Feld<GroupBox>("Grp_Finanzbuchhaltung").Enabled);
        }

        [Fact]
        public void Datenabruf_schreibt_Csv_Dateien_und_zeigt_die_Anzahl()
        {
            Mandant_waehlen();
            Feld<RadioButton>("Opt_Export_Csv").Checked = true;
            Feld<RadioButton>("Opt_DirektAusgabe_No").Checked = true;
            // The toolbar path is the folder this export writes to.
            Feld<ToolStripTextBox>("tsTxtPathExport").Text = ordner;
            Feld<CheckBox>("Chk_Programm_Fibu").Checked = true;
            Feld<CheckBox>("Chk_Replace_Semikolon_Stammdaten").Checked = true;
            Feld<TextBox>("Txt_Replace_Stammdaten").Text = ",";

            // No dialog at all is expected during the export.
            Assert.Empty(MitDialog(() => Klick("tsBtnDatenAbruf")));

            // The file name has a suffix after the underscore, hence the pattern. Single demands
            // exactly one such file.
            string[] debitoren = File.ReadAllLines(Directory.GetFiles(ordner, "StammDebitoren_*.csv").Single());
            Assert.Contains(debitoren, z => z.Contains("Kunde Alpha, Filiale Nord"));
            Assert.True(Feld<GroupBox>("Grp_Statistiken").Visible);
            // The count label shows one less than the file's line count, so the file holds one
            // line besides the data rows.
            Assert.Equal((debitoren.Length - 1).ToString(), Feld<Label>("LblCountDebitorenStamm").Text);
        }

        [Fact]
        public void Datenabruf_fuellt_die_Tabellen_der_Sql_Datenbank()
        {
            // Eight hex digits keep the name short and still unique per run.
            string dbo = "Export" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql_Datenbank(dbo);
            // The tables are created before the export, which then fills them.
            new DtbSqlServer { Server = Server, Dbo = dbo, User = "sa", Password = "geheim" }.Create_Database();
            Mandant_waehlen();
            Feld<RadioButton>("Opt_Export_Sql").Checked = true;
            Feld<CheckBox>("Chk_Programm_Fibu").Checked = true;

            Assert.Empty(MitDialog(() => Klick("tsBtnDatenAbruf")));

            string anzahl = Abfrage(dbo, "SELECT COUNT(*) FROM StammDebitoren").ToString();
            Assert.NotEqual("0", anzahl);
            // The label must show the same row count as the table.
            Assert.Equal(anzahl, Feld<Label>("LblCountDebitorenStamm").Text);
        }

        [Fact]
        public void Datenabruf_ohne_Sql_Verbindung_gibt_die_Auswahl_wieder_frei()
        {
            // This database is never created, so the connection fails.
            Sql_Datenbank("Fehlt" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Mandant_waehlen();
            Feld<RadioButton>("Opt_Export_Sql").Checked = true;
            Feld<CheckBox>("Chk_Programm_Fibu").Checked = true;

            // After the failure message, every group and the fetch button must be usable again.
            Assert.Contains("Die übergabe an den SQL-Server wird abgebrochen", MitDialog(() => Klick("tsBtnDatenAbruf")));

            Assert.True(Feld<GroupBox>("Grp_Mandantauswahl").Enabled && Feld<GroupBox>("Grp_Programme").Enabled && Feld<GroupBox>("Grp_Finanzbuchhaltung").Enabled);
            Assert.True(Feld<ToolStripButton>("tsBtnDatenAbruf").Enabled);
        }

        [Fact]
        public void Neu_setzt_die_Auswahl_zurueck()
        {
            Mandant_waehlen();
            Feld<CheckBox>("Chk_Programm_Fibu").Checked = true;

            Klick("neuToolStripButton");

            Assert.Equal(0, Feld<ComboBox>("cbxMandantAuswahl").SelectedIndex);
            Assert.False(Feld<CheckBox>("Chk_Programm_Fibu").Checked);
            Assert.False(Feld<GroupBox>("Grp_Programme").Enabled);
            Assert.False(Feld<ToolStripButton>("tsBtnDatenAbruf").Enabled);
            // The locked client master box must stay checked, or it could never be chosen again.
            Assert.True(Feld<CheckBox>("Chk_Programm_Mandant").Checked);
        }

        [Fact]
        public void Speichern_schreibt_die_Einstellungen_die_der_naechste_Start_liest()
        {
            Feld<RadioButton>("Opt_Export_Txt").Checked = true;
            Feld<RadioButton>("opt_Ausgeziffert_Auswahl").Checked = true;
            Feld<TextBox>("Txt_Sql_Datenbank").Text = "Export";
            // Rows are added in code: the automatic list holds client numbers, and the path list
            // holds a client and a folder.
            Feld<DataGridView>("dgvMandantenAutomatikExport").Rows.Add("10");
            Feld<DataGridView>("dgvPathMandantenExport").Rows.Add("10", ordner);
            // A row without a path is left out; the others are saved.
            Feld<DataGridView>("dgvPathMandantenExport").Rows.Add("20");

            // Saving writes the settings files without opening any dialog.
            Assert.Empty(MitDialog(() => Klick("tsBtnSafe")));

            // A second window reads the saved files when it is built. It is never shown, and using
            // disposes it.
            using (Form1 neu = new Form1())
            {
                Assert.True(Feld<RadioButton>(neu, "Opt_Export_Txt").Checked);
                Assert.True(Feld<RadioButton>(neu, "opt_Ausgeziffert_Auswahl").Checked);
                Assert.Equal("Export", Feld<TextBox>(neu, "Txt_Sql_Datenbank").Text);
                Assert.Equal("10", Feld<DataGridView>(neu, "dgvMandantenAutomatikExport").Rows[0].Cells[0].Value);
                Assert.Equal(ordner, Feld<DataGridView>(neu, "dgvPathMandantenExport").Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void Mandantenliste_wird_als_Mand_ini_gespeichert_und_geladen()
        {
            DataGridView liste = Feld<DataGridView>("dgvMandantenAutomatikExport");
            liste.Rows.Add("10");
            liste.Rows.Add("20");
            string datei = Path.Combine(ordner, "Mandanten_Test.ini");

            // The save dialog is answered with the target file, which then holds one client number
            // per line.
            Assert.Empty(MitDialog(() => Handler("Btn_Opt_MandantSaveFile_Click"), Datei(datei)));
            Assert.Equal(new[] { "10", "20" }, File.ReadAllLines(datei));

            liste.Rows.Clear();
            // The list is emptied first so that the loaded rows are the only ones. The placeholder
            // new row is skipped when the rows are read back.
            Assert.Empty(MitDialog(() => Handler("Btn_Opt_MandantLoadFile_Click"), Datei(datei)));
            Assert.Equal(new object[] { "10", "20" }, liste.Rows.Cast<DataGridViewRow>().Where(z => !z.IsNewRow).Select(z => z.Cells[0].Value));
            // The text box gets only the file name, not the full path.
            Assert.Equal("Mandanten_Test.ini", Feld<TextBox>("Txt_Opt_MandantLoadFile").Text);
        }

        [Fact]
        public void Administration_laedt_die_Mandantendatei_und_ersetzt_Pfade()
        {
            // The load dialog opens in Config below the current folder. The file dialogs of later
            // tests start in the folder chosen last, so it is one that stays.
            string config = Path.Combine(Einstellungen, "Config"), vorher = Directory.GetCurrentDirectory();
            // The client file to load, one number per line.
            Directory.CreateDirectory(config);
            File.WriteAllLines(Path.Combine(config, "Mand_Test.ini"), new[] { "10", "20" });
            // The current directory belongs to the whole process, so finally restores it even when
            // an assertion fails.
            Directory.SetCurrentDirectory(Einstellungen);
            try
            {
                // A default Parameter is enough to build the window. using disposes the window
                // before the directory is restored.
                using (Administration admin = new Administration(new Parameter()))
                {
                    // Passing admin makes the load handler of Administration run with admin as
                    // sender.
                    Assert.Empty(MitDialog(() => Handler("btnMandantLoadFile_Click", null, admin), Datei(Path.Combine(config, "Mand_Test.ini"))));
                    Assert.Equal(new object[] { "10", "20" }, Feld<DataGridView>(admin, "dgvMandantenAutomatikExport").Rows.Cast<DataGridViewRow>().Where(z => !z.IsNewRow).Select(z => z.Cells[0].Value));

                    // An empty search text replaces nothing.
                    DataGridView pfade = Feld<DataGridView>(admin, "dgvPathMandantenExport");
                    pfade.Rows.Add("10", ordner);
                    Handler("BtnReplace_Click", null, admin);
                    Assert.Equal(ordner, pfade.Rows[0].Cells[1].Value);
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(vorher);
            }
        }

        [Fact]
        public void Neue_Datenbank_ueber_FormDboNew_und_Verbindungstest()
        {
            string dbo = "Neu" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The fields point at master at first, and the dialog then supplies the new database
            // name.
            Sql_Datenbank("master");

            // The dialog's name box is filled and Btn_Anlegen clicked, so the database is created
            // from inside the dialog.
            Assert.Empty(MitDialog(() => Klick("Ts_Sql_Btn_New"), dialog =>
            {
                Feld<TextBox>(dialog, "Txt_NeueDatenbank").Text = dbo;
                Feld<Button>(dialog, "Btn_Anlegen").PerformClick();
            }));
            // After creation, the main window switches its database field to the new name.
            Assert.Equal(dbo, Feld<TextBox>("Txt_Sql_Datenbank").Text);

            // The new database accepts a login.
            Assert.Empty(MitDialog(() => Klick("Ts_Sql_Btn_TestConnect")));
            // A successful login colours the database field light green.
            Assert.Equal(Color.LightGreen, Feld<TextBox>("Txt_Sql_Datenbank").BackColor);
        }

        [Fact]
        public void Versionscheck_bringt_eine_alte_Datenbank_auf_2024_01()
        {
            string dbo = "Alt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql_Datenbank(dbo);
            // The database is created complete first, and then cut back to the old layout.
            new DtbSqlServer { Server = Server, Dbo = dbo, User = "sa", Password = "geheim" }.Create_Database();
            // The layout before 2023_09 has neither marker column.
            Abfrage(dbo, "ALTER TABLE KontenblattSachkonten DROP COLUMN HERKUNFT");
            Abfrage(dbo, "ALTER TABLE KontenblattSachkonten DROP COLUMN ABGESTIMMT");

            List<string> meldungen = MitDialog(() => Klick("Ts_Sql_Btn_VersionsCheck"));

            // Exactly one message is expected, and it must mention the update.
            Assert.Contains("aktualisiert", Assert.Single(meldungen));
            // The check sets Version_2022.
            Assert.True(Feld<bool>("Version_2022"));
            // Throws while a marker column is missing.
            Abfrage(dbo, "SELECT HERKUNFT, ABGESTIMMT FROM KontenblattSachkonten");
        }

        [Fact]
        public void Verbindungstest_Addison_faerbt_die_Felder()
        {
            Assert.Empty(MitDialog(() => Klick("Ts_Addison_Btn_TestConnect")));
            // A working login colours the user field the same light green.
            Assert.Equal(Color.LightGreen, Feld<TextBox>("Txt_Addison_User").BackColor);
        }

        [Fact]
        public void Automatik_exportiert_die_gespeicherte_Auswahl()
        {
            int mandant = Mandant_waehlen();
            Feld<RadioButton>("Opt_Export_Csv").Checked = true;
            Feld<RadioButton>("Opt_DirektAusgabe_No").Checked = true;
            Feld<CheckBox>("Chk_Auto_Debitoren").Checked = true;
            Feld<RadioButton>("Opt_Auto_Wj0").Checked = true;
            Feld<RadioButton>("Opt_Automatik_Mandanten_Auswahl").Checked = true;
            Feld<DataGridView>("dgvMandantenAutomatikExport").Rows.Add(mandant.ToString());
            // This test sets txtPathExportStandard as the target folder for the automatic run.
            Feld<TextBox>("txtPathExportStandard").Text = ordner;
            // The save runs outside MitDialog because saving opens no dialog. The automatic run
            // below reads what was saved.
            Klick("tsBtnSafe");

            Assert.Empty(MitDialog(() => Klick("tsBtnAutomatik")));

            // Files may be in subfolders of the target folder, so every level is searched.
            Assert.NotEmpty(Directory.GetFiles(ordner, "*.csv", SearchOption.AllDirectories));
        }

        [Fact]
        public void Hilfe_meldet_eine_fehlende_Dokumentation()
        {
            // Exactly one message with this text is expected.
            Assert.Equal(new[] { "Keine Dokumentation gefunden" }, MitDialog(() => Klick("hilfeToolStripButton")));
        }

        [Fact]
        public void Kontenbereiche_und_Nummernfelder()
        {
            TextBox von = Feld<TextBox>("txtKontenVonSachkonten"), bis = Feld<TextBox>("txtKontenBisSachkonten");
            // "Alle" fills the defaults FaktorenErmitteln converts.
            Assert.Equal(new[] { "1", "9999", "10000", "69999" }, new[] { von.Text, bis.Text, Feld<TextBox>("txtKontenVonDebitoren").Text, Feld<TextBox>("txtKontenBisDebitoren").Text });
            // Choosing the from/to option enables both range fields.
            Feld<RadioButton>("optVonBisSachkonten").Checked = true;
            Assert.True(von.Enabled && bis.Enabled);

            // A Bis below Von is reset, Von stays as typed.
            von.Text = "500";
            bis.Text = "100";
            // With Bis 100 below Von 500, leaving the field shows one message and sets Bis back to
            // 9999.
            Assert.Single(MitDialog(() => Handler("txtKontenBisSachkonten_Leave")));
            Assert.Equal(new[] { "500", "9999" }, new[] { von.Text, bis.Text });

            var buchstabe = new KeyPressEventArgs('a');
            var ziffer = new KeyPressEventArgs('7');
            Handler("txtNummer_KeyPress", buchstabe);
            Handler("txtNummer_KeyPress", ziffer);
            // Handled set to true drops the key: letters are refused, while digits pass through.
            Assert.True(buchstabe.Handled);
            Assert.False(ziffer.Handled);
        }
    }
}
