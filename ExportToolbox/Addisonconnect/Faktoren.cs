namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    /// <summary>
    /// The values of one export run: client, fiscal year, periods, account ranges, the chosen areas
    /// and the output options. Form1.FaktorenErmitteln and the unattended run in Program.Main fill it.
    /// </summary>
    public class Faktoren
    {
        public int MandantNummer, PeriodeVon, PeriodeBis, AlterWjMax, BuKrSaldenliste;
        public System.DateTime JahrVon, JahrBis, AusgezifferteDatumVon, AusgezifferteDatumBis;
        public long AusgezifferteDebitorenVon, AusgezifferteDebitorenBis, AusgezifferteKreditorenVon, AusgezifferteKreditorenBis, KontenblattVonDebitoren, KontenblattVonKreditoren, KontenblattVonSachkonten, KontenblattBisDebitoren, KontenblattBisKreditoren, KontenblattBisSachkonten;
        public string PathExport, Delimiter, ZeichenSatz, Sql_Dbo, Sql_Password, Sql_Server, Sql_User, ReplaceCharBuchungstext, ReplaceCharStammdaten;
        public bool ChkMandant, ChkProgFibu, ChkProgIndividual, ChkProgKost, ChkProgLohn, ChkIndividual;
        public bool ChkDebitoren, ChkKreditoren, ChkSachkonten, ChkUnterkonten, ChkSslZkd, ChkKontenblattDebitoren;
        public bool ChkKontenblattKreditoren, ChkKontenblattSachkonten, ChkSaldenlisteDebitoren, ChkSaldenlisteKreditoren, ChkSaldenlisteSachkonten, ChkOffenePostenDebitoren;
        public bool ChkOffenePostenKreditoren, ChkAusgezifferteDebitoren, ChkAusgezifferteKreditoren, ChkKost1, ChkKost2, ChkPersonalstamm;
        public bool ChkSemikolonBuchungstext, ChkSemikolonStammdaten, ChkSkipKontenblaetter, ChkSkipSaldenlisten, OptExportCsv, OptExportTxt;
        public bool OptExportSql, OptAusgeziffertAlle, OptAusgeziffertAuswahl, OptAufteilungKost1, OptAufteilungKost2, OptVerdichtExpandJa;
        public bool OptVerdichtExpandNein, OptTimestampYes, OptTimestampNo, OptDirektAusgabeJa, OptDirektAusgabeNein, OptAlleDebitoren;
        public bool OptAlleKreditoren, OptAlleSachkonten, OptVonBisDebitoren, OptVonBisKreditoren, OptVonBisSachkonten;
        // Program.cs and Form1 only ever switch these off, so both start on.
        public bool Opt_FF_Yes = true, Opt_BuchID_Yes = true;
    }
}
