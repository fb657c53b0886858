/*
 * Loads the export settings into the main form's controls and saves the control state back to
 * three ini files in a DesktopToolbox folder under the user's documents folder. GetParameter first
 * lets steuerung fill the shared parameter object, then copies its flags, texts and lists into
 * check boxes, radio buttons, text boxes and two grids. Speichern_Einstellungen,
 * Speichern_Automatik_Mandanten and Speichern_Pfadangaben each build a list of lines from the
 * controls and write it in code page 1252, showing any exception in a message box. The paths file
 * stores the standard export path first, then one client and path pair per line, which is the
 * order GetParameter reads it back in. NeueAuswahl resets the form for a new client and year, and
 * Folder_Export_Search lets the user pick the export folder.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the form from the stored settings. All later steps only read fields of parameter,
        /// so the Get_Parameter call has to run first; the "manuell" argument and the given path
        /// are passed through unchanged.
        /// </summary>
        private void GetParameter(string Path_Export_Standard)
        {
            steuerung.Get_Parameter(parameter, Path_Export_Standard, "manuell");

            // For each radio pair below, a button is only ever switched on, never off; if both
            // flags are false, both buttons keep whatever state they had before this call.
            if (parameter.OptKostauftKost1 == true)
            {
                Opt_KostAuft_Kost1.Checked = true;
            }

            if (parameter.OptKostauftKost2 == true)
            {
                Opt_KostAuft_Kost2.Checked = true;
            }

            if (parameter.OptVerdichtJa == true)
            {
                Opt_VerdichtungExpandieren_Yes.Checked = true;
            }

            if (parameter.OptVerdichtNein == true)
            {
                Opt_VerdichtungExpandieren_No.Checked = true;
            }

            // The semicolon-replacement check boxes are set in both directions, so the stored flag
            // always decides, and the replacement text is copied next to each.
            if (parameter.OptSemiBuchungJa == true)
            {
                Chk_Replace_Semikolon_Buchungstext.Checked = true;
            }
            else Chk_Replace_Semikolon_Buchungstext.Checked = false;

            Txt_Replace_Buchung.Text = parameter.TxtSemiBuchungReplace;

            if (parameter.OptSemiStammdatenJa == true)
            {
                Chk_Replace_Semikolon_Stammdaten.Checked = true;
            }
            else Chk_Replace_Semikolon_Stammdaten.Checked = false;

            Txt_Replace_Stammdaten.Text = parameter.TxtSemiStammdatenReplace;

            // The two if statements together copy the flag exactly, true or false, onto the check
            // box.
            if (parameter.ChkSkipKblatt == true)
            {
                this.Chk_Skip_Kontenblatt.Checked = true;
            }

            if (parameter.ChkSkipKblatt == false)
            {
                this.Chk_Skip_Kontenblatt.Checked = false;
            }

            if (parameter.ChkSkipSusa == true)
            {
                this.Chk_Skip_Saldenlisten.Checked = true;
            }

            if (parameter.ChkSkipSusa == false)
            {
                this.Chk_Skip_Saldenlisten.Checked = false;
            }

            if (parameter.OptTimestampNo == true)
            {
                Opt_TimeStamp_No.Checked = true;
            }

            if (parameter.OptTimestampYes == true)
            {
                Opt_TimeStamp_Yes.Checked = true;
            }
            // FormatEncoding is used directly as an item index, so it must lie within the combo
            // box's item count; a value of -1 clears the selection.
            Cbo_Zeichensatz.SelectedIndex = parameter.FormatEncoding;

            if (parameter.optAusgeziffertAlle == true)
            {
                Opt_Ausgezifferte_Alle.Checked = true;
            }

            if (parameter.optAusgeziffertAuswahl == true)
            {
                Opt_Ausgezifferte_Auswahl.Checked = true;
            }

            // The Fibu scope is not read from the settings; every load starts with all accounts
            // selected.
            Opt_Fibu_Alle.Checked = true;

            if (parameter.ChkIndividual == true)
            {
                Chk_Programm_Individual.Checked = true;
            }

            // These two assignments are repeated later from the same flags, where the plain copy
            // also clears a button whose flag is false.
            if (parameter.optDirektAusgabeJa == true)
            {
                Opt_DirektAusgabe_Yes.Checked = true;
            }

            if (parameter.optDirektAusgabeNein == true)
            {
                Opt_DirektAusgabe_No.Checked = true;
            }

            #region Optionen & Verbindungsdaten

            // Both buttons take their stored values; when the settings name neither, for example
            // because the keys were never written, Yes becomes the default. The BuchId pair below
            // follows the same rule.
            Opt_FF_No.Checked = parameter.Opt_FF_No;
            Opt_FF_Yes.Checked = parameter.Opt_FF_Yes;
            if (parameter.Opt_FF_No == false & parameter.Opt_FF_Yes == false)
            {
                Opt_FF_Yes.Checked = true;
            }

            Opt_BuchId_No.Checked = parameter.Opt_BuchID_No;
            Opt_BuchId_Yes.Checked = parameter.Opt_BuchID_Yes;
            if (parameter.Opt_BuchID_No == false & parameter.Opt_BuchID_Yes == false)
            {
                Opt_BuchId_Yes.Checked = true;
            }

            // A stored 0 counts as unset and is replaced by the year ten before the current one,
            // taken from the local clock.
            Txt_AlterWjMax.Text = parameter.AlterWjMax.ToString();
            if (parameter.AlterWjMax == 0) 
            {
                Txt_AlterWjMax.Text = Convert.ToString(DateTime.Now.Year - 10);
            }

            Txt_BuKrSaldenliste.Text = parameter.BuKrSaldenliste.ToString();

            // Both licence types are appended on each call and the first one, "Vollversion", is
            // selected.
            cbxLizenzart.Items.Add("Vollversion");
            cbxLizenzart.Items.Add("Small Business");
            cbxLizenzart.SelectedIndex = 0;

            txtKundenNr.Text = parameter.LizenzKundenNummer;
            txtName1.Text = parameter.LizenzKundenName;
            txtPlzOrt.Text = parameter.LizenzPLZOrt;
            // The version comes from the assembly's product version and the Stand date is the last
            // write time of ExportToolbox.exe in the start folder, shown as a short date in the
            // current culture.
            txtVersion.Text = Application.ProductVersion;
            txtStand.Text = System.IO.File.GetLastWriteTime(Path.Combine(Application.StartupPath, "ExportToolbox.exe")).ToShortDateString();

            Txt_Path_Einstellungen.Text = parameter.Path_Import_Einstellungen;

            // The export format and output options are copied again as plain assignments, so here
            // a false flag unchecks its control. opt_Ausgeziffert_Alle and
            // opt_Ausgeziffert_Auswahl are separate controls from Opt_Ausgezifferte_Alle and
            // Opt_Ausgezifferte_Auswahl above, fed from the same flags.
            Opt_Export_Csv.Checked = parameter.OptExportCsv;
            Opt_Export_Txt.Checked = parameter.OptExportTxt;
            Opt_Export_Sql.Checked = parameter.OptExportSql;
            Opt_DirektAusgabe_Yes.Checked = parameter.optDirektAusgabeJa;
            Opt_DirektAusgabe_No.Checked = parameter.optDirektAusgabeNein;
            opt_Ausgeziffert_Alle.Checked = parameter.optAusgeziffertAlle;
            opt_Ausgeziffert_Auswahl.Checked = parameter.optAusgeziffertAuswahl;
            Txt_Opt_AusgeziffertDebitorenVon.Text = parameter.AusgeziffertDebitorVon;
            Txt_Opt_AusgeziffertDebitorenBis.Text = parameter.AusgeziffertDebitorBis;
            Txt_Opt_AusgeziffertKreditorenVon.Text = parameter.AusgeziffertKreditorVon;
            Txt_Opt_AusgeziffertKreditorenBis.Text = parameter.AusgeziffertKreditorBis;

            // Connection values are shown as they come from parameter; Speichern_Einstellungen
            // later writes these boxes back in Base64 form.
            Txt_Sql_User.Text = parameter.SqlUser;
            Txt_Sql_Password.Text = parameter.SqlPassword;
            Txt_Sql_Server.Text = parameter.SqlServer;
            Txt_Sql_Datenbank.Text = parameter.SqlDatenbank;

            Txt_Addison_User.Text = parameter.AddisonUser;
            Txt_Addison_Passwort.Text = parameter.AddisonPassword;

            // With SQL export chosen, the window title also shows the server and database that
            // were just put into the text boxes, so this step must follow their assignment.
            if (parameter.OptExportCsv == true)
            {

                Opt_Export_Csv.Checked = true;


            }

            if (parameter.OptExportTxt == true)
            {

                Opt_Export_Txt.Checked = true;

            }

            if (parameter.OptExportSql == true)
            {

                Opt_Export_Sql.Checked = true;

                this.Text = "Export-Toolbox" + "     Server: " + Txt_Sql_Server.Text + "     Datenbank: " + Txt_Sql_Datenbank.Text;

            }

            // Whether the SQL target table is cleared is copied without a default, so with both
            // flags false neither button is checked.
            Opt_SQL_Delete_No.Checked = parameter.SQL_Table_Clear_No;
            Opt_SQL_Delete_Yes.Checked = parameter.SQL_Table_Clear_Yes;

            #endregion

            #region Automatik

            // Each automatic-run check box mirrors one parameter flag; the same names reappear as
            // keys in the [Automatik] section written by Speichern_Einstellungen.
            Chk_Auto_Debitoren.Checked = parameter.AutoChkDebitoren;
            Chk_Auto_Kreditoren.Checked = parameter.AutoChkKreditoren;
            Chk_Auto_Sachkonten.Checked = parameter.AutoChkSachkonten;
            Chk_Auto_Unterkonten.Checked = parameter.AutoChkUnterkonten;
            Chk_Auto_Kblatt_Debitoren.Checked = parameter.AutoChkKblattDebitoren;
            Chk_Auto_Kblatt_Kreditoren.Checked = parameter.AutoChkKblattKreditoren;
            Chk_Auto_Kblatt_Sachkonten.Checked = parameter.AutoChkKblattSachkonten;
            Chk_Auto_Susa_Debitoren.Checked = parameter.AutoChkSusaDebitoren;
            Chk_Auto_Susa_Kreditoren.Checked = parameter.AutoChkSusaKreditoren;
            Chk_Auto_Susa_Sachkonten.Checked = parameter.AutoChkSusaSachkonten;
            Chk_Auto_OpListe_Debitoren.Checked = parameter.AutoOpListenDebitoren;
            Chk_Auto_OpListe_Kreditoren.Checked = parameter.AutoOpListenKreditoren;
            Chk_Auto_AusgezifferteDebitoren.Checked = parameter.AutoAugezifferteDebitoren;
            Chk_Auto_AusgezifferteKreditoren.Checked = parameter.AutoAugezifferteKreditoren;
            Chk_Auto_Mandant.Checked = parameter.AutoMandant;
            Chk_Auto_Kost1.Checked = parameter.AutoKost1;
            Chk_Auto_Kost2.Checked = parameter.AutoKost2;
            Chk_Auto_Personal.Checked = parameter.AutoPersonal;
            Chk_Auto_Individual.Checked = parameter.AutoIndividual;
            Chk_Auto_SslZkd.Checked = parameter.AutoChkSslZkd;

            // Ten radio buttons pick the business year for the automatic run, one flag each.
            Opt_Auto_Wj0.Checked = parameter.AutoWj0;
            Opt_Auto_Wj1.Checked = parameter.AutoWj1;
            Opt_Auto_Wj2.Checked = parameter.AutoWj2;
            Opt_Auto_Wj3.Checked = parameter.AutoWj3;
            Opt_Auto_Wj4.Checked = parameter.AutoWj4;
            Opt_Auto_Wj5.Checked = parameter.AutoWj5;
            Opt_Auto_Wj6.Checked = parameter.AutoWj6;
            Opt_Auto_Wj7.Checked = parameter.AutoWj7;
            Opt_Auto_Wj8.Checked = parameter.AutoWj8;
            Opt_Auto_Wj9.Checked = parameter.AutoWj9;

            Opt_Automatik_Mandanten_Alle.Checked = parameter.Auto_Mandanten_Alle;
            Opt_Automatik_Mandanten_Auswahl.Checked = parameter.Auto_Mandanten_Auswahl;

            // Each stored client becomes one grid row with a single cell value; the alternating
            // white and beige row colours are set only when at least one row was added.
            if (parameter.listAutomatikMandanten.Count > 0)
            {
                for (int i = 0; i < parameter.listAutomatikMandanten.Count; i++)
                {
                    dgvMandantenAutomatikExport.Rows.Add(parameter.listAutomatikMandanten[i]);
                }
                dgvMandantenAutomatikExport.RowsDefaultCellStyle.BackColor = Color.White;
                dgvMandantenAutomatikExport.AlternatingRowsDefaultCellStyle.BackColor = Color.Beige;

            }

            // Every entry is split on ';'. Entry 0 holds the standard export path in its second
            // part, matching the line "0;path" that Speichern_Pfadangaben writes first; every
            // later entry needs a client in part 0 and a path in part 1. For example the lines
            // "0;P" and "7;Q" put P into the standard path box and add one grid row with 7 and Q.
            if (parameter.listPfadangaben.Count > 0)
            {
                for (int i = 0; i < parameter.listPfadangaben.Count; i++)
                {
                    if (i == 0)
                    {
                        string[] path = parameter.listPfadangaben[i].Split(';');
                        txtPathExportStandard.Text = path[1];
                        // An empty standard path is replaced by a prompt text, so the box never
                        // stays blank after loading.
                        if (String.IsNullOrEmpty(txtPathExportStandard.Text))
                        {
                            txtPathExportStandard.Text = "Bitte Pfadangaben prüfen";
                        }
                    }
                    else
                    {
                        string[] path = parameter.listPfadangaben[i].Split(';');
                        dgvPathMandantenExport.Rows.Add(path[0], path[1]);
                    }
                }
                // Row colours for the path grid are set only when the paths list had entries.
                dgvPathMandantenExport.RowsDefaultCellStyle.BackColor = Color.White;
                dgvPathMandantenExport.AlternatingRowsDefaultCellStyle.BackColor = Color.Beige;

            }
            #endregion

        }

        /// <summary>
        /// Resets the main form for a new selection: the connection tab, all program check boxes
        /// cleared but the locked client master, and data retrieval disabled until a client and year
        /// are chosen again.
        /// </summary>
        private void NeueAuswahl()
        {
            // A fresh Faktoren object replaces the one from the previous selection.
            this.faktoren = new Faktoren();
            this.Tc_Einstellungen.SelectedTab = this.Tp_Opt_Connection;
            this.Tc_Main.SelectedTab = this.Tp_Main_Auswahl;
            tsBtnAutomatik.Enabled = true;
            // Data retrieval stays disabled until a new selection enables it, while the automatic
            // run remains available.
            tsBtnDatenAbruf.Enabled = false;
            Chk_Programm_Mandant.Checked = true;
            Chk_Programm_Fibu.Checked = false;
            Chk_Programm_Kost.Checked = false;
            Chk_Programm_Lohn.Checked = false;
            Chk_Programm_Individual.Checked = false;

            // Setting index 0 requires the client combo box to hold at least one item.
            cbxMandantAuswahl.SelectedIndex = 0;
            Cbo_WirtschaftsJahr.Text = string.Empty;

            // The programme group is disabled and the statistics hidden until a client is chosen
            // again.
            Grp_Formate_Export.Enabled = true;
            Grp_Programme.Enabled = false;
            Grp_Statistiken.Visible = false;
            Grp_Mandantauswahl.Enabled = true;

            optAlleDebitoren.Checked = true;
            optAlleKreditoren.Checked = true;
            optAlleSachkonten.Checked = true;
            Opt_Fibu_Alle.Checked = true;

            // Color.Empty returns the SQL text boxes to their default background, removing any
            // colour set on them earlier.
            this.Txt_Sql_Datenbank.BackColor = Color.Empty;
            this.Txt_Sql_Password.BackColor = Color.Empty;
            this.Txt_Sql_Server.BackColor = Color.Empty;
            this.Txt_Sql_User.BackColor = Color.Empty;

            // The three status bar labels for area, client year and client number are cleared.
            tsStatusLblExportBereich.Text = string.Empty;
            tsStatusLblExportMandantJahr.Text = string.Empty;
            tsStatusLblExportMandantNummer.Text = string.Empty;
        }

        /// <summary>
        /// Writes the general options, the connection data and the automatic-run options into
        /// exporttoolbox.ini. The whole content is built as one string with embedded line breaks
        /// and added as a single list entry, so WriteAllLines writes it as one block followed by a
        /// final line break. Booleans appear as "True" or "False" after "key = ".
        /// </summary>
        private void Speichern_Einstellungen()
        {

            List<string> inhalt = new List<string>();
            string name_datei_einstellungen = "exporttoolbox.ini";
            // The folder is DesktopToolbox under the user's documents folder; WriteAllLines does
            // not create it, so a missing folder ends in the catch block.
            string pfad_datei_einstellungen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");

            inhalt.Clear();
            // The [Verbindungsdaten] section holds six Base64Encode results without keys, in the
            // order SQL user, password, server, database, Addison user, Addison password; only
            // their position tells them apart. Text box values such as the replacement texts and
            // Txt_AlterWjMax are written as they stand, without checks.
            inhalt.Add("[Allgemein 2023_07]" + Environment.NewLine +
                                "ExportCsv = " + Opt_Export_Csv.Checked.ToString() + Environment.NewLine +
                                "ExportTxt = " + Opt_Export_Txt.Checked.ToString() + Environment.NewLine +
                                "ExportSql = " + Opt_Export_Sql.Checked.ToString() + Environment.NewLine +
                                "Encoding = " + Cbo_Zeichensatz.SelectedIndex.ToString() + Environment.NewLine +
                                "VerdichtYes = " + this.Opt_VerdichtungExpandieren_Yes.Checked.ToString() + Environment.NewLine +
                                "VerdichtNo = " + this.Opt_VerdichtungExpandieren_No.Checked.ToString() + Environment.NewLine +
                                "chkSemikolonStammdaten = " + this.Chk_Replace_Semikolon_Stammdaten.Checked.ToString() + Environment.NewLine +
                                "SemiStammReplace = " + this.Txt_Replace_Stammdaten.Text + Environment.NewLine +
                                "chkSemikolonBuchungstext = " + this.Chk_Replace_Semikolon_Buchungstext.Checked.ToString() + Environment.NewLine +
                                "SemiBuchungReplace = " + this.Txt_Replace_Buchung.Text + Environment.NewLine +
                                "Kost1Aufteilung = " + this.Opt_KostAuft_Kost1.Checked.ToString() + Environment.NewLine +
                                "Kost2Aufteilung = " + this.Opt_KostAuft_Kost2.Checked.ToString() + Environment.NewLine +
                                "SkipKontenblatt = " + this.Chk_Skip_Kontenblatt.Checked.ToString() + Environment.NewLine +
                                "SkipSusa = " + this.Chk_Skip_Saldenlisten.Checked.ToString() + Environment.NewLine +
                                "TimeStampYes = " + this.Opt_TimeStamp_Yes.Checked.ToString() + Environment.NewLine +
                                "TimeStampNo = " + this.Opt_TimeStamp_No.Checked.ToString() + Environment.NewLine +
                                "DirektausgabeYes = " + Opt_DirektAusgabe_Yes.Checked.ToString() + Environment.NewLine +
                                "DirektausgabeNo = " + Opt_DirektAusgabe_No.Checked.ToString() + Environment.NewLine +
                                "AusgeziffertAlle = " + opt_Ausgeziffert_Alle.Checked.ToString() + Environment.NewLine +
                                "AusgeziffertAuswahl = " + opt_Ausgeziffert_Auswahl.Checked.ToString() + Environment.NewLine +
                                "AusgeziffertDebitorenVon = " + Txt_Opt_AusgeziffertDebitorenVon.Text + Environment.NewLine +
                                "AusgeziffertDebitorenBis = " + Txt_Opt_AusgeziffertDebitorenBis.Text + Environment.NewLine +
                                "AusgeziffertKreditorenVon = " + this.Txt_Opt_AusgeziffertKreditorenVon.Text + Environment.NewLine +
                                "AusgeziffertKreditorenBis = " + this.Txt_Opt_AusgeziffertKreditorenBis.Text + Environment.NewLine + Environment.NewLine +
                                "[Verbindungsdaten]" + Environment.NewLine +
                                Base64Encode(this.Txt_Sql_User.Text) + Environment.NewLine +
                                Base64Encode(this.Txt_Sql_Password.Text) + Environment.NewLine +
                                Base64Encode(this.Txt_Sql_Server.Text) + Environment.NewLine +
                                Base64Encode(this.Txt_Sql_Datenbank.Text) + Environment.NewLine +
                                Base64Encode(this.Txt_Addison_User.Text) + Environment.NewLine +
                                Base64Encode(this.Txt_Addison_Passwort.Text) + Environment.NewLine + Environment.NewLine +
                                 "[Automatik]" + Environment.NewLine +
                                "AutoDebitoren.Checked = " + this.Chk_Auto_Debitoren.Checked.ToString() + Environment.NewLine +
                                "AutoKreditoren.Checked = " + this.Chk_Auto_Kreditoren.Checked.ToString() + Environment.NewLine +
                                "AutoSachkonten.Checked = " + this.Chk_Auto_Sachkonten.Checked.ToString() + Environment.NewLine +
                                "AutoUnterkonten.Checked = " + this.Chk_Auto_Unterkonten.Checked.ToString() + Environment.NewLine +
                                "AutoKblattDeb.Checked = " + this.Chk_Auto_Kblatt_Debitoren.Checked.ToString() + Environment.NewLine +
                                "AutoKblattKred.Checked = " + this.Chk_Auto_Kblatt_Kreditoren.Checked.ToString() + Environment.NewLine +
                                "AutoKblattSach.Checked = " + this.Chk_Auto_Kblatt_Sachkonten.Checked.ToString() + Environment.NewLine +
                                "AutoSusaDeb.Checked = " + this.Chk_Auto_Susa_Debitoren.Checked.ToString() + Environment.NewLine +
                                "AutoSusaKred.Checked = " + this.Chk_Auto_Susa_Kreditoren.Checked.ToString() + Environment.NewLine +
                                "AutoSusaSach.Checked = " + this.Chk_Auto_Susa_Sachkonten.Checked.ToString() + Environment.NewLine +
                                "AutoOpListeDebitoren.Checked = " + this.Chk_Auto_OpListe_Debitoren.Checked.ToString() + Environment.NewLine +
                                "AutoOpListeKreditoren.Checked = " + this.Chk_Auto_OpListe_Kreditoren.Checked.ToString() + Environment.NewLine +
                                "AutoAusgezifferteDebitoren.Checked = " + this.Chk_Auto_AusgezifferteDebitoren.Checked.ToString() + Environment.NewLine +
                                "AutoAusgezifferteKreditoren.Checked = " + this.Chk_Auto_AusgezifferteKreditoren.Checked.ToString() + Environment.NewLine +
                                "AutoMandant.Checked = " + this.Chk_Auto_Mandant.Checked.ToString() + Environment.NewLine +
                                "AutoKost1.Checked = " + this.Chk_Auto_Kost1.Checked.ToString() + Environment.NewLine +
                                "AutoKost2.Checked = " + this.Chk_Auto_Kost2.Checked.ToString() + Environment.NewLine +
                                "AutoPersonal.Checked = " + this.Chk_Auto_Personal.Checked.ToString() + Environment.NewLine +
                                "AutoWj0.Checked = " + this.Opt_Auto_Wj0.Checked.ToString() + Environment.NewLine +
                                "AutoWj1.Checked = " + this.Opt_Auto_Wj1.Checked.ToString() + Environment.NewLine +
                                "AutoWj2.Checked = " + this.Opt_Auto_Wj2.Checked.ToString() + Environment.NewLine +
                                "AutoWj3.Checked = " + this.Opt_Auto_Wj3.Checked.ToString() + Environment.NewLine +
                                "AutoWj4.Checked = " + this.Opt_Auto_Wj4.Checked.ToString() + Environment.NewLine +
                                "AutoWj5.Checked = " + this.Opt_Auto_Wj5.Checked.ToString() + Environment.NewLine +
                                "AutoWj6.Checked = " + this.Opt_Auto_Wj6.Checked.ToString() + Environment.NewLine +
                                "AutoWj7.Checked = " + this.Opt_Auto_Wj7.Checked.ToString() + Environment.NewLine +
                                "AutoWj8.Checked = " + this.Opt_Auto_Wj8.Checked.ToString() + Environment.NewLine +
                                "AutoWj9.Checked = " + this.Opt_Auto_Wj9.Checked.ToString() + Environment.NewLine +
                                "AutoIndiv.Checked = " + this.Chk_Auto_Individual.Checked.ToString() + Environment.NewLine +
                                "AutoSslZkd.Checked = " + this.Chk_Auto_SslZkd.Checked.ToString() + Environment.NewLine +
                                "SQL_Delete_Yes.Checked = " + this.Opt_SQL_Delete_Yes.Checked.ToString() + Environment.NewLine +
                                "SQL_Delete_No.Checked = " + this.Opt_SQL_Delete_No.Checked.ToString() + Environment.NewLine +
                                "Automatik_Mandanten_Alle.Checked = " + this.Opt_Automatik_Mandanten_Alle.Checked.ToString() + Environment.NewLine +
                                "Automatik_Mandanten_Auswahl.Checked = " + this.Opt_Automatik_Mandanten_Auswahl.Checked.ToString() + Environment.NewLine +
                                "FreieFelder_No.Checked = " + this.Opt_FF_No.Checked.ToString() + Environment.NewLine +
                                "FreieFelder_Yes.Checked = " + this.Opt_FF_Yes.Checked.ToString() + Environment.NewLine +
                                "BuchID_No.Checked = " + this.Opt_BuchId_No.Checked.ToString() + Environment.NewLine +
                                "BuchID_Yes.Checked = " + this.Opt_BuchId_Yes.Checked.ToString() + Environment.NewLine +
                                "Txt_AlterWjMax = " + this.Txt_AlterWjMax.Text + Environment.NewLine +
                                "Txt_BuKrSaldenliste = " + this.Txt_BuKrSaldenliste.Text);

            try
            {
                // Code page 1252 is used for all three ini files written here; an existing file is
                // overwritten.
                File.WriteAllLines(Path.Combine(pfad_datei_einstellungen, name_datei_einstellungen), inhalt.ToArray(), System.Text.Encoding.GetEncoding(1252));

            }
            catch (Exception e)
            {
                // Any write error is only shown to the user; the method returns normally and the
                // settings stay unsaved.
                MessageBox.Show(e.Message, "Hinweis Speichern Einstellungen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the client numbers of the automatic-run grid, one per line, to
        /// export_automatik_mandanten.ini, replacing the file's previous content.
        /// </summary>
        private void Speichern_Automatik_Mandanten()
        {
            List<string> inhalt = new List<string>();
            string name_datei_automatik = "export_automatik_mandanten.ini";
            string pfad_datei_automatik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox"); ;

            inhalt.Clear();
            // The last grid row is left out, which in a grid that allows adding rows is the empty
            // new-row line. With no data rows the loop does not run and an empty file is written.
            for (int i = 0; i < dgvMandantenAutomatikExport.RowCount - 1; i++)
            {
                // Rows whose first cell has no value are skipped, so blank rows leave no empty
                // lines in the file.
                if (dgvMandantenAutomatikExport.Rows[i].Cells[0].Value != null)
                {
                    inhalt.Add(dgvMandantenAutomatikExport.Rows[i].Cells[0].Value.ToString());
                }
            }
            try
            {
                File.WriteAllLines(Path.Combine(pfad_datei_automatik, name_datei_automatik), inhalt.ToArray(), System.Text.Encoding.GetEncoding(1252));

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Hinweis Automatik-Mandanten", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes PfadangabenExportToolbox.ini: first "0;" plus the standard export path, then one
        /// "client;path" line per filled grid row, the format GetParameter splits on ';' when
        /// loading.
        /// </summary>
        private void Speichern_Pfadangaben()
        {
            List<string> inhalt = new List<string>();
            string name_datei_pfadangaben = "PfadangabenExportToolbox.ini";
            string pfad_datei_pfadangaben = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");

            inhalt.Clear();
            // The fixed 0 marks the standard path line; GetParameter reads the first line by
            // position and uses only its second part.
            inhalt.Add("0" + ";" + txtPathExportStandard.Text);
            try
            {
                // Rows with an empty cell are skipped, as they name no client or no path.
                for (int i = 0; i < dgvPathMandantenExport.RowCount - 1; i++)
                {
                    if (dgvPathMandantenExport.Rows[i].Cells[0].Value != null && dgvPathMandantenExport.Rows[i].Cells[1].Value != null)
                    {
                        inhalt.Add(dgvPathMandantenExport.Rows[i].Cells[0].Value.ToString() + ";" + dgvPathMandantenExport.Rows[i].Cells[1].Value.ToString());
                    }
                }

                // The file is written only after every row has been read, so an exception in the
                // loop leaves the old file in place.
                File.WriteAllLines(Path.Combine(pfad_datei_pfadangaben, name_datei_pfadangaben), inhalt.ToArray(), System.Text.Encoding.GetEncoding(1252));
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message, "Speichern Pfadabgaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the user pick the export folder, starting from the path in the tool strip box, and
        /// keeps the current path when the dialog is cancelled unless that folder no longer exists.
        /// </summary>
        private void Folder_Export_Search()
        {
            FolderBrowserDialog f = new FolderBrowserDialog();

            f.Reset();
            f.RootFolder = Environment.SpecialFolder.MyComputer;
            // The dialog opens at the folder currently in the box, so an earlier choice is shown
            // as the starting point.
            f.SelectedPath = this.tsTxtPathExport.Text;
            f.Description = "Verzeichnis Export auswählen";
            f.ShowNewFolderButton = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                this.tsTxtPathExport.Text = f.SelectedPath;
                // Only a confirmed choice is saved, through the Speichern_Pfadangaben method of
                // parameter rather than the form's own method of that name.
                parameter.Speichern_Pfadangaben(tsTxtPathExport.Text);
            }
            else
            {
                // On cancel an existing path is kept; a path that no longer exists is replaced by
                // the folder Daten\DesktopToolbox\Exporttoolbox under PathZmis. This fallback is
                // only shown in the box and not saved.
                if (!Directory.Exists(this.tsTxtPathExport.Text))
                {
                    MessageBox.Show("Ordner nicht gefunden. Es wird der Standardpfad gesetzt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    string PathZMIS = Path.Combine(PathZmis.ToString(), "Daten", "DesktopToolbox", "Exporttoolbox");
                    if (!string.IsNullOrEmpty(PathZMIS))
                    {
                        this.tsTxtPathExport.Text = PathZMIS;
                    }
                }
            }
            // The dialog is released after either branch, once its result has been read.
            f.Dispose();
        }

    }
}
