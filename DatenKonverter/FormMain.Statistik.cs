/*
 * Shows the result counts of a conversion run and manages four redirection tables: company codes,
 * controlling cost centres and cost objects, chart-of-accounts redirection and skip accounts. For
 * each table a loader asks Kontenrahmen_Alt or faktoren to fill a dictionary, binds a ToArray
 * snapshot of it to a grid and then calls that grid's Init_ method. Import methods pick a file
 * with an OpenFileDialog and hand its directory to the loader, and Speichern methods write the
 * current dictionary as semicolon-separated lines. The faktoren, parameterImport and
 * Kontenrahmen_Alt objects are the state these methods share. Grids hold array copies, so after a
 * dictionary changes its grid's DataSource has to be assigned again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;
using DevExpress.XtraEditors.Mask;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        #region Statiktik

        /// <summary>
        /// Anzeige aufbereitete Datenmenge
        /// </summary>
        private void Statistik()
        {
            // SSL fehlende
            gridControl_Ssl_Missing.DataSource = Kontenrahmen_Alt.Dict_SSL_Fehlende.ToArray();
            // The grid is bound to an array copy of the dictionary, so it does not follow later
            // dictionary changes; the grid setup runs after the DataSource is assigned.
            Init_gridControl_Ssl_Missing();

            // Skipkonten
            if (!SkipKontenStandard)
            {
                // The skip-account tab is only made visible when the standard skip list is not in
                // use; otherwise its visibility is left as it was.
                Tp_Kontenrahmen_Skipkonten.PageVisible = true;
                gridControl_Skipkonten.DataSource = Kontenrahmen_Alt.dictSkipkonten.ToArray();
                Init_GridControl_Skipkonten();
            }
            // Freifelder
            if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 1)
            {
                // Free-field captions are only loaded for the second processing mode.
                // FreieFelderWerte gets the provider name in lower case, and Ff1 to Ff5 are read
                // only after that call returns.
                faktoren.FreieFelderWerte(faktoren.ProviderName.ToLower());
                Lbl_Statiktik_FF1.Text = faktoren.Ff1;
                Lbl_Statiktik_FF2.Text = faktoren.Ff2;
                Lbl_Statiktik_FF3.Text = faktoren.Ff3;
                Lbl_Statiktik_FF4.Text = faktoren.Ff4;
                Lbl_Statiktik_FF5.Text = faktoren.Ff5;
            }


            // Every count uses the pattern #,##0 with the current culture: no decimals, a group
            // separator and at least one digit. So 0 shows as 0, and 1234567 shows as 1,234,567
            // under an English culture or 1.234.567 under a German one.
            Lbl_Statistik_Stamm_BuKr_Alt.Text = faktoren.Anzahl_Buchungskreise_Alt.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_BuKr_Neu.Text = faktoren.Anzahl_Buchungskreise_Neu.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Debitoren.Text = faktoren.Anzahl_Debitoren.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Kreditoren.Text = faktoren.Anzahl_Kreditoren.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Sachkonten.Text = faktoren.Anzahl_Sachkonten.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Unterkonten.Text = faktoren.Anzahl_Unterkonten.ToString("#,##0", CultureInfo.CurrentCulture);

            Lbl_Statistik_Buchungen_Anzahl.Text = faktoren.Anzahl_Buchungen.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Unterkonten.Text = faktoren.Anzahl_Buchungen_Ukto.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Beleglinks.Text = faktoren.Anzahl_Belegkinks.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Kost1.Text = faktoren.Anzahl_Kost1.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Kost2.Text = faktoren.Anzahl_Kost2.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Sv.Text = faktoren.Anzahl_Saldovortraege.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Periode.Text = faktoren.Anzahl_Buchungen_PeriodeFehler.ToString("#,##0", CultureInfo.CurrentCulture);

            // Rot markieren wenn Fehler
            if (faktoren.Anzahl_Buchungen_PeriodeFehler > 0)
            {
                // The value and its header both turn red when at least one booking has a period
                // error; nothing in this method sets the colour back.
                Lbl_Statistik_Buchungen_Periode.ForeColor = Color.Red;
                Lbl_Header_PeriodeFehler.ForeColor = Color.Red;
            }

            // Belegarchiv
            if (faktoren.Dokumente_Aufbereiten == true)
            {
                // Document counts are only written when documents were processed; otherwise these
                // labels keep their previous text.
                Lbl_Statistik_Belege_Original.Text = faktoren.Anzahl_Belege_Alle.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Archiv.Text = faktoren.Anzahl_Belege_Format_ArchivDvd.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere.Text = faktoren.Anzahl_Belege_Format_Andere.ToString("#,##0", CultureInfo.CurrentCulture);

                Lbl_Statistik_Belege_Andere_Pdf.Text = faktoren.Anzahl_Belege_Pdf.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Tif.Text = faktoren.Anzahl_Belege_Tif.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Jpg.Text = faktoren.Anzahl_Belege_Jpg.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Andere.Text = faktoren.Anzahl_Belege_Andere.ToString("#,##0", CultureInfo.CurrentCulture);
            }

            // Salden + OP
            Lbl_Statistik_Salden_Debitoren.Text = thirdPartyProvidersImport.ListeSaldenDebitoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            // Balance and open-item figures are the Count of the lists in
            // thirdPartyProvidersImport rather than faktoren fields, so they show whatever those
            // lists hold at this moment.
            Lbl_Statistik_Salden_Kreditoren.Text = thirdPartyProvidersImport.ListeSaldenKreditoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Salden_Sachkonten.Text = thirdPartyProvidersImport.ListeSaldenSachkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);

            Lbl_Statistik_Op_Debitoren.Text = thirdPartyProvidersImport.ListeOpDebitoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Op_Kreditoren.Text = thirdPartyProvidersImport.ListeOpKreditoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Op_Sachkonten.Text = thirdPartyProvidersImport.ListeOpSachkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);


            // Inventar
            Lbl_Statistik_Inventar_Abgang.Text = faktoren.Anzahl_Inventar_Abgang.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Inventar_Stamm.Text = faktoren.Anzahl_Inventar_Stamm.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Inventar_Zugang.Text = faktoren.Anzahl_Inventar_Zugang.ToString("#,##0", CultureInfo.CurrentCulture);

            // The save confirmation appears only when both the save option and the output target
            // are at their first entry. The single & evaluates both sides, and both are plain
            // property reads.
            if (comboBoxEdit_Einstellungen_Speichern.SelectedIndex == 0 & comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex == 0)
            {
                // The message names faktoren.Path_Export_Konvertierung as the place where the data
                // was saved.
                MessageBox.Show("Die Daten wurden unter " + Environment.NewLine + Environment.NewLine + faktoren.Path_Export_Konvertierung +
                           Environment.NewLine + Environment.NewLine + "gespeichert.", "Datenkonverter",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion //Statistik

        #region Buchungskreise

        /// <summary>
        /// Anzeige der Buchungskreise
        /// </summary>
        private void Buchungskreise_Ermitteln()
        {
            // Nothing happens without an import path. GetBuchungskreise reads from that path and
            // fills the faktoren dictionaries that both grids then show as array snapshots.
            if (bar_Txt_Path_Import.EditValue != null)
            {
                // Import zum Blättern
                Kontenrahmen_Alt.GetBuchungskreise(faktoren, parameterImport, bar_Txt_Path_Import.EditValue.ToString());

                // Buchungskreise Alt
                gridControl_BuKr_Alt.DataSource = faktoren.Dict_Buchungskreise_Alt.ToArray();

                // Buchungskreise Neu
                gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();

                // BuKr Logik
                if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower().Equals("addison"))
                {
                    // Datev
                    if (textEdit_Mandant_Provider.Text.ToLower() == "datev")
                    {
                        // Datev
                        Ts_BuKr_Cbx_Logik.SelectedIndex = parameterImport.Buchungskreis_Aufbereitung_Datev;
                    }
                    else
                    {
                        // Andere Provider
                        Ts_BuKr_Cbx_Logik.SelectedIndex = 0; // Addison
                    }
                }
                else // Toolbox
                {
                    // Output targets other than Addison use index 1. For Addison the index comes
                    // from the Datev parameter when the provider is Datev and is 0 otherwise. The
                    // branches below read SelectedItem, so this selection has to be made first.
                    Ts_BuKr_Cbx_Logik.SelectedIndex = 1;// Toolbox
                }

                // Provider names are compared in lower case. Each branch adds only keys that
                // Dict_Buchungskreise_Umleitung does not yet contain, so entries already present
                // are kept as they are.
                if (textEdit_Mandant_Provider.Text.ToLower() == "datev")
                {
                    // Analyze Provider - Datev
                    if (Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
                    {
                        // BuKr 0 wird zu BuKr 1
                        if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
                        {
                            // Keys are parsed with Convert.ToInt32, which throws on a non-numeric
                            // key. Negative keys match no branch and are not added.
                            foreach (KeyValuePair<string, int> kvp in faktoren.Dict_Buchungskreise_Alt)
                            {

                                if (Convert.ToInt32(kvp.Key) == 0)
                                {
                                    if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(kvp.Key)))
                                    {
                                        faktoren.Dict_Buchungskreise_Umleitung.Add(kvp.Key, kvp.Value);
                                    }
                                }
                                else if (Convert.ToInt32(kvp.Key) == 1)
                                {
                                    if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(kvp.Key)))
                                    {
                                        // Only key 1 has its value lowered by one; key 0 and keys
                                        // above 1 keep their value. Example: old {0→0, 1→1, 2→2}
                                        // with an empty redirection gives {0→0, 1→0, 2→2}.
                                        faktoren.Dict_Buchungskreise_Umleitung.Add(kvp.Key, kvp.Value - 1);
                                    }
                                }
                                else if (Convert.ToInt32(kvp.Key) > 1)
                                {
                                    if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(kvp.Key)))
                                    {
                                        faktoren.Dict_Buchungskreise_Umleitung.Add(kvp.Key, kvp.Value);
                                    }
                                }
                            }
                        }

                        // Grid neu füllen
                        gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();

                    }
                }
                else if (textEdit_Mandant_Provider.Text.ToLower() == "agenda")
                {
                    // Analyze Provider 
                    if (Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
                    {
                        if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
                        {
                            foreach (KeyValuePair<string, int> kvp in faktoren.Dict_Buchungskreise_Alt)
                            {
                                if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(kvp.Key)))
                                {
                                    // With Agenda and Addison logic, every old company code is
                                    // copied with its value unchanged.
                                    faktoren.Dict_Buchungskreise_Umleitung.Add(kvp.Key, kvp.Value);
                                }
                            }
                        }

                        // Grid neu füllen
                        gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();

                    }
                }
                else
                {
                    if (Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
                    {
                        // Nicht vsb-Datev wird ADDISON BUKR 0
                        if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
                        {
                            foreach (KeyValuePair<string, int> kvp in faktoren.Dict_Buchungskreise_Alt)
                            {

                                if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(kvp.Key)))
                                {
                                    // For any other provider with Addison logic, every old company
                                    // code maps to 0. Example: old {3→3, 7→7} becomes {3→0, 7→0}.
                                    faktoren.Dict_Buchungskreise_Umleitung.Add(kvp.Key, 0);
                                }
                            }
                        }

                        // Grid neu füllen
                        gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();
                    }
                }

                Ts_Txt_Herkunft_BuKr.Text = parameterImport.Herkunft_Datei_Buchungskreis;
                // When the origin parameter is Datei, the logic selector, its label and its
                // separator are hidden, as Buchungskreise_Import also does after reading a file.
                if (parameterImport.Herkunft_Datei_Buchungskreis == "Datei")
                {
                    Ts_BuKr_Lbl_Bukr_Logik.Visible = false;
                    Ts_BuKr_Cbx_Logik.Visible = false;
                    Ts_BuKr_Separator_Logik.Visible = false;
                }

                // Both grid setups run last, after every DataSource assignment above.
                Init_GridControl_BuKr_Alt();
                Init_GridControl_BuKr_Neu();

            }


        }


        /// <summary>
        /// Buchungskreisumleitung aus Datei einlesen
        /// </summary>
        private void Buchungskreise_Import()
        {

            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                // An import path must be set before this is called, since EditValue is turned into
                // a string directly.
                openFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                openFileDialog1.Filter = "Buchungskreisdateien (*.csv)|*.csv";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The redirection is replaced, not merged: the dictionary is recreated before
                    // reading. Lines are read with Encoding.Default, while
                    // Buchungskreise_Speichern writes with code page 1252.
                    FileInfo fi = new FileInfo(openFileDialog1.FileName);

                    // Dictionary reseten
                    faktoren.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();

                    //Datei einlesen
                    List<string> lines = System.IO.File.ReadAllLines(fi.FullName, Encoding.Default).ToList();

                    // Alle Zeilen durchlaufen 
                    foreach (string zeile in lines)
                    {
                        if (!string.IsNullOrEmpty(zeile))
                        {

                            string[] folgeArray;

                            // Appending a semicolon guarantees at least two fields, so index 1
                            // exists even on a line with no separator. "5" gives ["5", ""], whose
                            // empty value fails TryParse, while "3;7" gives ["3", "7", ""]. Fields
                            // after the second are ignored.
                            folgeArray = (zeile + ";").Split(';');
                            string tmpKey = folgeArray[0];
                            string tmpValue = folgeArray[1];

                            // Only the new value is checked; the old key is stored as text.
                            // int.TryParse accepts any Int32 value, including surrounding
                            // whitespace. For a duplicate key the first line wins.
                            if (int.TryParse(tmpValue, out _))
                            {
                                if (!(faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(folgeArray[0])))
                                {
                                    faktoren.Dict_Buchungskreise_Umleitung.Add(folgeArray[0], Convert.ToInt32(folgeArray[1]));
                                }
                            }
                            else
                            {
                                // An invalid line is reported and skipped, and reading continues
                                // with the next line.
                                MessageBox.Show("Es dürfen nur Zahlen bis zu 9 Stellen verwendet werden. Bitte korrigieren Sie die Umleitungsdatei." + Environment.NewLine + Environment.NewLine + "Alt: " + tmpKey + Environment.NewLine + Environment.NewLine + "Neu: " + tmpValue, "Buchungskreis Neu", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }
                    // Grid neu füllen
                    gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();
                    // The origin is shown as Datei and the logic selector is hidden, so no logic
                    // is picked for values that came from a file.
                    Ts_Txt_Herkunft_BuKr.Text = "Datei";

                    Ts_BuKr_Lbl_Bukr_Logik.Visible = false;
                    Ts_BuKr_Cbx_Logik.Visible = false;
                    Ts_BuKr_Separator_Logik.Visible = false;
                    Init_GridControl_BuKr_Neu();


                }
            }
        }


        /// <summary>
        /// Speichern der Buchungskreise
        /// </summary>
        private void Buchungskreise_Speichern()
        {
            List<string> edit_List = new List<string>();
            string tmpFilename = "dtb_buchungskreise.csv";

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                // The name dtb_buchungskreise.csv is offered as the default, and the filter
                // accepts any .csv file.
                saveFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                saveFileDialog1.Filter = "Buchungskreisdateien (dtb_buchungskreise.csv)|*.csv";
                saveFileDialog1.FileName = tmpFilename;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (KeyValuePair<string, int> kvp in faktoren.Dict_Buchungskreise_Umleitung.ToArray())
                    {
                        // Each entry becomes a key;value line with no header. This is the shape
                        // Buchungskreise_Import reads back.
                        edit_List.Add(kvp.Key + ";" + kvp.Value.ToString());
                    }

                    try
                    {
                        // SaveFileDialog.FileName is a full path, and Path.Combine returns its
                        // second argument when that argument is rooted, so the file is written
                        // where the user chose. Write errors are shown in a message box and not
                        // rethrown.
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName), edit_List.ToArray(), Encoding.GetEncoding(1252));
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion // Buchungskreise

        #region Controlling

        private void Controlling_Einlesen(string PathImport, string Umleitungsdatei)
        {
            // Both grids are cleared first, so they stay empty when no path is given.
            gridControl_Umleitung_Kost1.DataSource = null;
            gridControl_Umleitung_Kost2.DataSource = null;

            if (!string.IsNullOrEmpty(PathImport))
            {
                // The cost centre and cost object redirection is loaded from the directory in
                // PathImport into Dict_Kost1 and Dict_Kost2.
                Kontenrahmen_Alt.Get_Controlling_Umleitung(faktoren, parameterImport,
                        PathImport);

                gridControl_Umleitung_Kost1.DataSource = Kontenrahmen_Alt.Dict_Kost1.ToArray();
                Init_GridControl_Kost1();

                gridControl_Umleitung_Kost2.DataSource = Kontenrahmen_Alt.Dict_Kost2.ToArray();
                Init_GridControl_Kost2();

                // The origin label only changes to Datei when either dictionary has entries;
                // otherwise it keeps its earlier text.
                if ((Kontenrahmen_Alt.Dict_Kost1.Count > 0) | (Kontenrahmen_Alt.Dict_Kost2.Count > 0))
                {
                    Ts_Txt_Herkunft_Controlling.Text = "Datei";
                }
            }
        }



        /// <summary>
        /// Umleitung Controlling aus Datei
        /// </summary>
        private void Controlling_Import()
        {

            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {

                openFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                // The filter matches only files named exactly dtb_controlling.csv.
                openFileDialog1.Filter = "Umleitungsdateien (dtb_controlling.csv)|dtb_controlling.csv";


                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(openFileDialog1.FileName);

                    // The chosen file is split into its directory and its name before it is passed
                    // to Controlling_Einlesen.
                    Controlling_Einlesen(fi.DirectoryName, fi.Name);
                }
            }
        }



        /// <summary>
        /// Speichern der Controllingumleitung
        /// </summary>
        private void Controlling_Speichern()
        {
            List<string> edit_List = new List<string>();
            string tmpFilename = "dtb_controlling.csv";

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                // The name dtb_controlling.csv is offered as the default, and the filter only
                // shows files with that exact name.
                saveFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                saveFileDialog1.Filter = "Umleitungsdateien (dtb_controlling.csv)|dtb_controlling.csv";
                saveFileDialog1.FileName = tmpFilename;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    edit_List.Add("Kostenstelle_ALT;Kostenstelle_NEU;Kostentraeger_ALT;Kostentraeger_NEU");
                    var kost1 = Kontenrahmen_Alt.Dict_Kost1.ToArray();
                    var kost2 = Kontenrahmen_Alt.Dict_Kost2.ToArray();
                    // Cost centres and cost objects are paired by position only: row i holds the
                    // i-th entry of each. The shorter side is padded with a lone semicolon so
                    // every row keeps four fields. Example: two cost centres and one cost object
                    // give the rows "A;B;C;D" and "E;F;;".
                    for (int i = 0; i < Math.Max(kost1.Length, kost2.Length); i++)
                    {
                        edit_List.Add((i < kost1.Length ? kost1[i].Key + ";" + kost1[i].Value : ";") + ";" + (i < kost2.Length ? kost2[i].Key + ";" + kost2[i].Value : ";"));
                    }
                    try
                    {
                        // The file starts with the header line naming the four columns of the
                        // controlling redirection, then one cost centre and one cost object per line.
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName), edit_List.ToArray(), Encoding.GetEncoding(1252));
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion // Controlling

        #region KrUmleitung
        /// <summary>
        /// Kontenrahmenumleitung aus Datei einlesen
        /// </summary>
        /// <param name="PathDatei">Import-Verzeichnis</param>
        /// <param name="Umleitungsdatei">Umleitungsdatei auf Sachkonten</param>
        /// <param name="Individual">Individuelle Datei wird eingelesen</param>
        private void KrUmleitung_Einlesen(string PathDatei, string Umleitungsdatei, bool Individual)
        {
            // The cursor is set back to Default at the end of the method, also when index 0 skips
            // all of the work.
            this.Cursor = Cursors.WaitCursor;

            string tmpPath = string.Empty;

            // Index 0 of the target chart combo skips the whole redirection and leaves the grid
            // and the labels unchanged.
            if (comboBoxEdit_Skr_Skr_Standard.SelectedIndex != 0)
            {
                // Individual is set here from PathDatei, replacing the caller's value. No path
                // means the toolbar import path and false; a given path means that directory and
                // true.
                if (string.IsNullOrEmpty(PathDatei))
                {
                    tmpPath = bar_Txt_Path_Import.EditValue.ToString();
                    Individual = false;
                }
                else
                {
                    tmpPath = PathDatei;
                    Individual = true;
                }

                // Convert.ToInt32 on the combo EditValues gives 0 for null and throws for text
                // that is not a number.
                int tmpMandantSkrAlt = Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue);
                int tmpMandantSkrNeu = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);

                int tmpMandantLaenge = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
                int tmpZielLaenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

                // Get_KrUmleitung fills dictKrUmleitung, which is then bound to the grid as an
                // array snapshot.
                Kontenrahmen_Alt.Get_KrUmleitung(parameterImport, tmpMandantSkrAlt, tmpMandantSkrNeu, tmpMandantLaenge, tmpZielLaenge, tmpPath, Umleitungsdatei, Individual);

                gridControl_Skr_KrUmleitung.DataSource = Kontenrahmen_Alt.dictKrUmleitung.ToArray();
                if (Kontenrahmen_Alt.dictKrUmleitung.Count > 0)
                {
                    // A non-empty redirection marks the chart-change group as active. It also
                    // disables the client chart group and the target chart combo, so the chart
                    // choice can't be changed while a redirection is loaded.
                    groupControl_Kontenrahmen.Appearance.BorderColor = Color.LightBlue;
                    Grp_Skr_Neu.ForeColor = Color.Blue;
                    Grp_Skr_PraefixPersonen.ForeColor = Color.Blue;
                    groupControl_Kontenrahmen.Text = "Kontenrahmen - Wechsel - aktiv";
                    Grp_Mandant_Skr.Enabled = false;
                    comboBoxEdit_Skr_Skr_Standard.Enabled = false;
                    Ts_Txt_Herkunft_KrWechsel.Text = parameterImport.Herkunft_Datei_KrUmleitung;
                }

                // The grid setup runs even when the redirection is empty.
                Init_GridControl_Skr_Umleitung();

                // Vorabprüfung Umleitung
                if (Kontenrahmen.list_Umleitung_Vorabpruefung.Count > 0)
                {
                    // The pre-check list is read from Kontenrahmen, not Kontenrahmen_Alt. When it
                    // has entries, an error dialog is shown modally before the hint message.
                    var fiie = new Form_Information_Error(faktoren, Kontenrahmen_Alt);
                    fiie.ShowDialog();
                    // Hinweis falsche Konto
                    MessageBox.Show("Prüfen Sie den Kontenrahmen für den Projektdatenimport.", "KrUmleitung - Individual Datei Einlesen", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                    textEdit_Skr_Tdconv.Select();
                    textEdit_Skr_Tdconv.SelectAll();
                }
                else
                {
                    // Every branch ends on the chart tab with textEdit_Skr_Tdconv focused and its
                    // text selected. The hint message appears only when the pre-check found
                    // entries or a file path was given.
                    if (Individual)
                    {
                        // Hinweis falsche Konto
                        MessageBox.Show("Prüfen Sie den Kontenrahmen für den Projektdatenimport.", "KrUmleitung - Individual Datei Einlesen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                        textEdit_Skr_Tdconv.Select();
                        textEdit_Skr_Tdconv.SelectAll();
                    }
                    else
                    {
                        xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                        textEdit_Skr_Tdconv.Select();
                        textEdit_Skr_Tdconv.SelectAll();
                    }
                }


            }

            this.Cursor = Cursors.Default;
        }





        /// <summary>
        /// Kontenrahmenumleitung aus Datei einlesen
        /// </summary>
        private void KrUmleitung_Import()
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                openFileDialog1.Filter = "Umleitungsdateien (*.csv)|*.csv";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(openFileDialog1.FileName);

                    // The directory of the chosen file is not empty, so KrUmleitung_Einlesen
                    // treats this call as an individual file.
                    KrUmleitung_Einlesen(fi.DirectoryName, fi.Name, true);
                }
            }
        }



        /// <summary>
        /// Kontenrahmenumleitung Sachkonten speichern
        /// </summary>
        private void KrUmleitung_Speichern()
        {
            List<string> edit_List = new List<string>();
            string tmpFilename = "dtb_umleitung.csv";

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                // The name dtb_umleitung.csv is offered as the default, and the filter accepts any
                // .csv file.
                saveFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                saveFileDialog1.Filter = "Umleitungsdateien (*.csv)|*.csv";
                saveFileDialog1.FileName = tmpFilename;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Entries are written as key;value lines with no header, in the dictionary's
                    // order and with code page 1252. Errors while writing are shown in a message
                    // box and not rethrown.
                    foreach (KeyValuePair<string, string> kvp in Kontenrahmen_Alt.dictKrUmleitung.ToArray())
                    {
                        edit_List.Add(kvp.Key + ";" + kvp.Value);
                    }

                    try
                    {
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName), edit_List.ToArray(), Encoding.GetEncoding(1252));
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        #endregion //KrUmleitung

        #region Skipkonten

        /// <summary>
        /// Skipkonten aus Datei einlesen
        /// </summary>
        private void Skipkonten_Einlesen(bool IndividualDatei, string PathImport)
        {
            gridControl_Skipkonten.DataSource = null;
            // The origin is cleared first, so the label below shows empty text unless
            // Get_Skipkonten sets a new origin.
            parameterImport.Herkunft_Datei_Skipkonten = null;

            if (SkipKontenStandard)
            {
                // An empty path falls back to the toolbar import path.
                if (string.IsNullOrEmpty(PathImport))
                {
                    PathImport = bar_Txt_Path_Import.EditValue.ToString();
                }
                Kontenrahmen_Alt.Get_Skipkonten(parameterImport,
                    Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue),
                    Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue), comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex, PathImport);
                // The grid gets a snapshot taken after Get_Skipkonten returns, and its setup runs
                // after that.
                gridControl_Skipkonten.DataSource = Kontenrahmen_Alt.dictSkipkonten.ToArray();
                Init_GridControl_Skipkonten();

                Ts_Txt_Herkunft_Skipkonten.Text = parameterImport.Herkunft_Datei_Skipkonten;
            }
            else
            {
                // Dictionary leeren
                Kontenrahmen_Alt.dictSkipkonten = new SortedDictionary<string, int>();
                // Without the standard skip list, the dictionary is replaced by an empty one and
                // the origin is shown as GDPdU.
                Ts_Txt_Herkunft_Skipkonten.Text = "GDPdU";
            }
        }


        /// <summary>
        /// Skipkontendatei einlesen
        /// </summary>
        private void Skipkonten_Import()
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                // The filter text says dtb_*.csv, but only files named exactly dtb_skipkonten.csv
                // match.
                openFileDialog1.Filter = "Skipkontendateien (dtb_*.csv)|dtb_skipkonten.csv";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(openFileDialog1.FileName);

                    // Only the directory of the chosen file is passed on; the file name itself is
                    // not.
                    Skipkonten_Einlesen(true, fi.DirectoryName);
                }
            }
        }
        #endregion //Skipkonten
    }
}
