/*
 * Entry point of the export tool. It either runs an unattended export driven by saved settings, or
 * it opens the main window when started with a -Key: argument that matches a token built from
 * today's date. In the unattended path, settings in parameter are copied into one shared Faktoren
 * object s. Then, for each client number and each selected fiscal year, steuerung is asked for one
 * list of rows per data kind, and each list goes either to the file writer ausgabe or into a SQL
 * Server table through a newly opened DtbSqlServer. Because s is reused across clients and years,
 * flags that should fire once per client are switched off after year 0 and switched on again from
 * parameter at the next client's year 0. For SQL output, Dbo_Update first inspects the target
 * database's columns and runs the schema update steps that are still needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;

namespace TelroVo.Toolbox.ExportToolbox
{
    /// <summary>
    /// Holds only static members: Main and the SQL helpers it calls. It keeps no fields, so all run
    /// state lives in the locals of Main and in the objects they create.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Automatik comes from -auto and selects the unattended export. The second flag is
            // read only when -auto is absent, and it decides whether the window may open.
            bool Automatik = false, AddisonAufruf = false;
            // Receives the text after -config:. When several such arguments are given, the last
            // one wins because each match overwrites it.
            string pfad = string.Empty;

            // Each argument is tested against all three forms, case-sensitively. Their order on
            // the command line does not matter for -auto and -Key:, since a match only ever sets a
            // flag to true.
            foreach (string s in args)
            {
                // -auto
                if (s == "-auto")
                { 
                    // Only the exact text -auto matches. Variants such as -Auto or -auto with
                    // trailing characters leave the tool in window mode.
                    Automatik = true; 
                }
                    
                // Substring(8) drops exactly the eight characters of the prefix -config:, so
                // -config:a.ini stores a.ini. An argument that is only the prefix stores an empty
                // string.
                if (s.StartsWith("-config:"))
                   pfad = s.Substring(8);
              

                // The key check builds an expected token from the local date and compares it with
                // the supplied text. The token therefore differs from one calendar day to the
                // next.
                if (s.StartsWith("-Key:"))
                {
                    // Everything after the five-character prefix -Key: is the supplied key,
                    // possibly empty.
                    string wert = s.Substring("-Key:".Length);
                    // DateTime.Now.Date drops the time of day, so every run on the same local day
                    // builds the same token.
                    DateTime daten = DateTime.Now.Date;
                    string inhalt = string.Empty;
                    // The short date pattern d of the de-DE culture gives day, month and
                    // four-digit year separated by dots: ten characters. It is fixed by the
                    // explicit culture, not by the machine's own regional settings.
                    inhalt = daten.ToString("d", CultureInfo.CreateSpecificCulture("de-DE"));
                    // Encoding.Default turns each digit and dot into one byte, so the ten
                    // characters become ten bytes. Base64 writes four characters per three bytes,
                    // rounded up with padding, so ten bytes become a 16-character token.
                    inhalt = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(inhalt));

                    // Both strings are cut to the shorter length before comparing. A 20-character
                    // key is cut to 16 and compared with the whole token, while an 8-character key
                    // is compared with only the token's first 8 characters.
                    if (wert.Length < inhalt.Length)
                        inhalt = inhalt.Substring(0, wert.Length);
                    
                    if (inhalt.Length < wert.Length)
                        wert = wert.Substring(0, inhalt.Length);

                    // string.Compare without options uses the current culture's comparison. A
                    // result of 0 counts as a match and sets the flag that lets the window open in
                    // the else branch at the end of Main.
                    if (string.Compare(wert, inhalt) == 0)
                        AddisonAufruf = true;
                }
            }
            
            // Automation of file output

            if (Automatik)
            {
                // steuerung reads source data and keeps per-client lookups. s carries every choice
                // for the export and is changed for each client and year. parameter holds the
                // saved settings. ausgabe writes lists to files. All four live for the whole run.
                Steuerung steuerung = new Steuerung();
                Faktoren s = new Faktoren();
                Parameter parameter = new Parameter();
                Ausgabe.Standard ausgabe = new Ausgabe.Standard();

                //Export to CSV files
                string pathexporttoolbox = System.IO.Path.Combine((Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "ZMIS", "") ?? "").ToString(), "Daten", "DesktopToolbox", "Exporttoolbox");
               
                // sendvalue is the index of the last fiscal-year entry to export; 0 means the
                // first entry only. It is declared once outside both client loops and is
                // reassigned only when a client has years and one AutoWj flag is set, so otherwise
                // it keeps the previous client's value.
                int sendvalue = 0;

                // The settings folder is a registry value under HKEY_LOCAL_MACHINE (32-bit view)
                // plus Daten\DesktopToolbox\Exporttoolbox. If the key is missing, GetValue returns
                // null, the ?? turns it into an empty string, and Path.Combine then gives a
                // relative folder. Get_Parameter receives that folder and the mode text auto.
                steuerung.Get_Parameter(parameter, pathexporttoolbox, "auto");
                // DatenbankVerbinden receives the parameter object that Get_Parameter was just
                // given. Every setting read below comes from parameter, so both calls must stay
                // before this point.
                steuerung.DatenbankVerbinden(parameter);
                
                // Auswahl Info

                if (parameter.AutoMandant == true)
                {
                    // Each selected accounting kind also sets ChkProgFibu, and that flag later
                    // triggers the Wirtschaftsjahre list. Choosing any one of these kinds
                    // therefore adds that list to the export.
                    s.ChkMandant = true;
                    s.ChkProgFibu = true; //IDs
                }
               
                if (parameter.AutoChkDebitoren == true)
                { 
                    s.ChkDebitoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkKreditoren == true)
                { 
                    s.ChkKreditoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkSachkonten == true)
                { 
                   s.ChkSachkonten = true;
                   s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkUnterkonten == true)
                { 
                   s.ChkUnterkonten = true;
                   s.ChkProgFibu = true; //IDs      
                }

                // The SslZkd flag is set here for the first year only in effect: inside the loops
                // it is cleared for later years and set again from parameter at each client's year
                // 0.
                if (parameter.AutoChkSslZkd == true)
                {
                   s.ChkSslZkd = true;
                   s.ChkProgFibu = true; //IDs      
                }


                // Kontenblatt, Saldenliste and master-data flags set here are never cleared inside
                // the loops. They stay on for every qualifying year of every client.
                if (parameter.AutoChkKblattDebitoren == true)
                { 
                    s.ChkKontenblattDebitoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkKblattKreditoren == true)
                { 
                    s.ChkKontenblattKreditoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkKblattSachkonten == true)
                { 
                    s.ChkKontenblattSachkonten = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkSusaDebitoren == true)
                { 
                    s.ChkSaldenlisteDebitoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkSusaKreditoren == true)
                { 
                    s.ChkSaldenlisteKreditoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoChkSusaSachkonten == true)
                { 
                    s.ChkSaldenlisteSachkonten = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                // The two open-item flags, like the two Ausgezifferte flags below, are cleared for
                // years after 0 and set again from parameter at each client's year 0. The values
                // set here only bridge until the first pass of the year loop.
                if (parameter.AutoOpListenDebitoren == true)
                { 
                    s.ChkOffenePostenDebitoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoOpListenKreditoren == true)
                { 
                    s.ChkOffenePostenKreditoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                // The parameter names are spelled Augezifferte while the flags on s are
                // Ausgezifferte. The number and date bounds for these lists are read later, inside
                // the year loop.
                if (parameter.AutoAugezifferteDebitoren == true)
                { 
                    s.ChkAusgezifferteDebitoren = true;
                    s.ChkProgFibu = true; //IDs      
                }
                
                if (parameter.AutoAugezifferteKreditoren == true)
                { 
                    s.ChkAusgezifferteKreditoren = true;
                    s.ChkProgFibu = true; //IDs      
                }


                // Individual, Kost1, Kost2 and Personalstamm do not set ChkProgFibu. Selecting
                // only these kinds writes no Wirtschaftsjahre list.
                if (parameter.AutoIndividual == true)
                {
                    s.ChkIndividual = true;
                }

                // ChkKost1 and ChkKost2 are recomputed from parameter at year 0 inside the loops.
                // The value set here is replaced before it is first read.
                if (parameter.AutoKost1 == true)
                { 
                    s.ChkKost1 = true;
                }
                
                if (parameter.AutoKost2 == true)
                { 
                    s.ChkKost2 = true;
                }
                
                if (parameter.AutoPersonal == true)
                { 
                    // ChkPersonalstamm is recomputed inside the loops as well, so
                    // parameter.AutoPersonal alone decides whether staff data is written.
                    s.ChkPersonalstamm = true; //IDs 
                }
                
                // Only one output kind is taken, checked in the order CSV, TXT, SQL, so CSV wins
                // if several are set. CSV and SQL use a semicolon as delimiter and TXT uses a tab.
                // If none is set, every export block below skips its output.
                if (parameter.OptExportCsv == true)
                {
                    s.Delimiter = ";";
                    s.OptExportCsv = true;
                }
                else 
                    if (parameter.OptExportTxt == true)
                {
                    s.Delimiter = "\t";
                    s.OptExportTxt = true;
                }
                else 
                    if (parameter.OptExportSql == true)
                {
                    // SQL output prepares the target database once, before any client is
                    // processed.
                    s.Delimiter = ";";
                    s.OptExportSql = true;
                    if (parameter.OptExportSql)
                    {
                        // Dbo_Update runs first, so the schema update steps finish before tables
                        // are cleared or filled. Its return value is not used.
                        Dbo_Update(parameter);
                        // A connector of its own is opened just for the clearing step. The inserts
                        // later open further connectors.
                        DtbSqlServer clear_Tables = SqlConnector(parameter);
                        if(parameter.SQL_Table_Clear_Yes)
                        {
                            // Clear_Tables is called with s after all the selection flags above
                            // have been set, so it sees the kinds chosen for this run. It runs
                            // once per run, before the first client, not once per client.
                            clear_Tables.Clear_Before_Insert = true;
                            clear_Tables.Clear_Tables(s);
                        }
                    }
                }

                // The three option pairs below are either-or, with the Yes or Ja flag checked
                // first. If neither flag of a pair is set in parameter, both flags on s keep the
                // values they had from Faktoren.
                if (parameter.OptTimestampYes == true)
                { 
                    s.OptTimestampYes = true;
                }
                
                else 
                    if (parameter.OptTimestampNo == true)
                { 
                    s.OptTimestampNo = true;
                }
                
                if (parameter.OptVerdichtJa == true)
                { 
                    s.OptVerdichtExpandJa = true;
                }
                
                else 
                    if (parameter.OptVerdichtNein == true)
                { 
                    s.OptVerdichtExpandNein = true;
                }
                
                if (parameter.OptKostauftKost1 == true)
                { 
                    s.OptAufteilungKost1 = true;
                }
                
                else 
                    if (parameter.OptKostauftKost2 == true)
                { 
                    s.OptAufteilungKost2 = true;
                }

                // With the semicolon option on, the replacement text for Buchungstext is copied
                // straight from parameter. The block below does the same for master data.
                if (parameter.OptSemiBuchungJa == true)
                { 
                    s.ChkSemikolonBuchungstext = true;
                    s.ReplaceCharBuchungstext = parameter.TxtSemiBuchungReplace;
                }

                if (parameter.OptSemiStammdatenJa == true)
                { 
                    s.ChkSemikolonStammdaten = true;
                    s.ReplaceCharStammdaten = parameter.TxtSemiStammdatenReplace;
                }
                
                // These two skip flags are only copied to s here. What they change happens in the
                // getters that receive s.
                if (parameter.ChkSkipKblatt == true)
                { 
                    s.ChkSkipKontenblaetter = true;
                }
                
                if (parameter.ChkSkipSusa == true)
                { 
                    s.ChkSkipSaldenlisten = true;
                }
                
                // Unlike the pairs above, the two direct-output flags are copied independently, so
                // both can end up set. In this method only OptDirektAusgabeNein matters: the
                // standard blocks call ausgabe only when it is true.
                if (parameter.optDirektAusgabeJa == true)
                { 
                    s.OptDirektAusgabeJa = true;
                }
                
                if (parameter.optDirektAusgabeNein == true)
                { 
                    s.OptDirektAusgabeNein = true;
                }

                // These settings can only switch Opt_FF_Yes and Opt_BuchID_Yes off. When the No
                // flags are unset, the values come from Faktoren.
                if (parameter.Opt_FF_No == true)
                {
                    s.Opt_FF_Yes = false;
                }
                if (parameter.Opt_BuchID_No == true)
                {
                    s.Opt_BuchID_Yes = false;
                }
                // ZeichenSatz "0" and the period range 1 to 14 are fixed for every automated run
                // and are not taken from parameter.
                s.ZeichenSatz = "0";
                s.PeriodeVon = 1;
                s.PeriodeBis = 14;

                // AlterWjMax is compared with each fiscal year's start year below, and a year
                // whose JahrVon.Year is smaller is skipped. For example, with AlterWjMax set to N,
                // a year starting in N minus 1 is skipped and one starting in N is exported.
                s.AlterWjMax = parameter.AlterWjMax;
                s.BuKrSaldenliste = parameter.BuKrSaldenliste;

                // There are two sources of client numbers: all clients listed on steuerung, or the
                // chosen clients in parameter. Both loops run the same export blocks but differ in
                // which blocks are bound to AlterWjMax and in how the client master row is
                // handled.
                if (parameter.Auto_Mandanten_Alle)
                {
                    // Each entry is one client number. The whole year-by-year export for that
                    // client finishes before the next entry starts.
                    for (int iMand = 0; iMand < steuerung.List_Mandanten_Automatik_Alle.Count; iMand++)
                    {
                        #region Automatik

                        // This conversion sits before the try below. An entry that does not
                        // convert to Int32 therefore ends the whole run, not just this client.
                        s.MandantNummer = Convert.ToInt32(steuerung.List_Mandanten_Automatik_Alle[iMand]);

                        // A folder registered for this client in dictPfadangaben wins; otherwise
                        // the standard folder from parameter is used. PathExport must be set
                        // before any DoExport call for the client.
                        if (steuerung.dictPfadangaben.ContainsKey(s.MandantNummer))
                            s.PathExport = steuerung.dictPfadangaben[s.MandantNummer];
                        else
                            s.PathExport = parameter.PathExportStandard;

                        // Any exception aborts the rest of this client; it is reported on the error
                        // output with exit code 1, and the loop continues with the next client.
                        try
                        {
                            // WirtschaftsJahreMandant receives s with the current client number.
                            // The list of fiscal years read just below is taken from steuerung
                            // afterwards, so this call must come first.
                            steuerung.WirtschaftsJahreMandant(s);
                            
                            // The AutoWj flags are checked from 0 to 9, and the first one set
                            // wins. For example, AutoWj3 gives sendvalue 3, so the loop handles
                            // list entries 0 to 3, which is four fiscal years. The order of the
                            // list decides which years those are.
                            if (steuerung.Liste_wirtschaftsjahreString.Count > 0)
                            {
                                if (parameter.AutoWj0 == true)
                                { 
                                    sendvalue = 0;
                                }
                                else
                                    if (parameter.AutoWj1 == true)
                                { 
                                    sendvalue = 1;

                                }
                                else 
                                    if (parameter.AutoWj2 == true)
                                { 
                                    sendvalue = 2;
                                }
                                else
                                    if (parameter.AutoWj3 == true)
                                { 
                                    sendvalue = 3;
                                }
                                else
                                    if (parameter.AutoWj4 == true)
                                { 
                                    sendvalue = 4;
                                }
                                else
                                    if (parameter.AutoWj5 == true)
                                { 
                                    sendvalue = 5;
                                }
                                else
                                    if (parameter.AutoWj6 == true)
                                {
                                    sendvalue = 6;
                                }
                                else
                                    if (parameter.AutoWj7 == true)
                                { 
                                    sendvalue = 7;
                                }
                                else
                                    if (parameter.AutoWj8 == true)
                                { 
                                    sendvalue = 8;
                                }
                                else
                                    if (parameter.AutoWj9 == true)
                                    {
                                    sendvalue = 9;
                                }
                            }
                            // wj counts list entries. Several exports run only when wj is 0, so
                            // they are written once per client while the others repeat per year.
                            for (int wj = 0; wj <= sendvalue; wj++)
                            {
                                // Each entry holds a start and an end separated by a dash, so
                                // neither date may itself contain a dash. Convert.ToDateTime
                                // parses both halves with the current culture, and a half that
                                // does not parse raises inside the try.
                                string[] jahre = steuerung.Liste_wirtschaftsjahreString[wj].Split('-');

                                s.JahrVon = Convert.ToDateTime(jahre[0]);
                                s.JahrBis = Convert.ToDateTime(jahre[1]);
                                // This is the default range for cleared items: from the year's
                                // start up to the moment of the run. The Ausgezifferte steps
                                // further down replace the end with JahrBis.
                                s.AusgezifferteDatumVon = s.JahrVon;
                                s.AusgezifferteDatumBis = DateTime.Now;

                                // In this loop the client master row is written once, at year 0,
                                // whatever AutoMandant says and regardless of AlterWjMax. For
                                // later years ChkMandant is switched off.
                                if (wj == 0)
                                {
                                    s.ChkMandant = true;
                                    
                                    if (s.ChkMandant)
                                    {
                                        // Every export block follows one pattern. It asks
                                        // steuerung for the rows of one kind, then either writes
                                        // them through ausgabe (CSV or TXT chosen and
                                        // OptDirektAusgabeNein set) or inserts them into a named
                                        // table through a new connector (SQL chosen). It clears
                                        // the list after use.
                                        List<IDataItem> list = steuerung.GetMandantenstamm(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                // DoExport receives s, so the delimiter, the export
                                                // folder and the other options set above go with
                                                // each list.
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            // Each insert gets its own connector from
                                            // SqlConnector, which connects at once.
                                            // Clear_Before_Insert is set on it when the saved
                                            // settings ask for emptying tables.
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                                 string table = "StammMandant";
                                                 // The list and s go to the connector together with
                                                 // the target table name. The name is the only thing
                                                 // that changes between the SQL branches of the
                                                 // blocks.
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }                   
                                }
                                else
                                    s.ChkMandant = false;

                                // From here to the end of the Ausgezifferte blocks, exports run
                                // only for years whose start year is at least AlterWjMax. The
                                // Kost1, Kost2, staff and individual exports after this block are
                                // not bound to it in this loop.
                                if (s.JahrVon.Year >= s.AlterWjMax)
                                {
                                
                                    // ChkProgFibu was set above by any selected accounting kind.
                                    // The Wirtschaftsjahre list is then written once for every
                                    // qualifying year, not once per client.
                                    if (s.ChkProgFibu)
                                    {
                                        // s carries the current year's JahrVon and JahrBis when
                                        // this and every later getter in the loop is called.
                                        List<IDataItem> list = steuerung.Get_Wirtschaftsjahre(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            // In SQL mode each qualifying year adds one insert
                                            // into Wirtschaftsjahre, with a new connector each
                                            // time.
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "Wirtschaftsjahre";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                
                                    // Debitoren master data is fetched again for every qualifying
                                    // year. In SQL mode that means one insert into StammDebitoren
                                    // per year.
                                    if (s.ChkDebitoren)
                                    {
                                        List<IDataItem> list = steuerung.GetDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                



                                    // Same pattern for Kreditoren: the rows are fetched per
                                    // qualifying year and go to StammKreditoren in SQL mode.
                                    if (s.ChkKreditoren)
                                    {
                                        List<IDataItem> list = steuerung.GetKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                                 string table = "StammKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        

                                    }

                                    

                                    // Sachkonten follow the same pattern and go to StammSachkonten
                                    // in SQL mode.
                                    if (s.ChkSachkonten)
                                    {
                                        List<IDataItem> list = steuerung.GetSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                                 string table = "StammSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                 

                                    // Unterkonten follow the same pattern, with StammUnterkonten
                                    // as the SQL target table.
                                    if (s.ChkUnterkonten)
                                    {
                                        List<IDataItem> list = steuerung.GetUnterkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammUnterkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                    }
                                 
                                    // zahlungskond/SSL muss unabhängig der Debitorenauswahl ausgegeben werden
                                    if (wj == 0)
                                    {

                                        // The flag is set again from parameter at year 0 because
                                        // the else branch below clears it for later years and s is
                                        // shared across clients. Without this step, only the first
                                        // client would get these two lists.
                                        if (parameter.AutoChkSslZkd == true)
                                        {
                                            s.ChkSslZkd = true;
                                        }
                                        if (s.ChkSslZkd)
                                        {
                                            // Zahlungskonditionen and then the SteuerSchluessel
                                            // list are both gated by ChkSslZkd and written once
                                            // per client, at year 0.
                                            List<IDataItem> list = steuerung.GetZahlungsKonditionen(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                // The SQL target for the payment-terms list is
                                                // ZahlungsKonditionen, with the same clearing rule
                                                // as every other insert.
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "ZahlungsKonditionen";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }

                                        }


                                        if (s.ChkSslZkd)
                                        {
                                            // This is the second list under the same flag. It is
                                            // fetched after the payment terms, and its SQL table
                                            // is SteuerSL.
                                            List<IDataItem> list = steuerung.GetSteuerSchluessel(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "SteuerSL";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }

                                        }
                                    }
                                    else
                                        s.ChkSslZkd = false;
                                    // Zahlungskonditionen zu Ende
                                    
                                    if (s.ChkKontenblattDebitoren)
                                    {
                                        // Kontenblatt lists are fetched for every qualifying year
                                        // of the client, so each year's account sheets are written
                                        // separately.
                                        List<IDataItem> list = steuerung.GetKontenblattDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "KontenblattDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                
                                    if (s.ChkKontenblattKreditoren)
                                    {
                                        // Same per-year pattern for Kreditoren account sheets,
                                        // with KontenblattKreditoren as the SQL table.
                                        List<IDataItem> list = steuerung.GetKontenblattKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else 
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "KontenblattKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                

                                    if (s.ChkKontenblattSachkonten)
                                    {
                                        // Same per-year pattern for Sachkonten account sheets,
                                        // with KontenblattSachkonten as the SQL table.
                                        List<IDataItem> list = steuerung.GetKontenblattSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        { 
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                                 string table = "KontenblattSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                        
                                    }



                                
                                    if (s.ChkSaldenlisteDebitoren)
                                    {
                                        // Saldenliste lists also repeat for every qualifying year,
                                        // starting with Debitoren into SaldenlisteDebitoren.
                                        List<IDataItem> list = steuerung.GetSaldenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                

                                    if (s.ChkSaldenlisteKreditoren)
                                    {
                                        // Kreditoren balances, written per qualifying year into
                                        // SaldenlisteKreditoren in SQL mode.
                                        List<IDataItem> list = steuerung.GetSaldenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                              

                                    if (s.ChkSaldenlisteSachkonten)
                                    {
                                        // Sachkonten balances, written per qualifying year into
                                        // SaldenlisteSachkonten in SQL mode.
                                        List<IDataItem> list = steuerung.GetSaldenSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                        
                                    }

                                // At year 0 the open-item and Ausgezifferte flags are set again
                                // from parameter, and the Ausgezifferte number bounds and date
                                // range are read. For later years all four flags, and ChkMandant,
                                // are switched off, so these lists are written once per client,
                                // for the first list entry.
                                if(wj == 0)
                                    {
                                        if (parameter.AutoOpListenDebitoren == true)
                                        {
                                            s.ChkOffenePostenDebitoren = true;
                                        }
                                        if (parameter.AutoOpListenKreditoren == true)
                                        {
                                            s.ChkOffenePostenKreditoren = true;
                                        }
                                        if (parameter.AutoAugezifferteDebitoren == true)
                                        {
                                            s.ChkAusgezifferteDebitoren = true;
                                            // Convert.ToInt64 turns the saved bounds into numbers.
                                            // A value that does not convert raises inside the try
                                            // and ends this client's export.
                                            s.AusgezifferteDebitorenVon = Convert.ToInt64(parameter.AusgeziffertDebitorVon);
                                            s.AusgezifferteDebitorenBis = Convert.ToInt64(parameter.AusgeziffertDebitorBis);
                                            // This replaces the default end of DateTime.Now with
                                            // the year's end, so the range becomes the whole first
                                            // fiscal year.
                                            s.AusgezifferteDatumVon = s.JahrVon;
                                            s.AusgezifferteDatumBis = s.JahrBis;
                                        }
                                        if (parameter.AutoAugezifferteKreditoren == true)
                                        {
                                            s.ChkAusgezifferteKreditoren = true;
                                            s.AusgezifferteKreditorenVon = Convert.ToInt64(parameter.AusgeziffertKreditorVon);
                                            s.AusgezifferteKreditorenBis = Convert.ToInt64(parameter.AusgeziffertKreditorBis);
                                            s.AusgezifferteDatumVon = s.JahrVon;
                                            s.AusgezifferteDatumBis = s.JahrBis;
                                        }
                                    }
                                    else
                                    {
                                        s.ChkMandant = false;
                                        s.ChkOffenePostenDebitoren = false;
                                        s.ChkOffenePostenKreditoren = false;
                                        s.ChkAusgezifferteDebitoren = false;
                                        s.ChkAusgezifferteKreditoren = false;
                                    }
                                              

                                    // Open items for Debitoren are written only at year 0, because
                                    // the step above clears the flag for later years.
                                    if (s.ChkOffenePostenDebitoren)
                                    {
                                        // The list is fetched with the client and year currently
                                        // in s, which here are always the first list entry.
                                        List<IDataItem> list = steuerung.GetOffenePostenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "OffenePostenDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                                
                                    if (s.ChkOffenePostenKreditoren)
                                    {
                                        // Same once-per-client rule for Kreditoren open items,
                                        // with OffenePostenKreditoren as the SQL table.
                                        List<IDataItem> list = steuerung.GetOffenePostenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "OffenePostenKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }                                        
                                    }

                        

                                    //offenen Posten bzw. Ausgezifferte Posten für DEB, die nicht mitgenommen wurden mitgeben

                                    if (s.ChkAusgezifferteDebitoren)
                                    {
                                        // The bounds and dates are set once more, just before
                                        // fetching; at year 0 they equal what the step above set.
                                        // OptAusgeziffertAlle is set to true and, since s is
                                        // shared, stays true for every later client and year.
                                        s.AusgezifferteDebitorenVon = Convert.ToInt64(parameter.AusgeziffertDebitorVon);
                                        s.AusgezifferteDebitorenBis = Convert.ToInt64(parameter.AusgeziffertDebitorBis);
                                        s.AusgezifferteDatumVon = s.JahrVon;
                                        s.AusgezifferteDatumBis = s.JahrBis;
                                        s.OptAusgeziffertAlle = true;
                                    }
                                    // If both Ausgezifferte kinds are on, this block runs second,
                                    // so the shared date range ends up as the Kreditoren one; both
                                    // use JahrVon to JahrBis, so the values agree.
                                    if (s.ChkAusgezifferteKreditoren)
                                    {
                                        s.AusgezifferteKreditorenVon = Convert.ToInt64(parameter.AusgeziffertKreditorVon);
                                        s.AusgezifferteKreditorenBis = Convert.ToInt64(parameter.AusgeziffertKreditorBis);
                                        s.AusgezifferteDatumVon = s.JahrVon;
                                        s.AusgezifferteDatumBis = s.JahrBis;
                                        s.OptAusgeziffertAlle = true;
                                    }

                                    if (s.ChkAusgezifferteDebitoren)
                                    {
                                        // Cleared Debitoren items use the number bounds and the
                                        // date range set just above.
                                        List<IDataItem> list = steuerung.GetAusgeziffertePostenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "AusgeziffertePostenDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                    }

                                    

                                    if (s.ChkAusgezifferteKreditoren)
                                    {
                                        // Cleared Kreditoren items follow, with
                                        // AusgeziffertePostenKreditoren as the SQL table.
                                        List<IDataItem> list = steuerung.GetAusgeziffertePostenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "AusgeziffertePostenKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                }


                                    // This step is outside the AlterWjMax check, so Kost1 and
                                    // Kost2 run at year 0 even when that year starts before
                                    // AlterWjMax. Both flags are recomputed from parameter here,
                                    // so the values set before the loop do not matter.
                                    if (wj == 0)
                                    {
                                        if (parameter.AutoKost1 == true)
                                        {
                                            s.ChkKost1 = true;
                                        }
                                        else
                                           s.ChkKost1 = false;
                                       
                                        if (s.ChkKost1)
                                        {
                                            // Rows come from GetKostenstellen. In SQL mode they go
                                            // to the table Kost1.
                                            List<IDataItem> list = steuerung.GetKostenstellen(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "Kost1";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }                                            
                                        }


                                    
                                        // Kost2 is decided separately from Kost1, so either one
                                        // can be exported alone.
                                        if (parameter.AutoKost2 == true)
                                        {
                                            s.ChkKost2 = true;
                                        }
                                        else
                                            s.ChkKost2 = false;
                                    
                                        if (s.ChkKost2)
                                        {
                                            // Rows come from GetKostentraeger. In SQL mode they go
                                            // to the table Kost2.
                                            List<IDataItem> list = steuerung.GetKostentraeger(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "Kost2";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }

                                        }
                                    }
                                    else
                                    {
                                        // Later years clear both flags, and the next client's year
                                        // 0 sets them again from parameter.
                                        s.ChkKost1 = false;
                                        s.ChkKost2 = false;
                                    }
                                    if (wj == 0)
                                    {
                                        // Staff data is written once per client, at year 0, and
                                        // only when AutoPersonal is set. The flag on s is switched
                                        // on just before fetching.
                                        if (parameter.AutoPersonal == true)
                                        {
                                            s.ChkPersonalstamm = true;
                                            // In this loop the staff export is not bound to
                                            // AlterWjMax.
                                            List<IDataItem> list = steuerung.GetPersonalstamm(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                // The connector for StammPersonal does not get
                                                // Clear_Before_Insert set here, unlike the
                                                // connectors in the other blocks.
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                string table = "StammPersonal";
                                                      dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                      list.Clear();
                                                }
                                        }
                                    }
                                    else
                                        s.ChkPersonalstamm = false;

                                // ChkPersonalstamm is cleared again for later years; the else
                                // branch just above already did the same.
                                if (wj > 0)
                                {
                                    s.ChkPersonalstamm = false;
                                }
					
                            
                                // Individual Exportlogic
                                if (s.ChkIndividual)
                                {

                                    // In this loop the individual export runs for every year
                                    // entry, not only year 0, and is not bound to AlterWjMax.
                                    // Get_Individual receives s, parameter and steuerung;
                                    // afterwards the licence number picks an extra export.
                                    FactoryIndividual.Get_Individual(s, parameter, steuerung);

                                    // Only the two case values add an extra list. Any other
                                    // licence number adds nothing beyond Get_Individual.
                                    switch (parameter.LizenzKundenNummer)
                                    {
                                        case "5010264":
                                            //[bw-263248] SEPA Mandate wurden nicht ausgegeben
                                            List<IDataItem> listSepa = steuerung.getSEPAMandate(s);

                                            // Unlike the standard blocks, this writes the list
                                            // whenever CSV or TXT is chosen, without checking
                                            // OptDirektAusgabeNein. In SQL mode nothing is written
                                            // for it.
                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                ausgabe.DoExport(s, listSepa);
                                                listSepa.Clear();
                                            }
                                            break;
                                        case "1721994":
                                            // This getter receives parameter in addition to s,
                                            // unlike the standard getters.
                                            List<IDataItem> list = steuerung.getPersonalstamm1721994(s, parameter);

                                            // An empty list is skipped entirely. A non-empty one
                                            // is written for CSV or TXT, and otherwise only
                                            // cleared.
                                            if (list.Count > 0)
                                            {
                                                if (s.OptExportCsv || s.OptExportTxt) 
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                                else
                                                {
                                                    list.Clear();
                                                }
                                            }
                                            break;
                                        default:
                                            break;

                                    }
                                }
                            }//wirtschaftsjahre
                        }

                        catch 
                            (Exception ex){
                            // The message names the client number and the exception text. Nothing
                            // is rethrown, so the loop goes on with the next client.
                            Console.Error.WriteLine("Mandant " + s.MandantNummer + ": Export abgebrochen. " + ex.Message);
                            // ExitCode stays 1 for the rest of the run even if later clients
                            // succeed. The process therefore ends with 1 whenever any client
                            // failed.
                            Environment.ExitCode = 1;
                        }
                        #endregion
                    }
                 }
                
                else
                {
                #region auswahl Mandanten
                    // Chosen-clients loop. It runs the same blocks as above with three
                    // differences: every export, including Kost1, Kost2, staff and individual,
                    // sits inside the AlterWjMax check; the client master row follows ChkMandant
                    // from the settings; and that row is written for every qualifying year.
                    for (int iMand = 0; iMand < parameter.listAutomatikMandanten.Count; iMand++)
                    {
                        // As in the other loop, this conversion is outside the try, so an entry
                        // that does not convert stops the whole run.
                        s.MandantNummer = Convert.ToInt32(parameter.listAutomatikMandanten[iMand]);

                        // The per-client folder lookup is the same as in the all-clients loop,
                        // with the standard folder as fallback.
                        if (steuerung.dictPfadangaben.ContainsKey(s.MandantNummer))
                            s.PathExport = steuerung.dictPfadangaben[s.MandantNummer];
                        else
                            s.PathExport = parameter.PathExportStandard;

                        
                        // Error handling matches the all-clients loop: a failure ends this
                        // client's export, is reported on the error output, and sets exit code 1.
                        try
                        {                        
                            // Fills the fiscal-year list on steuerung for this client; the reads
                            // of Liste_wirtschaftsjahreString below depend on it.
                            steuerung.WirtschaftsJahreMandant(s);
                            // Same first-flag-wins choice of sendvalue as above. With no years
                            // listed, sendvalue keeps its earlier value.
                            if (steuerung.Liste_wirtschaftsjahreString.Count > 0)
                            {
                                if (parameter.AutoWj0 == true)
                                { 
                                    sendvalue = 0;
                                }
                                else
                                    if (parameter.AutoWj1 == true)
                                { 
                                    sendvalue = 1;
                                    
                                }
                                else 
                                    if (parameter.AutoWj2 == true)
                                { 
                                    sendvalue = 2;
                                }
                                else
                                    if (parameter.AutoWj3 == true)
                                { 
                                    sendvalue = 3;
                                }
                                else
                                    if (parameter.AutoWj4 == true)
                                { 
                                    sendvalue = 4;
                                }
                                else
                                    if (parameter.AutoWj5 == true)
                                { 
                                    sendvalue = 5;
                                }
                                else
                                    if (parameter.AutoWj6 == true)
                                {
                                    sendvalue = 6;
                                }
                                else
                                    if (parameter.AutoWj7 == true)
                                { 
                                    sendvalue = 7;
                                }
                                else
                                    if (parameter.AutoWj8 == true)
                                { 
                                    sendvalue = 8;
                                }
                                else
                                    if (parameter.AutoWj9 == true)
                                    {
                                    sendvalue = 9;
                                }
                            }


                            // wj runs from the first list entry up to sendvalue, including both
                            // ends.
                            for (int wj = 0; wj <= sendvalue; wj++)
                            {


                                // The entry is split on the dash into start and end and parsed
                                // with the current culture, as in the other loop.
                                string[] jahre = steuerung.Liste_wirtschaftsjahreString[wj].Split('-');
                                s.JahrVon = Convert.ToDateTime(jahre[0]);
                                s.JahrBis = Convert.ToDateTime(jahre[1]);

                                // Here the whole year body is inside this check. If year 0 starts
                                // before AlterWjMax, the once-per-client exports (payment terms,
                                // open items, Kost, staff) are skipped for this client as well.
                                if (s.JahrVon.Year >= s.AlterWjMax)
                                {
                                    // In this loop the default range for cleared items is set only
                                    // for qualifying years.
                                    s.AusgezifferteDatumVon = s.JahrVon;
                                    s.AusgezifferteDatumBis = DateTime.Now;

                                    // ChkMandant comes from AutoMandant and is never cleared in
                                    // this loop, so the client master row is written once for each
                                    // qualifying year.
                                    if (s.ChkMandant)
                                    {
                                        List<IDataItem> list = steuerung.GetMandantenstamm(s);
                                        if(s.OptExportCsv || s.OptExportTxt)
                                        { 
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if(s.OptExportSql)
                                            {
                                            // The SQL target is StammMandant, so each qualifying
                                            // year adds its own insert for the client master row.
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                                string table = "StammMandant";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                                    // The Wirtschaftsjahre list is written per qualifying year, as
                                    // in the other loop.
                                    if (s.ChkProgFibu)
                                    {
                                        List<IDataItem> list = steuerung.Get_Wirtschaftsjahre(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "Wirtschaftsjahre";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                
                                    // Debitoren master data repeats per qualifying year here too.
                                    if (s.ChkDebitoren)
                                    {
                                        List<IDataItem> list = steuerung.GetDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                


                                
                                    // Kreditoren master data, per qualifying year, into
                                    // StammKreditoren in SQL mode.
                                    if (s.ChkKreditoren)
                                    {
                                        List<IDataItem> list = steuerung.GetKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        

                                    }

                                    

                                    // Sachkonten master data, per qualifying year, into
                                    // StammSachkonten in SQL mode.
                                    if (s.ChkSachkonten)
                                    {
                                        List<IDataItem> list = steuerung.GetSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                 

                                    // Unterkonten, per qualifying year, into StammUnterkonten in
                                    // SQL mode.
                                    if (s.ChkUnterkonten)
                                    {
                                        List<IDataItem> list = steuerung.GetUnterkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "StammUnterkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                 
                                  

                                    // zahlungskond/SSL muss unabhängig der Debitorenauswahl ausgegeben werden
                                    if (wj == 0)
                                    {

                                        // The flag is set again at year 0 for each client because
                                        // the else branch below clears it for later years.
                                        if (parameter.AutoChkSslZkd == true)
                                        {
                                            s.ChkSslZkd = true;
                                        }

                                        if (s.ChkSslZkd)
                                        {
                                            // The payment terms are fetched only at year 0 and
                                            // only when that year qualifies.
                                            List<IDataItem> list = steuerung.GetZahlungsKonditionen(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "ZahlungsKonditionen";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }

                                        }


                                        if (s.ChkSslZkd)
                                        {
                                            // The SteuerSchluessel list follows under the same
                                            // flag and goes to SteuerSL in SQL mode.
                                            List<IDataItem> list = steuerung.GetSteuerSchluessel(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "SteuerSL";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }

                                        }
                                    }
                                    else
                                           s.ChkSslZkd = false;
                                        // Zahlungskonditionen zu Ende


                                    if (s.ChkKontenblattDebitoren)
                                    {
                                        // Account sheets for Debitoren repeat for every qualifying
                                        // year.
                                        List<IDataItem> list = steuerung.GetKontenblattDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "KontenblattDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                
                                    if (s.ChkKontenblattKreditoren)
                                    {
                                        // Account sheets for Kreditoren repeat for every
                                        // qualifying year.
                                        List<IDataItem> list = steuerung.GetKontenblattKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else 
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "KontenblattKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }
                                

                                    if (s.ChkKontenblattSachkonten)
                                    {
                                        // Account sheets for Sachkonten repeat for every
                                        // qualifying year.
                                        List<IDataItem> list = steuerung.GetKontenblattSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        { 
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "KontenblattSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                        
                                    }



                                
                                    if (s.ChkSaldenlisteDebitoren)
                                    {
                                        // Debitoren balances are written per qualifying year.
                                        List<IDataItem> list = steuerung.GetSaldenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }

                                

                                    if (s.ChkSaldenlisteKreditoren)
                                    {
                                        // Kreditoren balances are written per qualifying year.
                                        List<IDataItem> list = steuerung.GetSaldenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                              

                                    if (s.ChkSaldenlisteSachkonten)
                                    {
                                        // Sachkonten balances are written per qualifying year.
                                        List<IDataItem> list = steuerung.GetSaldenSachkonten(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "SaldenlisteSachkonten";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                        
                                    }

                                    // At year 0 the open-item and Ausgezifferte flags and bounds
                                    // are set again from parameter. Unlike the all-clients loop,
                                    // the else branch here leaves ChkMandant alone.
                                    if (wj == 0)
                                    {
                                        if (parameter.AutoOpListenDebitoren == true)
                                        {
                                            s.ChkOffenePostenDebitoren = true;
                                            
                                        }
                                        if (parameter.AutoOpListenKreditoren == true)
                                        {
                                            s.ChkOffenePostenKreditoren = true;
                                        }
                                        if (parameter.AutoAugezifferteDebitoren == true)
                                        {
                                            s.ChkAusgezifferteDebitoren = true;
                                            // A bound that does not convert to Int64 raises inside
                                            // the try and ends this client.
                                            s.AusgezifferteDebitorenVon = Convert.ToInt64(parameter.AusgeziffertDebitorVon);
                                            s.AusgezifferteDebitorenBis = Convert.ToInt64(parameter.AusgeziffertDebitorBis);
                                            s.AusgezifferteDatumVon = s.JahrVon;
                                            s.AusgezifferteDatumBis = s.JahrBis;
                                        }
                                        if (parameter.AutoAugezifferteKreditoren == true)
                                        {
                                            s.ChkAusgezifferteKreditoren = true;
                                            s.AusgezifferteKreditorenVon = Convert.ToInt64(parameter.AusgeziffertKreditorVon);
                                            s.AusgezifferteKreditorenBis = Convert.ToInt64(parameter.AusgeziffertKreditorBis);
                                            s.AusgezifferteDatumVon = s.JahrVon;
                                            s.AusgezifferteDatumBis = s.JahrBis;
                                        }
                                    }
                                    else
                                    {
                                        s.ChkOffenePostenDebitoren = false;
                                        s.ChkOffenePostenKreditoren = false;
                                        s.ChkAusgezifferteDebitoren = false;
                                        s.ChkAusgezifferteKreditoren = false;
                                    }

                                    if (s.ChkOffenePostenDebitoren)
                                    {
                                        // Open items for Debitoren are written once per client, at
                                        // year 0.
                                        List<IDataItem> list = steuerung.GetOffenePostenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "OffenePostenDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                                
                                    if (s.ChkOffenePostenKreditoren)
                                    {
                                        // Open items for Kreditoren are written once per client,
                                        // at year 0.
                                        List<IDataItem> list = steuerung.GetOffenePostenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "OffenePostenKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }                                        
                                    }




                                    if (s.ChkAusgezifferteDebitoren)
                                    {
                                        s.AusgezifferteDebitorenVon = Convert.ToInt64(parameter.AusgeziffertDebitorVon);
                                        s.AusgezifferteDebitorenBis = Convert.ToInt64(parameter.AusgeziffertDebitorBis);
                                        s.AusgezifferteDatumVon = s.JahrVon;
                                        s.AusgezifferteDatumBis = s.JahrBis;
                                        // Once set, OptAusgeziffertAlle stays true for the rest of
                                        // the run, because s is shared across clients and years.
                                        s.OptAusgeziffertAlle = true;
                                    }
                                    if (s.ChkAusgezifferteKreditoren)
                                    {
                                        s.AusgezifferteKreditorenVon = Convert.ToInt64(parameter.AusgeziffertKreditorVon);
                                        s.AusgezifferteKreditorenBis = Convert.ToInt64(parameter.AusgeziffertKreditorBis);
                                        s.AusgezifferteDatumVon = s.JahrVon;
                                        s.AusgezifferteDatumBis = s.JahrBis;
                                        s.OptAusgeziffertAlle = true;
                                    }

                                    if (s.ChkAusgezifferteDebitoren)
                                    {
                                        // Cleared Debitoren items for the first year entry, using
                                        // the bounds and the date range set above.
                                        List<IDataItem> list = steuerung.GetAusgeziffertePostenDebitoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            if (parameter.SQL_Table_Clear_Yes)
                                            {
                                                dtb_send_to_sql.Clear_Before_Insert = true;
                                            }
                                            string table = "AusgeziffertePostenDebitoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }

                                    }

                                

                                    if (s.ChkAusgezifferteKreditoren)
                                    {
                                        // Cleared Kreditoren items for the first year entry, with
                                        // AusgeziffertePostenKreditoren as the SQL table.
                                        List<IDataItem> list = steuerung.GetAusgeziffertePostenKreditoren(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "AusgeziffertePostenKreditoren";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                        
                                    }


                                    // Kost1 and Kost2 are exported only when their parameter flags
                                    // are set, at year 0, and only if that year passes AlterWjMax.
                                    if (wj == 0)
                                    {
                                        if (parameter.AutoKost1 == true)
                                        {
                                            s.ChkKost1 = true;
                                            // Kostenstellen rows, with Kost1 as the SQL table.
                                            List<IDataItem> list = steuerung.GetKostenstellen(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "Kost1";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }
                                            
                                        }


                                    
                                        if (parameter.AutoKost2 == true)
                                        {
                                            s.ChkKost2 = true;
                                            // Kostentraeger rows, with Kost2 as the SQL table.
                                            List<IDataItem> list = steuerung.GetKostentraeger(s);

                                            if (s.OptExportCsv || s.OptExportTxt) 
                                            {
                                                if (s.OptDirektAusgabeNein)
                                                {
                                                    ausgabe.DoExport(s, list);
                                                    list.Clear();
                                                }
                                            }
                                            else
                                                if (s.OptExportSql)
                                                {
                                                DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                                if (parameter.SQL_Table_Clear_Yes)
                                                {
                                                    dtb_send_to_sql.Clear_Before_Insert = true;
                                                }
                                                string table = "Kost2";
                                                     dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                     list.Clear();
                                                }
                                            
                                        }
                                    }
                                    else
                                    {
                                        // Later years clear both flags, so the Kost lists are
                                        // written at most once per client.
                                        s.ChkKost1 = false;
                                        s.ChkKost2 = false;
                                    }
                                   
                                    // Staff master data is exported once per client, with year 0,
                                    // when AutoPersonal is set.
                                    if (wj == 0 && parameter.AutoPersonal == true)
                                    {
                                        s.ChkPersonalstamm = true;
                                    }
                                    else
                                        s.ChkPersonalstamm = false;
                                    // The staff rows are fetched only when the condition just
                                    // above switched the flag on.
                                    if (s.ChkPersonalstamm)
                                    {
                                        List<IDataItem> list = steuerung.GetPersonalstamm(s);

                                        if (s.OptExportCsv || s.OptExportTxt) 
                                        {
                                            if (s.OptDirektAusgabeNein)
                                            {
                                                ausgabe.DoExport(s, list);
                                                list.Clear();
                                            }
                                        }
                                        else
                                            if (s.OptExportSql)
                                            {
                                            // As in the other loop, the connector for
                                            // StammPersonal is not given Clear_Before_Insert.
                                            DtbSqlServer dtb_send_to_sql = SqlConnector(parameter);
                                            string table = "StammPersonal";
                                                 dtb_send_to_sql.Insert_To_SqlDatabase(s, list, table);
                                                 list.Clear();
                                            }
                                    }
                                    
                                    // The individual export runs for each qualifying year, with
                                    // the same licence-number cases as in the all-clients loop.
                                    if (s.ChkIndividual)
                                    {

                                        FactoryIndividual.Get_Individual(s, parameter, steuerung);

                                        switch (parameter.LizenzKundenNummer)
                                        {
                                            case "5010264":
                                                //[bw-263248] SEPA Mandate wurden nicht ausgegeben
                                                List<IDataItem> listSepa = steuerung.getSEPAMandate(s);
                                                // This list is written for CSV or TXT without
                                                // checking OptDirektAusgabeNein; SQL mode writes
                                                // nothing for it.
                                                if (s.OptExportCsv || s.OptExportTxt) 
                                                {
                                                    ausgabe.DoExport(s, listSepa);
                                                    listSepa.Clear();
                                                }
                                                break;
                                            case "1721994":
                                                List<IDataItem> list = steuerung.getPersonalstamm1721994(s, parameter);

                                                // An empty list is skipped. A non-empty one is
                                                // written for CSV or TXT and only cleared otherwise.
                                                if (list.Count > 0)
                                                {
                                                    if (s.OptExportCsv || s.OptExportTxt) 
                                                    {
                                                        ausgabe.DoExport(s, list);
                                                        list.Clear();
                                                    }
                                                    else
                                                    {
                                                        list.Clear();
                                                    }
                                                }
                                                break;
                                            default:
                                                break;

                                        }
                                    }
                                }
                            }
                            }
                        
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("Mandant " + s.MandantNummer + ": Export abgebrochen. " + ex.Message);
                            Environment.ExitCode = 1;
                        }
                    }

                    #endregion
                }
                
            }
            else
            {
                // Without -auto, the window opens only after a matching -Key: argument. Otherwise
                // a message box is shown, and Main returns before any window or message loop
                // starts.
                if (!AddisonAufruf)
                {
                    MessageBox.Show("Ein direkter Aufruf ist nicht möglich." + Environment.NewLine + "Starten Sie die Export Toolbox über den Menüpunkt in der Addison Anwendung.", "Export Toolbox", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Both calls must come before the first window is created;
                // SetCompatibleTextRenderingDefault throws once one exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Application.Run blocks until Form1 closes. In this mode no export work runs in
                // Main.
                Application.Run(new Form1());
            }
        }


    #region Check if System was updated -> if not update on runtime

    /// <summary>
    /// Checks the table KontenblattSachkonten in the SQL target and runs the schema update steps
    /// that the column scan calls for. It opens its own connection from the SQL settings and looks
    /// for the table by name in any casing. It then reads that table's column names and sets level
    /// flags that decide which of Dbo_Update_2023_09 and Dbo_Update_2024_01 run, in that order.
    /// Errors are shown in a message box and not passed on. The DtbSqlServer it returns is a new
    /// instance with no settings.
    /// </summary>
    private static DtbSqlServer Dbo_Update(Parameter parameter)
        {
            // The flags record the schema level found by the column scan. _2021_10 and _2023_09
            // decide afterwards which updates run.
            bool _2021_10 = false, _2023_09 = false, _2024_01 = false;
            //Logic for updating Database on runtime
            string _Server_ = parameter.SqlServer;
            string _Database_ = parameter.SqlDatenbank;
            string _User_ = parameter.SqlUser;
            string _Password_ = parameter.SqlPassword;

            List<Tabellen> NameTabellen = new List<Tabellen>();
            // sql_Admin is only created and returned. No setting is made on it in this method.
            DtbSqlServer sql_Admin = new DtbSqlServer();

            // Uses SQL Server authentication with the server, database, user and password taken
            // from parameter.
            SqlConnection conn = new SqlConnection("Server = " + _Server_ + " ; Database = " + _Database_ + " ; User Id = "+ _User_ + " ; Password = " + _Password_);
            try 
            {
                // A failure to open, or any later error not caught inside, lands in the outer
                // catch and shows a message box titled Versionscheck.
                conn.Open();

                // GetSchema("Tables") returns one row per table, with catalog, schema and table
                // name in columns 0 to 2. Only the name in column 2 is kept.
                DataTable tables = conn.GetSchema("Tables");
                foreach (DataRow row in tables.Rows)
                {
                    Tabellen tbl = new Tabellen();
                    tbl.NameTabelle = row[2].ToString();
                    NameTabellen.Add(tbl);
                }
                // The names are sorted before the search. Only the one table name below triggers
                // any work.
                NameTabellen = NameTabellen.OrderBy(d => d.NameTabelle).ToList();

                foreach (Tabellen col in NameTabellen)
                {
                    // The table match ignores case, but the column scan below compares the exact
                    // spelling KontenblattSachkonten.
                    if (col.NameTabelle.ToLower().Equals("kontenblattsachkonten"))
                    {
                        string tablename = "KontenblattSachkonten";
                        try
                        {
                            // Reopens the connection if an earlier pass of this block already
                            // closed it.
                            if (conn.State.ToString() == "Closed")
                                conn.Open();

                            //Loop all fields --> getting COLUMN_NAME of every table
                            foreach (DataRow rowcolumn in conn.GetSchema("Columns").Rows)
                            {
                                // GetSchema("Columns") lists the columns of every table in the
                                // database, with the table name in column 2 and the column name in
                                // column 3. Only rows for this one table are examined.
                                if (rowcolumn[2].ToString().Equals(tablename))
                                {
                                    SqlColumns CName = new SqlColumns();
                                    CName.COLUMN_NAME = rowcolumn[3].ToString();

                                    // HERKUNFT marks the newest level. The older flags are cleared
                                    // and the scan stops, so neither update runs.
                                    if (CName.COLUMN_NAME.Equals("HERKUNFT"))
                                    {
                                        //everything up to date
                                        _2024_01 = true;
                                        _2023_09 = false;
                                        _2021_10 = false;
                                        break;
                                    }
                                    else
                                    if (CName.COLUMN_NAME.Equals("ABGESTIMMT"))
                                    {
                                        // ABGESTIMMT marks the middle level and clears _2021_10.
                                        // Any ordinary column read after it sets _2021_10 again,
                                        // so the final flags depend on the order in which columns
                                        // are listed.
                                        _2023_09 = true;
                                        _2021_10 = false;
                                    }
                                    else 
                                    {
                                        // Any other column name sets the oldest level.
                                        _2021_10 = true;
                                    }

                                }

                            }

                            // _2021_10 is checked first and runs both steps, 2023_09 before
                            // 2024_01; _2023_09 alone runs only the 2024_01 step. With neither
                            // flag set, continue moves to the next table and skips the Close
                            // below, and the Close after the loop closes the connection instead.
                            if (_2021_10)
                            {
                                Dbo_Update_2023_09(parameter);
                                Dbo_Update_2024_01(parameter);

                            }
                            else
                                if (_2023_09)
                                {
                                    Dbo_Update_2024_01(parameter);
                                }
                                else
                                    continue;

                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            // Errors in the column scan or the update steps show a message box and
                            // are not rethrown. MessageBox.Show blocks until it is closed, and the
                            // run then goes on.
                            MessageBox.Show(ex.Message);
                        }
                    }
                    
                }
                conn.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Versionscheck");
            }
            return sql_Admin;
        }

        /// <summary>
        /// Builds an unopened SqlConnection from the SQL settings and hands it to
        /// Dbo_Update_Tables_2023_09 on a fresh DtbSqlServer. The connection is neither opened nor
        /// disposed in this method, and the returned instance is a different, unconfigured
        /// DtbSqlServer.
        /// </summary>
        private static DtbSqlServer Dbo_Update_2023_09 (Parameter parameter)
        {
            string _Server_ = parameter.SqlServer;
            string _Database_ = parameter.SqlDatenbank;
            string _User_ = parameter.SqlUser;
            string _Password_ = parameter.SqlPassword;

            DtbSqlServer sql_Admin = new DtbSqlServer();
            SqlConnection conn = new SqlConnection("Server = " + _Server_ + " ; Database = " + _Database_ + " ; User Id = " + _User_ + " ; Password = " + _Password_);

            // Connection handling is left to Dbo_Update_Tables_2023_09, which receives only the
            // connection object.
            new DtbSqlServer().Dbo_Update_Tables_2023_09(conn);

            return sql_Admin;
        }

        /// <summary>
        /// Same shape as Dbo_Update_2023_09 but calls the 2024_01 step. When both steps are needed,
        /// Dbo_Update calls this one second.
        /// </summary>
        private static DtbSqlServer Dbo_Update_2024_01(Parameter parameter)
        {
            string _Server_ = parameter.SqlServer;
            string _Database_ = parameter.SqlDatenbank;
            string _User_ = parameter.SqlUser;
            string _Password_ = parameter.SqlPassword;

            DtbSqlServer sql_Admin = new DtbSqlServer();
            SqlConnection conn = new SqlConnection("Server = " + _Server_ + " ; Database = " + _Database_ + " ; User Id = " + _User_ + " ; Password = " + _Password_);

            // Connection handling is left to Dbo_Update_Tables_2024_01, which receives only the
            // connection object.
            new DtbSqlServer().Dbo_Update_Tables_2024_01(conn);

            return sql_Admin;
        }

        #endregion

        // damit keine extra Function aufgerufen werden muss.
        // muss erst geholt werden, da es zeitlich NACH der Dateiausgabe passiert.
        private static DtbSqlServer SqlConnector(Parameter parameter)
        {
            // Instance of SQL-Connector class
            DtbSqlServer sql_dtb = new DtbSqlServer()
            {
                Dbo = parameter.SqlDatenbank,
                Server = parameter.SqlServer,
                User = parameter.SqlUser,
                Password = parameter.SqlPassword
            };
            // Connects right away, so every export block that calls this opens one more connection
            // with the SQL settings from parameter.
            sql_dtb.Connect_To_SqlDatabase();

            // The connector goes back already connected. Main sets Clear_Before_Insert on it,
            // where wanted, before the insert call.
            return sql_dtb;
        }
    }
}
