/*
 * Collects the export settings from the form's controls into the form-level faktoren object and
 * drives one export run. Datenabruf locks the option groups and shows the client in the status
 * bar. It then refreshes faktoren through FaktorenErmitteln and, for SQL export, opens a
 * connection through SqlConnector and optionally clears the target tables. Only after that do
 * Einzelabrufe and Statistik run. SqlConnector reports connection errors in a message box but
 * still returns its object, so the caller tests Conn to detect failure.
 */
using System;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {

        #region MethodenDefinition
        /// <summary>
        /// Copies control state into faktoren. Some fields are overwritten only under a condition:
        /// with no year selected, an empty Ausgezifferte box or neither text format chosen,
        /// faktoren keeps the value it already had rather than being reset.
        /// </summary>
        private void FaktorenErmitteln()
        // Bereitstellung von aktuellen Export-Parametern
        {
            if (Cbo_WirtschaftsJahr.SelectedItem != null)
            {
                // The item text must hold two date strings joined by a single '-': part 0 becomes
                // JahrVon and part 1 JahrBis. Convert.ToDateTime parses with the current culture,
                // and text without a '-' raises IndexOutOfRangeException.
                string[] aTmp = Cbo_WirtschaftsJahr.SelectedItem.ToString().Split('-');
                faktoren.JahrVon = Convert.ToDateTime(aTmp[0]);
                faktoren.JahrBis = Convert.ToDateTime(aTmp[1]);
            }
            // Convert.ToInt32 on a null SelectedItem yields 0, so an empty period combo gives
            // period 0 instead of an exception.
            faktoren.PeriodeVon = Convert.ToInt32(Cbo_Periode_Von.SelectedItem);
            faktoren.PeriodeBis = Convert.ToInt32(Cbo_Periode_Bis.SelectedItem);

            // A path stored for this client in steuerung.dictPfadangaben takes precedence over the
            // toolbar textbox. MandantNummer is not assigned here, so it must already be set
            // before this lookup.
            if (steuerung.dictPfadangaben.ContainsKey(faktoren.MandantNummer))
            {
                faktoren.PathExport = steuerung.dictPfadangaben[faktoren.MandantNummer];
            }
            else
            {
                faktoren.PathExport = tsTxtPathExport.Text;
            }

            // Non-numeric text makes Convert.ToInt64 throw FormatException, which this method does
            // not catch.
            if (Txt_AusgezifferteDebitoren_Von.Text != string.Empty)
            {
                faktoren.AusgezifferteDebitorenVon = Convert.ToInt64(Txt_AusgezifferteDebitoren_Von.Text);
            }
            if (Txt_AusgezifferteDebitoren_Bis.Text != string.Empty)
            {
                faktoren.AusgezifferteDebitorenBis = Convert.ToInt64(Txt_AusgezifferteDebitoren_Bis.Text);
            }
            if (Txt_AusgezifferteKreditoren_Von.Text != string.Empty)
            {
                faktoren.AusgezifferteKreditorenVon = Convert.ToInt64(Txt_AusgezifferteKreditoren_Von.Text);
            }
            if (Txt_AusgezifferteKreditoren_Bis.Text != string.Empty)
            {
                faktoren.AusgezifferteKreditorenBis = Convert.ToInt64(Txt_AusgezifferteKreditoren_Bis.Text);
            }

            faktoren.AusgezifferteDatumBis = Dtp_AuszifferDatumBis.Value;
            faktoren.AusgezifferteDatumVon = Dtp_AuszifferDatumVon.Value;
            faktoren.OptAusgeziffertAlle = Opt_Ausgezifferte_Alle.Checked;
            faktoren.OptAusgeziffertAuswahl = Opt_Ausgezifferte_Auswahl.Checked;
            faktoren.ChkDebitoren = Chk_Fibu_Debitoren.Checked;
            faktoren.ChkKreditoren = Chk_Fibu_Kreditoren.Checked;
            faktoren.ChkSachkonten = Chk_Fibu_Sachkonten.Checked;
            faktoren.ChkUnterkonten = Chk_Fibu_Unterkonten.Checked;
            faktoren.ChkSslZkd = Chk_Fibu_SslZkd.Checked;
            faktoren.OptExportCsv = Opt_Export_Csv.Checked;
            // The CSV option gives ';' and the TXT option gives a tab. With neither checked, as
            // for SQL export, Delimiter keeps its previous value.
            if (Opt_Export_Csv.Checked)
            {
                faktoren.Delimiter = ";";
            }
            faktoren.OptExportTxt = Opt_Export_Txt.Checked;
            if (Opt_Export_Txt.Checked)
            {
                faktoren.Delimiter = "\t";
            }
            faktoren.OptExportSql = Opt_Export_Sql.Checked;
            faktoren.Sql_Dbo = Txt_Sql_Datenbank.Text;
            faktoren.Sql_Password = Txt_Sql_Password.Text;
            faktoren.Sql_Server = Txt_Sql_Server.Text;
            faktoren.Sql_User = Txt_Sql_User.Text;
            faktoren.ChkKontenblattDebitoren = Chk_Fibu_Kontenblaetter_Debitoren.Checked;
            faktoren.ChkKontenblattKreditoren = Chk_Fibu_Kontenblaetter_Kreditoren.Checked;
            faktoren.ChkKontenblattSachkonten = Chk_Fibu_Kontenblaetter_Sachkonten.Checked;
            faktoren.ChkKost1 = Chk_Kost1Stamm.Checked;
            faktoren.ChkKost2 = Chk_Kost2Stamm.Checked;
            faktoren.ChkMandant = Chk_Programm_Mandant.Checked;
            faktoren.ChkOffenePostenDebitoren = Chk_Fibu_Op_Debitoren.Checked;
            faktoren.ChkOffenePostenKreditoren = Chk_Fibu_Op_Kreditoren.Checked;
            faktoren.ChkAusgezifferteDebitoren = Chk_Fibu_Ausgezifferte_Debitoren.Checked;
            faktoren.ChkAusgezifferteKreditoren = Chk_Fibu_Ausgezifferte_Kreditoren.Checked;
            faktoren.ChkPersonalstamm = Chk_PersonalStamm.Checked;
            faktoren.ChkProgFibu = Chk_Programm_Fibu.Checked;
            // The chained assignment gives ChkProgIndividual and ChkIndividual the same checkbox
            // state.
            faktoren.ChkProgIndividual = faktoren.ChkIndividual = Chk_Programm_Individual.Checked;
            faktoren.ChkProgKost = Chk_Programm_Kost.Checked;
            faktoren.ChkProgLohn = Chk_Programm_Lohn.Checked;
            faktoren.ChkSaldenlisteDebitoren = Chk_Fibu_Saldenliste_Debitoren.Checked;
            faktoren.ChkSaldenlisteKreditoren = Chk_Fibu_Saldenliste_Kreditoren.Checked;
            faktoren.ChkSaldenlisteSachkonten = Chk_Fibu_Saldenliste_Sachkonten.Checked;
            faktoren.ChkSemikolonBuchungstext = Chk_Replace_Semikolon_Buchungstext.Checked;
            faktoren.ChkSemikolonStammdaten = Chk_Replace_Semikolon_Stammdaten.Checked;
            faktoren.ReplaceCharBuchungstext = Txt_Replace_Buchung.Text;
            faktoren.ReplaceCharStammdaten = Txt_Replace_Stammdaten.Text;
            faktoren.ChkSkipKontenblaetter = Chk_Skip_Kontenblatt.Checked;
            faktoren.ChkSkipSaldenlisten = Chk_Skip_Saldenlisten.Checked;
            faktoren.OptAufteilungKost1 = Opt_KostAuft_Kost1.Checked;
            faktoren.OptAufteilungKost2 = Opt_KostAuft_Kost2.Checked;
            faktoren.OptVerdichtExpandJa = Opt_VerdichtungExpandieren_Yes.Checked;
            faktoren.OptVerdichtExpandNein = Opt_VerdichtungExpandieren_No.Checked;
            faktoren.OptTimestampNo = Opt_TimeStamp_No.Checked;
            faktoren.OptTimestampYes = Opt_TimeStamp_Yes.Checked;
            // Stores the combo's index as text, not the displayed name: "0" for the first entry,
            // "-1" when nothing is selected.
            faktoren.ZeichenSatz = Cbo_Zeichensatz.SelectedIndex.ToString();
            faktoren.OptDirektAusgabeJa = Opt_DirektAusgabe_Yes.Checked;
            faktoren.OptDirektAusgabeNein = Opt_DirektAusgabe_No.Checked;
            faktoren.OptAlleDebitoren = optAlleDebitoren.Checked;
            faktoren.OptAlleKreditoren = optAlleKreditoren.Checked;
            faktoren.OptAlleSachkonten = optAlleSachkonten.Checked;
            faktoren.OptVonBisDebitoren = optVonBisDebitoren.Checked;
            faktoren.OptVonBisKreditoren = optVonBisKreditoren.Checked;
            faktoren.OptVonBisSachkonten = optVonBisSachkonten.Checked;
            // Unlike the Ausgezifferte bounds, these are converted without an empty check.
            // Convert.ToInt64 on "" throws FormatException, so every Von/Bis box must contain a
            // number.
            faktoren.KontenblattVonDebitoren = Convert.ToInt64(txtKontenVonDebitoren.Text);
            faktoren.KontenblattVonKreditoren = Convert.ToInt64(txtKontenVonKreditoren.Text);
            faktoren.KontenblattVonSachkonten = Convert.ToInt64(txtKontenVonSachkonten.Text);
            faktoren.KontenblattBisDebitoren = Convert.ToInt64(txtKontenBisDebitoren.Text);
            faktoren.KontenblattBisKreditoren = Convert.ToInt64(txtKontenBisKreditoren.Text);
            faktoren.KontenblattBisSachkonten = Convert.ToInt64(txtKontenBisSachkonten.Text);
            faktoren.AlterWjMax = Convert.ToInt32(Txt_AlterWjMax.Text);
            faktoren.BuKrSaldenliste = Convert.ToInt32(Txt_BuKrSaldenliste.Text);
            // Only the No buttons are read. Checking one sets the flag to false; otherwise the
            // flag keeps whatever value it already had.
            if (Opt_FF_No.Checked)
            {
                faktoren.Opt_FF_Yes = false;
            }
            if (Opt_BuchId_No.Checked)
            {
                faktoren.Opt_BuchID_Yes = false;
            }
        }
        /// <summary>
        /// Builds a new DtbSqlServer on each call from the four SQL textboxes. Any exception from
        /// Connect_To_SqlDatabase is shown and swallowed, and the object is returned either way.
        /// </summary>
        private DtbSqlServer SqlConnector()
        // Bereitstellen einer gültigen DatenbankVerbindung
        {
            DtbSqlServer o_DtbSql = new DtbSqlServer();
            try
            {
                o_DtbSql.Dbo = Txt_Sql_Datenbank.Text;
                o_DtbSql.Server = Txt_Sql_Server.Text;
                o_DtbSql.User = Txt_Sql_User.Text;
                o_DtbSql.Password = Txt_Sql_Password.Text;
                o_DtbSql.Connect_To_SqlDatabase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Die übergabe an den SQL-Server wird abgebrochen" + Environment.NewLine + Environment.NewLine + ex.Message, "SqlConnector", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return o_DtbSql;
        }
        private void Datenabruf()
        {
            // The wait cursor is set back to the default at the end of this method, or before the
            // early return below, which also unlocks the controls again.
            Cursor.Current = Cursors.WaitCursor;

            // DatenbankVerbindung bei SQL-Export herstellen
            if (faktoren.OptExportSql)
            {
                // This test still reads OptExportSql from the previous refresh, because
                // FaktorenErmitteln only runs further down.
                SqlConnector();
            }

            // LogAnzeige Infos Mandant
            tsStatusLblExportMandantNummer.Text = "Mandant " + faktoren.MandantNummer;
            // The selected year itself, because faktoren is refreshed only further down.
            tsStatusLblExportMandantJahr.Text = Convert.ToString(Cbo_WirtschaftsJahr.SelectedItem);

            // Color.Empty makes the SQL fields fall back to their default background, removing any
            // highlight left from an earlier run.
            Txt_Sql_Datenbank.BackColor = System.Drawing.Color.Empty;
            Txt_Sql_Password.BackColor = System.Drawing.Color.Empty;
            Txt_Sql_Server.BackColor = System.Drawing.Color.Empty;
            Txt_Sql_User.BackColor = System.Drawing.Color.Empty;

            // Lets the new status texts and colours repaint before the export blocks the UI
            // thread.
            Application.DoEvents();

            // Locks the inputs so the settings cannot change during the run. Only the failure path
            // below re-enables them within this method.
            Grp_Ausgezifferte.Enabled = false;
            Grp_Finanzbuchhaltung.Enabled = false;
            Grp_Formate_Export.Enabled = false;
            Grp_Kost.Enabled = false;
            Grp_Lohn.Enabled = false;
            Grp_Mandantauswahl.Enabled = false;
            Grp_Programme.Enabled = false;
            tsBtnDatenAbruf.Enabled = false;

            // Reads the radio button directly, since faktoren has not been refreshed yet at this
            // point.
            if (Opt_Export_Sql.Checked)
            {
                Dbo_Versionscheck(false);
            }

            // Runs after the controls are locked, so faktoren matches what stays on screen. Every
            // step below relies on the refreshed faktoren.
            FaktorenErmitteln();

            if (faktoren.OptExportSql)
            {
                // A second connection attempt; this object is kept and used for clearing the
                // tables.
                DtbSqlServer o_Sql = SqlConnector();
                // A null Conn marks a failed connection attempt; returning here skips the export,
                // and the controls are unlocked so that the connection can be corrected.
                if (o_Sql.Conn == null)
                {
                    MessageBox.Show("Die übergabe an den SQL-Server wird abgebrochen", "SqlConnector", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Grp_Formate_Export.Enabled = true;
                    Grp_Mandantauswahl.Enabled = true;
                    tsBtnDatenAbruf.Enabled = true;
                    Gruppen_Freigeben();
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Dbo leeren
                if (parameter.SQL_Table_Clear_Yes)
                {
                    // parameter.SQL_Table_Clear_Yes is a separate setting that FaktorenErmitteln
                    // does not collect. The flag is set on the connector before Clear_Tables
                    // receives faktoren.
                    o_Sql.Clear_Before_Insert = true;
                    o_Sql.Clear_Tables(faktoren);
                }
            }

            // Einzelabrufe performs the individual exports and Statistik runs after it. This order
            // holds on both the SQL and the file path.
            Einzelabrufe();

            Statistik();

            // Log wird gelöscht
            tsStatusLblExportMandantJahr.Text = String.Empty;
            // Empties the status labels once the run has finished, and DoEvents below repaints
            // them before the cursor is reset.
            tsStatusLblExportMandantNummer.Text = String.Empty;
            tsStatusLblExportBereich.Text = String.Empty;
            Application.DoEvents();
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
