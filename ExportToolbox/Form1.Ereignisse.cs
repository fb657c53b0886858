using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {
        // Row counts of the last Einzelabrufe per count label of Grp_Statistiken, shown by Statistik.
        readonly Dictionary<Label, int> anzahlStatistik = new Dictionary<Label, int>();

        #region "Toolbar"

        private void neuToolStripButton_Click(object sender, EventArgs e)
        {
            NeueAuswahl();
        }

        private void tsBtnSafe_Click(object sender, EventArgs e)
        {
            // The three writers expect the folder to exist; on a first start it does not yet.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox"));
            Speichern_Einstellungen();
            Speichern_Automatik_Mandanten();
            Speichern_Pfadangaben();
        }

        private void tsBtnFolderExport_Click(object sender, EventArgs e)
        {
            Folder_Export_Search();
        }

        private void tsBtnDatenAbruf_Click(object sender, EventArgs e)
        {
            Datenabruf();
        }

        /// <summary>
        /// Runs the unattended export of the saved selection: this program started again with -auto,
        /// which reads the three ini files. The window waits until that run has ended.
        /// </summary>
        private void tsBtnAutomatik_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            tsStatusLblExportBereich.Text = "Automatik";
            Application.DoEvents();

            // The assembly's own file, not Application.ExecutablePath, which names the host process
            // when the form is created by another program.
            ProcessStartInfo start = new ProcessStartInfo(Assembly.GetExecutingAssembly().Location, "-auto") { UseShellExecute = false };
            using (Process automatik = Process.Start(start))
            {
                automatik.WaitForExit();
            }

            tsStatusLblExportBereich.Text = String.Empty;
            Cursor.Current = Cursors.Default;
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string pdf = Path.Combine(PathConfig, "desktoptools_exporttoolbox.pdf");
            if (File.Exists(pdf))
            {
                Process.Start(pdf);
            }
            else
            {
                MessageBox.Show("Keine Dokumentation gefunden", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ts_Lbl_PathExport_MouseEnter(object sender, EventArgs e)
        {
            ts_Lbl_PathExport.ToolTipText = tsTxtPathExport.Text;
        }

        private void tsTxtPathExport_MouseEnter(object sender, EventArgs e)
        {
            tsTxtPathExport.ToolTipText = tsTxtPathExport.Text;
        }

        private void ts_Lbl_PathExport_DoubleClick(object sender, EventArgs e)
        {
            Folder_Export_Search();
        }

        /// <summary>
        /// A typed export path is stored as the standard path only when the folder exists.
        /// </summary>
        private void tsTxtPathExport_Leave(object sender, EventArgs e)
        {
            if (Directory.Exists(tsTxtPathExport.Text))
            {
                parameter.Speichern_Pfadangaben(tsTxtPathExport.Text);
            }
        }
        #endregion

        #region "Auswahl"

        /// <summary>
        /// Entries look like "10 - Muster GmbH"; index 0 is the blank entry, no client.
        /// </summary>
        private void cbxMandantAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cbo_WirtschaftsJahr.Items.Clear();
            Cbo_WirtschaftsJahr.Text = string.Empty;
            tsBtnDatenAbruf.Enabled = false;

            if (cbxMandantAuswahl.SelectedIndex > 0)
            {
                string eintrag = cbxMandantAuswahl.SelectedItem.ToString();
                faktoren.MandantNummer = Convert.ToInt32(eintrag.Substring(0, eintrag.IndexOf(" - ")));
                steuerung.WirtschaftsJahreMandant(faktoren);
                foreach (string jahr in steuerung.Liste_wirtschaftsjahreString)
                {
                    Cbo_WirtschaftsJahr.Items.Add(jahr);
                }
                // Index 0 is the current fiscal year. It is preselected, because the year box sits
                // in the Fibu group, which stays locked while only Kost or Lohn are chosen.
                if (Cbo_WirtschaftsJahr.Items.Count > 0)
                {
                    Cbo_WirtschaftsJahr.SelectedIndex = 0;
                }
            }
            Gruppen_Freigeben();
        }

        private void cbxWirtschaftsJahr_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsBtnDatenAbruf.Enabled = Cbo_WirtschaftsJahr.SelectedIndex >= 0;
        }

        /// <summary>
        /// The groups open only for a chosen client: Programme always, Fibu, Kost and Lohn with their
        /// program box, the settled-item range with Fibu and one of its two area boxes.
        /// </summary>
        private void Gruppen_Freigeben()
        {
            bool mandant = cbxMandantAuswahl.SelectedIndex > 0;
            Grp_Programme.Enabled = mandant;
            Grp_Finanzbuchhaltung.Enabled = mandant && Chk_Programm_Fibu.Checked;
            Grp_Kost.Enabled = mandant && Chk_Programm_Kost.Checked;
            Grp_Lohn.Enabled = mandant && Chk_Programm_Lohn.Checked;
            Grp_Ausgezifferte.Enabled = Grp_Finanzbuchhaltung.Enabled && (Chk_Fibu_Ausgezifferte_Debitoren.Checked || Chk_Fibu_Ausgezifferte_Kreditoren.Checked);
        }

        private void chkProgrammFibu_CheckedChanged(object sender, EventArgs e)
        {
            Gruppen_Freigeben();
        }

        private void chkProgrammKost_CheckedChanged(object sender, EventArgs e)
        {
            Gruppen_Freigeben();
        }

        private void chkProgrammLohn_CheckedChanged(object sender, EventArgs e)
        {
            Gruppen_Freigeben();
        }

        private void chkProgrammIndividual_CheckedChanged(object sender, EventArgs e)
        {
            // Individual has no group of its own; the others keep their state.
            Gruppen_Freigeben();
        }

        private void chkFibuAusgezifferteOp_CheckedChanged(object sender, EventArgs e)
        {
            Gruppen_Freigeben();
        }

        private void optFibuAlle_CheckedChanged(object sender, EventArgs e)
        {
            // "Alle" exports every Fibu area: the boxes are checked and locked.
            if (Opt_Fibu_Alle.Checked)
            {
                foreach (CheckBox bereich in Grp_Finanzbuchhaltung.Controls.OfType<CheckBox>())
                {
                    bereich.Checked = true;
                    bereich.Enabled = false;
                }
            }
        }

        private void optFibuEinzeln_CheckedChanged(object sender, EventArgs e)
        {
            if (Opt_Fibu_Einzeln.Checked)
            {
                foreach (CheckBox bereich in Grp_Finanzbuchhaltung.Controls.OfType<CheckBox>())
                {
                    bereich.Enabled = true;
                }
            }
        }

        private void optAusgeziffertAlle_CheckedChanged(object sender, EventArgs e)
        {
            Ausgezifferte_Auswahl();
        }

        private void optAusgeziffertAuswahl_CheckedChanged(object sender, EventArgs e)
        {
            Ausgezifferte_Auswahl();
        }

        /// <summary>
        /// The account and date ranges of settled items are used only with "Auswahl".
        /// </summary>
        private void Ausgezifferte_Auswahl()
        {
            bool auswahl = Opt_Ausgezifferte_Auswahl.Checked;
            Txt_AusgezifferteDebitoren_Von.Enabled = auswahl;
            Txt_AusgezifferteDebitoren_Bis.Enabled = auswahl;
            Txt_AusgezifferteKreditoren_Von.Enabled = auswahl;
            Txt_AusgezifferteKreditoren_Bis.Enabled = auswahl;
            Dtp_AuszifferDatumVon.Enabled = auswahl;
            Dtp_AuszifferDatumBis.Enabled = auswahl;
        }

        private void optExportCsv_CheckedChanged(object sender, EventArgs e)
        {
            Format_Gewaehlt();
        }

        private void optExportTxt_CheckedChanged(object sender, EventArgs e)
        {
            Format_Gewaehlt();
        }

        private void optExportSql_CheckedChanged(object sender, EventArgs e)
        {
            Format_Gewaehlt();
        }

        /// <summary>
        /// Files need the export folder, SQL the target shown in the title as GetParameter does.
        /// </summary>
        private void Format_Gewaehlt()
        {
            tsTxtPathExport.Enabled = !Opt_Export_Sql.Checked;
            tsBtnFolderExport.Enabled = !Opt_Export_Sql.Checked;
            if (Opt_Export_Sql.Checked)
            {
                Txt_Sql_Server_Leave(this, EventArgs.Empty);
            }
            else
            {
                this.Text = "Export-Toolbox";
            }
        }
        #endregion

        #region "Kontenbereiche"

        private void optAlleDebitoren_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisDebitoren.Checked, txtKontenVonDebitoren, txtKontenBisDebitoren, "10000", "69999");
        }

        private void optVonBisDebitoren_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisDebitoren.Checked, txtKontenVonDebitoren, txtKontenBisDebitoren, "10000", "69999");
        }

        private void optAlleKreditoren_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisKreditoren.Checked, txtKontenVonKreditoren, txtKontenBisKreditoren, "70000", "99999");
        }

        private void optVonBisKreditoren_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisKreditoren.Checked, txtKontenVonKreditoren, txtKontenBisKreditoren, "70000", "99999");
        }

        private void optAlleSachkonten_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisSachkonten.Checked, txtKontenVonSachkonten, txtKontenBisSachkonten, "1", "9999");
        }

        private void optVonBisSachkonten_CheckedChanged(object sender, EventArgs e)
        {
            Kontenbereich(optVonBisSachkonten.Checked, txtKontenVonSachkonten, txtKontenBisSachkonten, "1", "9999");
        }

        /// <summary>
        /// "Alle" puts the full default range into both boxes and locks them, "Von-Bis" opens them.
        /// FaktorenErmitteln converts both boxes in either case, so they are never left empty. Bis is
        /// set first, so the Von check against Bis never sees a Von above the old Bis.
        /// </summary>
        private static void Kontenbereich(bool vonBis, TextBox von, TextBox bis, string standardVon, string standardBis)
        {
            if (!vonBis)
            {
                bis.Text = standardBis;
                von.Text = standardVon;
            }
            von.Enabled = vonBis;
            bis.Enabled = vonBis;
        }

        private void txtKontenVonSachkonten_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenVonSachkonten.Text))
            {
                txtKontenVonSachkonten.Text = "1";
            }
        }

        private void txtKontenBisSachkonten_Enter(object sender, EventArgs e)
        {
            // As for Debitoren and Kreditoren, typing replaces the whole number.
            txtKontenBisSachkonten.SelectAll();
        }

        /// <summary>
        /// Number boxes take digits and control keys (backspace, copy, paste) only.
        /// </summary>
        private void txtNummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region "Einstellungen"

        private void chkSemikolonStammdaten_CheckedChanged(object sender, EventArgs e)
        {
            Txt_Replace_Stammdaten.Visible = Chk_Replace_Semikolon_Stammdaten.Checked;
        }

        private void chkSemikolonBuchungstext_CheckedChanged(object sender, EventArgs e)
        {
            Txt_Replace_Buchung.Visible = Chk_Replace_Semikolon_Buchungstext.Checked;
        }

        private void Btn_Auto_Fibu_Alle_Click(object sender, EventArgs e)
        {
            foreach (CheckBox bereich in GroupBoxAutoFibu.Controls.OfType<CheckBox>())
            {
                bereich.Checked = true;
            }
        }

        private void Btn_Auto_Fibu_Keine_Click(object sender, EventArgs e)
        {
            foreach (CheckBox bereich in GroupBoxAutoFibu.Controls.OfType<CheckBox>())
            {
                bereich.Checked = false;
            }
        }

        /// <summary>
        /// Replaces the automation client list with a Mand*.ini, one client number a line.
        /// </summary>
        private void Btn_Opt_MandantLoadFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { InitialDirectory = PathConfig, Filter = "Mandantendateien (Mand*.ini)|Mand*.ini" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        dgvMandantenAutomatikExport.Rows.Clear();
                        foreach (string mandant in File.ReadAllLines(dialog.FileName, Encoding.Default))
                        {
                            dgvMandantenAutomatikExport.Rows.Add(mandant);
                        }
                        Txt_Opt_MandantLoadFile.Text = Path.GetFileName(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Hinweis Mandantenliste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the automation client list to the Mand*.ini chosen in the dialog.
        /// </summary>
        private void Btn_Opt_MandantSaveFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = PathConfig, Filter = "Mandantendateien (Mand*.ini)|Mand*.ini" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The empty new-entry row and blank cells hold null and are left out.
                        List<string> mandanten = dgvMandantenAutomatikExport.Rows.Cast<DataGridViewRow>()
                            .Where(z => z.Cells[0].Value != null).Select(z => z.Cells[0].Value.ToString()).ToList();
                        File.WriteAllLines(dialog.FileName, mandanten.ToArray(), Encoding.Default);
                        Txt_Opt_MandantLoadFile.Text = Path.GetFileName(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Hinweis speichern Mandanten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region "Verbindung testen"

        /// <summary>
        /// Connects to the accounting database with the user and password typed here, through a
        /// Steuerung of its own, so the client list of the window stays as it is. DatenbankVerbinden
        /// keeps a failed login to itself and lists no client then, so an empty list counts as failed.
        /// </summary>
        private void Ts_Addison_Btn_TestConnect_Click(object sender, EventArgs e)
        {
            parameter.AddisonUser = Txt_Addison_User.Text;
            parameter.AddisonPassword = Txt_Addison_Passwort.Text;
            Cursor.Current = Cursors.WaitCursor;
            Steuerung pruefung = new Steuerung();
            pruefung.DatenbankVerbinden(parameter);
            bool verbunden = pruefung.ListMandantenauswahl.Count > 0;
            Txt_Addison_User.BackColor = verbunden ? Color.LightGreen : Color.LightCoral;
            Txt_Addison_Passwort.BackColor = Txt_Addison_User.BackColor;
            Cursor.Current = Cursors.Default;
            if (!verbunden)
            {
                MessageBox.Show("Die Verbindung zur Addison Datenbank ist fehlgeschlagen.", "Verbindung Addison Datenbank", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SqlConnector shows the error itself; the four fields turn green or red.
        /// </summary>
        private void Ts_Sql_Btn_TestConnect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DtbSqlServer o_Sql = SqlConnector();
            bool verbunden = o_Sql.Conn != null && o_Sql.Conn.State == ConnectionState.Open;
            if (o_Sql.Conn != null)
            {
                o_Sql.Conn.Close();
            }
            Color farbe = verbunden ? Color.LightGreen : Color.LightCoral;
            Txt_Sql_Server.BackColor = farbe;
            Txt_Sql_Datenbank.BackColor = farbe;
            Txt_Sql_User.BackColor = farbe;
            Txt_Sql_Password.BackColor = farbe;
            Cursor.Current = Cursors.Default;
        }

        private void Ts_Sql_Btn_New_Click(object sender, EventArgs e)
        {
            using (FormDboNew dboNew = new FormDboNew { _Server = Txt_Sql_Server.Text, _User = Txt_Sql_User.Text, _Password = Txt_Sql_Password.Text })
            {
                dboNew.ShowDialog(this);
                // _DboNew stays null when the dialog is closed without creating a database.
                if (!string.IsNullOrEmpty(dboNew._DboNew))
                {
                    Txt_Sql_Datenbank.Text = dboNew._DboNew;
                    Txt_Sql_Datenbank_Leave(this, EventArgs.Empty);
                }
            }
        }

        private void Ts_Sql_Btn_VersionsCheck_Click(object sender, EventArgs e)
        {
            Dbo_Versionscheck(true);
        }

        /// <summary>
        /// Reads the columns of KontenblattSachkonten in the export database: HERKUNFT marks the
        /// layout 2024_01, ABGESTIMMT 2023_09, neither the oldest (2022). An older layout is brought
        /// up to 2024_01, oldest step first, as Program.Dbo_Update does. Errors are always shown, the
        /// result only when anzeigen is set.
        /// </summary>
        private void Dbo_Versionscheck(bool anzeigen)
        {
            Version_2022 = false;
            Version_2023_09 = false;
            Version_2024_01 = false;
            string verbindung = new SqlConnectionStringBuilder { DataSource = Txt_Sql_Server.Text, InitialCatalog = Txt_Sql_Datenbank.Text, UserID = Txt_Sql_User.Text, Password = Txt_Sql_Password.Text }.ConnectionString;
            string meldung;
            try
            {
                List<string> spalten = new List<string>();
                using (SqlConnection conn = new SqlConnection(verbindung))
                {
                    conn.Open();
                    // Column 2 of the "Columns" schema collection is TABLE_NAME, column 3 COLUMN_NAME.
                    foreach (DataRow row in conn.GetSchema("Columns").Rows)
                    {
                        if (row[2].ToString().Equals("KontenblattSachkonten", StringComparison.OrdinalIgnoreCase))
                        {
                            spalten.Add(row[3].ToString());
                        }
                    }
                }

                Version_2024_01 = spalten.Contains("HERKUNFT");
                Version_2023_09 = !Version_2024_01 && spalten.Contains("ABGESTIMMT");
                Version_2022 = spalten.Count > 0 && !Version_2024_01 && !Version_2023_09;

                // Each step gets an unopened connection of its own, as in Program.Dbo_Update.
                if (Version_2022)
                {
                    new DtbSqlServer().Dbo_Update_Tables_2023_09(new SqlConnection(verbindung));
                }
                if (Version_2022 || Version_2023_09)
                {
                    new DtbSqlServer().Dbo_Update_Tables_2024_01(new SqlConnection(verbindung));
                }

                if (spalten.Count == 0)
                {
                    meldung = "Die Tabelle KontenblattSachkonten wurde in der Datenbank " + Txt_Sql_Datenbank.Text + " nicht gefunden.";
                }
                else if (Version_2024_01)
                {
                    meldung = "Die Datenbank " + Txt_Sql_Datenbank.Text + " ist aktuell (Version 2024_01).";
                }
                else
                {
                    meldung = "Die Datenbank " + Txt_Sql_Datenbank.Text + " wurde von Version " + (Version_2022 ? "2022" : "2023_09") + " auf 2024_01 aktualisiert.";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Versionscheck", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (anzeigen)
            {
                MessageBox.Show(meldung, "Versionscheck", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region "Datenabruf"

        /// <summary>
        /// The export areas in the order of the unattended run: whether each is chosen, its Steuerung
        /// call, its SQL table (as in Program.cs; null: files only) and its count label (null: not
        /// counted). Fibu areas need the Fibu program, Kost and Lohn theirs.
        /// </summary>
        private (bool Aktiv, Func<Faktoren, List<IDataItem>> Abruf, string Tabelle, Label Anzeige)[] Bereiche()
        {
            Faktoren f = faktoren;
            bool fibu = f.ChkProgFibu;
            return new (bool, Func<Faktoren, List<IDataItem>>, string, Label)[]
            {
                (f.ChkMandant, steuerung.GetMandantenstamm, "StammMandant", null),
                (fibu, steuerung.Get_Wirtschaftsjahre, "Wirtschaftsjahre", null),
                (fibu && f.ChkDebitoren, steuerung.GetDebitoren, "StammDebitoren", LblCountDebitorenStamm),
                (fibu && f.ChkKreditoren, steuerung.GetKreditoren, "StammKreditoren", LblCountkreditorenStamm),
                (fibu && f.ChkSachkonten, steuerung.GetSachkonten, "StammSachkonten", LblCountSachkontenStamm),
                (fibu && f.ChkUnterkonten, steuerung.GetUnterkonten, "StammUnterkonten", LblCountUnterkontenStamm),
                (fibu && f.ChkSslZkd, steuerung.GetZahlungsKonditionen, "ZahlungsKonditionen", null),
                (fibu && f.ChkSslZkd, steuerung.GetSteuerSchluessel, "SteuerSL", null),
                (fibu && f.ChkKontenblattDebitoren, steuerung.GetKontenblattDebitoren, "KontenblattDebitoren", LblCountKontenblattDebitoren),
                (fibu && f.ChkKontenblattKreditoren, steuerung.GetKontenblattKreditoren, "KontenblattKreditoren", LblCountKontenblattKreditoren),
                (fibu && f.ChkKontenblattSachkonten, steuerung.GetKontenblattSachkonten, "KontenblattSachkonten", LblCountKontenblattSachkonten),
                (fibu && f.ChkSaldenlisteDebitoren, steuerung.GetSaldenDebitoren, "SaldenlisteDebitoren", LblCountSusaDebitoren),
                (fibu && f.ChkSaldenlisteKreditoren, steuerung.GetSaldenKreditoren, "SaldenlisteKreditoren", LblCountSusaKreditoren),
                (fibu && f.ChkSaldenlisteSachkonten, steuerung.GetSaldenSachkonten, "SaldenlisteSachkonten", LblCountSusaSachkonten),
                (fibu && f.ChkOffenePostenDebitoren, steuerung.GetOffenePostenDebitoren, "OffenePostenDebitoren", LblCountOpDebitoren),
                (fibu && f.ChkOffenePostenKreditoren, steuerung.GetOffenePostenKreditoren, "OffenePostenKreditoren", LblCountOpKreditoren),
                (fibu && f.ChkAusgezifferteDebitoren, steuerung.GetAusgeziffertePostenDebitoren, "AusgeziffertePostenDebitoren", lblStatistikAusgezDebitoren),
                (fibu && f.ChkAusgezifferteKreditoren, steuerung.GetAusgeziffertePostenKreditoren, "AusgeziffertePostenKreditoren", lblStatistikAusgezKreditoren),
                (f.ChkProgKost && f.ChkKost1, steuerung.GetKostenstellen, "Kost1", LblCountKostenstellen),
                (f.ChkProgKost && f.ChkKost2, steuerung.GetKostentraeger, "Kost2", LblCountKostentraeger),
                (f.ChkProgLohn && f.ChkPersonalstamm, steuerung.GetPersonalstamm, "StammPersonal", LblCountPersonalstamm),
                // Licence-specific extras of the individual export go to files only.
                (f.ChkIndividual && parameter.LizenzKundenNummer == "5010264", steuerung.getSEPAMandate, null, null),
                (f.ChkIndividual && parameter.LizenzKundenNummer == "1721994", x => steuerung.getPersonalstamm1721994(x, parameter), null, null),
            };
        }

        /// <summary>
        /// Exports every chosen area of the chosen client and year: files through Standard.DoExport
        /// (only with Direktausgabe "Nein", as in the unattended run) or rows into the SQL table.
        /// An error ends the run with a message; the areas done so far keep their counts.
        /// </summary>
        private void Einzelabrufe()
        {
            anzahlStatistik.Clear();
            tsStatusLblExportMandantJahr.Text = faktoren.JahrVon.ToShortDateString() + "-" + faktoren.JahrBis.ToShortDateString();
            string bereich = string.Empty;
            try
            {
                foreach (var eintrag in Bereiche().Where(z => z.Aktiv))
                {
                    bereich = eintrag.Tabelle ?? "Individual";
                    tsStatusLblExportBereich.Text = bereich;
                    Application.DoEvents();

                    List<IDataItem> list = eintrag.Abruf(faktoren);
                    if (eintrag.Anzeige != null)
                    {
                        anzahlStatistik[eintrag.Anzeige] = list.Count;
                    }
                    if (faktoren.OptExportCsv || faktoren.OptExportTxt)
                    {
                        if (faktoren.OptDirektAusgabeNein)
                        {
                            standard.DoExport(faktoren, list);
                        }
                    }
                    else if (faktoren.OptExportSql && eintrag.Tabelle != null)
                    {
                        DtbSqlServer o_Sql = SqlConnector();
                        o_Sql.Clear_Before_Insert = parameter.SQL_Table_Clear_Yes;
                        o_Sql.Insert_To_SqlDatabase(faktoren, list, eintrag.Tabelle);
                    }
                }
                if (faktoren.ChkIndividual)
                {
                    bereich = "Individual";
                    FactoryIndividual.Get_Individual(faktoren, parameter, steuerung);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Datenabruf " + bereich, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the counts of the last Einzelabrufe; areas not exported show 0.
        /// </summary>
        private void Statistik()
        {
            foreach (var eintrag in Bereiche().Where(z => z.Anzeige != null))
            {
                int anzahl;
                anzahlStatistik.TryGetValue(eintrag.Anzeige, out anzahl);
                eintrag.Anzeige.Text = anzahl.ToString();
            }
            Grp_Statistiken.Visible = true;
        }
        #endregion
    }
}
