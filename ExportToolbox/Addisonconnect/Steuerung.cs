/*
 * Reads the toolbox's saved settings from three ini files in Documents\DesktopToolbox into a
 * Parameter, and holds the lists the client and fiscal-year choices are made from. Get_Parameter
 * puts the login and the path list into p. DatenbankVerbinden reads both from p, so they are only
 * there once Get_Parameter has run. The four public collections are shared state that
 * DatenbankVerbinden and WirtschaftsJahreMandant clear and refill on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    /// <summary>
    /// The link to the accounting database: reads the saved settings, opens the connection and
    /// returns the data of each export area as a list of IDataItem.
    /// </summary>
    public partial class Steuerung
    {
        /// <summary>
        /// Entries are "number - name", one per client in number order; this list and the next are
        /// empty after a failed login.
        /// </summary>
        public List<string> ListMandantenauswahl = new List<string>();
        /// <summary>
        /// The bare client numbers as text, in the same order as the list above.
        /// </summary>
        public List<string> List_Mandanten_Automatik_Alle = new List<string>();
        /// <summary>
        /// "from-to" strings of the chosen client's fiscal years, newest first.
        /// </summary>
        public List<string> Liste_wirtschaftsjahreString = new List<string>();
        /// <summary>
        /// Client number to export path, from path-list entries 1 onward; a later entry for the
        /// same number replaces an earlier one.
        /// </summary>
        public Dictionary<int, string> dictPfadangaben = new Dictionary<int, string>();

        /// <summary>
        /// Reads exporttoolbox.ini, export_automatik_mandanten.ini and PfadangabenExportToolbox.ini
        /// from Documents\DesktopToolbox, in the layout Form1's Speichern_* methods (and
        /// Administration's Export* methods) write them, into p. A file that is not there leaves
        /// the defaults; the standard export path then is pathExportStandard.
        /// </summary>
        public void Get_Parameter(Parameter p, string pathExportStandard, string modus)
        {
            string pfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            // All three files are read in this code page; the connection lines are decoded with
            // Encoding.Default instead.
            Encoding ansi = Encoding.GetEncoding(1252);

            string datei = Path.Combine(pfad, "exporttoolbox.ini");
            if (File.Exists(datei))
            {
                // Set only when the file exists, so without it the field keeps its previous value.
                p.Path_Import_Einstellungen = datei;
                Dictionary<string, string> werte = new Dictionary<string, string>();
                List<string> verbindungsdaten = new List<string>();
                // Holds the last header line seen; it must equal "[Verbindungsdaten]" exactly for
                // the following lines to count as connection data.
                string abschnitt = string.Empty;
                foreach (string zeile in File.ReadAllLines(datei, ansi))
                {
                    if (zeile.StartsWith("["))
                        abschnitt = zeile;
                    else if (abschnitt == "[Verbindungsdaten]")
                    {
                        // Six keyless Base64 lines in a fixed order.
                        if (verbindungsdaten.Count < 6)
                            verbindungsdaten.Add(Encoding.Default.GetString(Convert.FromBase64String(zeile.Trim())));
                    }
                    else if (zeile.Contains(" = "))
                    {
                        // Splits at the first " = ": "ExportCsv = True" gives key "ExportCsv" and
                        // value "True". A repeated key keeps its last value, and lines without " =
                        // " are skipped.
                        int i = zeile.IndexOf(" = ");
                        werte[zeile.Substring(0, i)] = zeile.Substring(i + 3);
                    }
                }
                // Only the exact text "True" counts; "true" or a missing key gives false. zahl
                // gives 0 for a missing or non-numeric value.
                Func<string, bool> ja = key => werte.ContainsKey(key) && werte[key] == "True";
                Func<string, string> text = key => werte.ContainsKey(key) ? werte[key] : string.Empty;
                Func<string, int> zahl = key => { int z; int.TryParse(text(key), out z); return z; };

                p.OptExportCsv = ja("ExportCsv");
                p.OptExportTxt = ja("ExportTxt");
                p.OptExportSql = ja("ExportSql");
                p.FormatEncoding = zahl("Encoding");
                p.OptVerdichtJa = ja("VerdichtYes");
                p.OptVerdichtNein = ja("VerdichtNo");
                // Form1 writes one check box per replacement, Administration a Yes/No pair.
                p.OptSemiStammdatenJa = ja("chkSemikolonStammdaten") || ja("SemiStammYes");
                // Derived rather than read, so exactly one of the pair is true whichever writer
                // produced the file.
                p.OptSemiStammdatenNein = !p.OptSemiStammdatenJa;
                p.TxtSemiStammdatenReplace = text("SemiStammReplace");
                p.OptSemiBuchungJa = ja("chkSemikolonBuchungstext") || ja("SemiBuchungYes");
                p.OptSemiBuchungNein = !p.OptSemiBuchungJa;
                p.TxtSemiBuchungReplace = text("SemiBuchungReplace");
                p.OptKostauftKost1 = ja("Kost1Aufteilung");
                p.OptKostauftKost2 = ja("Kost2Aufteilung");
                p.ChkSkipKblatt = ja("SkipKontenblatt");
                p.ChkSkipSusa = ja("SkipSusa");
                p.OptTimestampYes = ja("TimeStampYes");
                p.OptTimestampNo = ja("TimeStampNo");
                p.optDirektAusgabeJa = ja("DirektausgabeYes");
                p.optDirektAusgabeNein = ja("DirektausgabeNo");
                p.optAusgeziffertAlle = ja("AusgeziffertAlle");
                p.optAusgeziffertAuswahl = ja("AusgeziffertAuswahl");
                p.AusgeziffertDebitorVon = text("AusgeziffertDebitorenVon");
                p.AusgeziffertDebitorBis = text("AusgeziffertDebitorenBis");
                p.AusgeziffertKreditorVon = text("AusgeziffertKreditorenVon");
                p.AusgeziffertKreditorBis = text("AusgeziffertKreditorenBis");

                // With fewer than six lines, no connection field is touched.
                if (verbindungsdaten.Count >= 6)
                {
                    p.SqlUser = verbindungsdaten[0];
                    p.SqlPassword = verbindungsdaten[1];
                    p.SqlServer = verbindungsdaten[2];
                    p.SqlDatenbank = verbindungsdaten[3];
                    p.AddisonUser = verbindungsdaten[4];
                    p.AddisonPassword = verbindungsdaten[5];
                }

                p.AutoChkDebitoren = ja("AutoDebitoren.Checked");
                p.AutoChkKreditoren = ja("AutoKreditoren.Checked");
                p.AutoChkSachkonten = ja("AutoSachkonten.Checked");
                p.AutoChkUnterkonten = ja("AutoUnterkonten.Checked");
                p.AutoChkKblattDebitoren = ja("AutoKblattDeb.Checked");
                p.AutoChkKblattKreditoren = ja("AutoKblattKred.Checked");
                p.AutoChkKblattSachkonten = ja("AutoKblattSach.Checked");
                p.AutoChkSusaDebitoren = ja("AutoSusaDeb.Checked");
                p.AutoChkSusaKreditoren = ja("AutoSusaKred.Checked");
                p.AutoChkSusaSachkonten = ja("AutoSusaSach.Checked");
                p.AutoOpListenDebitoren = ja("AutoOpListeDebitoren.Checked");
                p.AutoOpListenKreditoren = ja("AutoOpListeKreditoren.Checked");
                p.AutoAugezifferteDebitoren = ja("AutoAusgezifferteDebitoren.Checked");
                p.AutoAugezifferteKreditoren = ja("AutoAusgezifferteKreditoren.Checked");
                p.AutoMandant = ja("AutoMandant.Checked");
                p.AutoKost1 = ja("AutoKost1.Checked");
                p.AutoKost2 = ja("AutoKost2.Checked");
                p.AutoPersonal = ja("AutoPersonal.Checked");
                p.AutoWj0 = ja("AutoWj0.Checked");
                p.AutoWj1 = ja("AutoWj1.Checked");
                p.AutoWj2 = ja("AutoWj2.Checked");
                p.AutoWj3 = ja("AutoWj3.Checked");
                p.AutoWj4 = ja("AutoWj4.Checked");
                p.AutoWj5 = ja("AutoWj5.Checked");
                p.AutoWj6 = ja("AutoWj6.Checked");
                p.AutoWj7 = ja("AutoWj7.Checked");
                p.AutoWj8 = ja("AutoWj8.Checked");
                p.AutoWj9 = ja("AutoWj9.Checked");
                p.AutoIndividual = ja("AutoIndiv.Checked");
                p.AutoChkSslZkd = ja("AutoSslZkd.Checked");
                p.SQL_Table_Clear_Yes = ja("SQL_Delete_Yes.Checked");
                p.SQL_Table_Clear_No = ja("SQL_Delete_No.Checked");
                p.Auto_Mandanten_Alle = ja("Automatik_Mandanten_Alle.Checked");
                p.Auto_Mandanten_Auswahl = ja("Automatik_Mandanten_Auswahl.Checked");
                p.Opt_FF_No = ja("FreieFelder_No.Checked");
                // Read like every other flag, so a file without this key switches off the free
                // fields even though Faktoren starts with them on.
                p.Opt_FF_Yes = ja("FreieFelder_Yes.Checked");
                p.Opt_BuchID_No = ja("BuchID_No.Checked");
                p.Opt_BuchID_Yes = ja("BuchID_Yes.Checked");
                p.AlterWjMax = zahl("Txt_AlterWjMax");
                p.BuKrSaldenliste = zahl("Txt_BuKrSaldenliste");
            }

            datei = Path.Combine(pfad, "export_automatik_mandanten.ini");
            // Cleared first so a second call does not append the same clients again; blank and
            // whitespace-only lines are dropped.
            p.listAutomatikMandanten.Clear();
            if (File.Exists(datei))
                p.listAutomatikMandanten.AddRange(File.ReadAllLines(datei, ansi).Where(z => z.Trim().Length > 0));

            // Line 0 of the path list is "0;standard path", the others "client;path".
            datei = Path.Combine(pfad, "PfadangabenExportToolbox.ini");
            p.listPfadangaben.Clear();
            if (File.Exists(datei))
                p.listPfadangaben.AddRange(File.ReadAllLines(datei, ansi).Where(z => z.Contains(";")));
            if (p.listPfadangaben.Count > 0)
                p.PathExportStandard = p.listPfadangaben[0].Split(';')[1];
            // Falls back when entry 0 has nothing after its ';', or when there is no path file and
            // p had no earlier standard path.
            if (string.IsNullOrEmpty(p.PathExportStandard))
                p.PathExportStandard = pathExportStandard;
        }
    }
}
