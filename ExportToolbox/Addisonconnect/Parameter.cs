/*
 * Holds the toolbox's saved settings as plain public fields that Steuerung.Get_Parameter fills
 * from the ini files. Speichern_Pfadangaben writes the path list back at once. The same list is
 * read by Steuerung.DatenbankVerbinden, which takes entries from index 1 onward as client paths.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    /// <summary>
    /// The saved settings of the toolbox, as Steuerung.Get_Parameter reads them from the three ini
    /// files under Documents\DesktopToolbox.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Filled in this order from the six [Verbindungsdaten] lines of exporttoolbox.ini; they
        /// stay null when that file has fewer than six such lines.
        /// </summary>
        public string SqlUser, SqlPassword, SqlServer, SqlDatenbank, AddisonUser, AddisonPassword;
        public string TxtSemiStammdatenReplace, TxtSemiBuchungReplace;
        public string AusgeziffertDebitorVon, AusgeziffertDebitorBis, AusgeziffertKreditorVon, AusgeziffertKreditorBis;
        public string LizenzKundenNummer, LizenzKundenName, LizenzPLZOrt, PathExportStandard, Path_Import_Einstellungen;
        public int FormatEncoding, AlterWjMax, BuKrSaldenliste;
        /// <summary>
        /// The non-blank lines of export_automatik_mandanten.ini, kept as read.
        /// </summary>
        public List<string> listAutomatikMandanten = new List<string>();
        public List<string> listPfadangaben = new List<string>();
        public bool OptExportCsv, OptExportTxt, OptExportSql, OptVerdichtJa, OptVerdichtNein;
        public bool OptSemiStammdatenJa, OptSemiStammdatenNein, OptSemiBuchungJa, OptSemiBuchungNein, OptKostauftKost1, OptKostauftKost2;
        public bool ChkSkipKblatt, ChkSkipSusa, OptTimestampYes, OptTimestampNo, optDirektAusgabeJa, optDirektAusgabeNein;
        public bool optAusgeziffertAlle, optAusgeziffertAuswahl, SQL_Table_Clear_Yes, SQL_Table_Clear_No;
        public bool Opt_FF_Yes, Opt_FF_No, Opt_BuchID_Yes, Opt_BuchID_No, ChkIndividual;
        public bool AutoChkDebitoren, AutoChkKreditoren, AutoChkSachkonten, AutoChkUnterkonten;
        public bool AutoChkKblattDebitoren, AutoChkKblattKreditoren, AutoChkKblattSachkonten;
        public bool AutoChkSusaDebitoren, AutoChkSusaKreditoren, AutoChkSusaSachkonten;
        public bool AutoOpListenDebitoren, AutoOpListenKreditoren, AutoAugezifferteDebitoren, AutoAugezifferteKreditoren;
        public bool AutoMandant, AutoKost1, AutoKost2, AutoPersonal, AutoIndividual, AutoChkSslZkd;
        public bool AutoWj0, AutoWj1, AutoWj2, AutoWj3, AutoWj4, AutoWj5, AutoWj6, AutoWj7, AutoWj8, AutoWj9;
        public bool Auto_Mandanten_Alle, Auto_Mandanten_Auswahl;

        /// <summary>
        /// Stores a newly chosen standard export path at once: it becomes line 0 ("0;path") of
        /// PfadangabenExportToolbox.ini, the client paths after it stay as they are.
        /// </summary>
        public void Speichern_Pfadangaben(string pathExport)
        {
            PathExportStandard = pathExport;
            // With no path file read yet, the list is empty, so the standard entry is appended as
            // the first. Otherwise only entry 0 is overwritten, so the per-client entries keep
            // their positions.
            if (listPfadangaben.Count == 0)
                listPfadangaben.Add("0;" + pathExport);
            else
                listPfadangaben[0] = "0;" + pathExport;

            string pfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            // Does nothing when the folder already exists, so saving works on first use too.
            Directory.CreateDirectory(pfad);
            // Rewrites the whole file in code page 1252, the encoding Get_Parameter reads it with.
            File.WriteAllLines(Path.Combine(pfad, "PfadangabenExportToolbox.ini"), listPfadangaben.ToArray(), System.Text.Encoding.GetEncoding(1252));
        }
    }
}
