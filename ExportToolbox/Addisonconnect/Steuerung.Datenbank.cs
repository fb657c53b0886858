using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;

namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    public partial class Steuerung
    {
        // The accounting database, opened by DatenbankVerbinden and read by every Get* method.
        private SqlConnection verbindung;

        /// <summary>
        /// Opens the accounting database: server and database come from the host's settings in the
        /// registry, user and password from p. Fills the client lists and the per-client export
        /// paths. When the login fails the client lists stay empty (the window still opens, so
        /// that the login can be corrected there).
        /// </summary>
        public void DatenbankVerbinden(Parameter p)
        {
            ListMandantenauswahl.Clear();
            List_Mandanten_Automatik_Alle.Clear();
            dictPfadangaben.Clear();

            // Line 0 is the standard path, the others are "client;path".
            for (int i = 1; i < p.listPfadangaben.Count; i++)
            {
                string[] teile = p.listPfadangaben[i].Split(';');
                int mandant;
                if (int.TryParse(teile[0], out mandant))
                    dictPfadangaben[mandant] = teile[1];
            }

            string schluessel = @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations";
            try
            {
                if (verbindung != null)
                    verbindung.Close();
                verbindung = new SqlConnection("Server = " + Registry.GetValue(schluessel, "Server", "") + " ; Database = " + Registry.GetValue(schluessel, "Database", "")
                    + " ; User Id = " + p.AddisonUser + " ; Password = " + p.AddisonPassword);
                verbindung.Open();

                // Form1's client box shows "number - name"; the number comes first.
                using (SqlCommand cmd = new SqlCommand("SELECT MANDANTNR, NAME FROM Mandant ORDER BY MANDANTNR", verbindung))
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        ListMandantenauswahl.Add(dr["MANDANTNR"] + " - " + dr["NAME"]);
                        List_Mandanten_Automatik_Alle.Add(dr["MANDANTNR"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                ListMandantenauswahl.Clear();
                List_Mandanten_Automatik_Alle.Clear();
            }
        }

        /// <summary>
        /// The fiscal years of f.MandantNummer, newest first, each as "from-to" in short dates of
        /// the current culture (Program.cs and Form1 split at '-' and parse them back).
        /// </summary>
        public void WirtschaftsJahreMandant(Faktoren f)
        {
            Liste_wirtschaftsjahreString.Clear();
            using (SqlCommand cmd = new SqlCommand("SELECT WJ_BEGINN, WJ_ENDE FROM Wirtschaftsjahr WHERE MANDANTNR = @MANDANT ORDER BY WJ_BEGINN DESC", verbindung))
            {
                cmd.Parameters.AddWithValue("@MANDANT", f.MandantNummer);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        Liste_wirtschaftsjahreString.Add(Convert.ToDateTime(dr["WJ_BEGINN"]).ToShortDateString() + "-" + Convert.ToDateTime(dr["WJ_ENDE"]).ToShortDateString());
                }
            }
        }

        public List<IDataItem> GetMandantenstamm(Faktoren f)
        {
            return Lesen<StammMandant>(f, "SELECT MANDANTNR, NAME, STRASSE, PLZ, ORT, USTIDNR, STEUERNR FROM Mandant WHERE MANDANTNR = @MANDANT",
                "@MANDANT", f.MandantNummer);
        }

        /// <summary>The fiscal year f.JahrVon of the client.</summary>
        public List<IDataItem> Get_Wirtschaftsjahre(Faktoren f)
        {
            return Lesen<Wirtschaftsjahre>(f, "SELECT MANDANTNR, WJ_BEGINN, WJ_ENDE FROM Wirtschaftsjahr WHERE MANDANTNR = @MANDANT AND WJ_BEGINN = @JAHRVON",
                "@MANDANT", f.MandantNummer, "@JAHRVON", Datum(f.JahrVon));
        }

        public List<IDataItem> GetDebitoren(Faktoren f)
        {
            return Personenkonten<StammDebitoren>(f, "D");
        }

        public List<IDataItem> GetKreditoren(Faktoren f)
        {
            return Personenkonten<StammKreditoren>(f, "K");
        }

        public List<IDataItem> GetSachkonten(Faktoren f)
        {
            return Lesen<StammSachkonten>(f, "SELECT MANDANTNR, KONTONR, NAME, VERDICHTUNG, SKIP AS SKIPKONTO, FREIFELD1, FREIFELD2 FROM Konto"
                + " WHERE MANDANTNR = @MANDANT AND ART = @ART ORDER BY KONTONR", "@MANDANT", f.MandantNummer, "@ART", "S");
        }

        public List<IDataItem> GetUnterkonten(Faktoren f)
        {
            return Lesen<StammUnterkonten>(f, "SELECT MANDANTNR, KONTONR, UNTERKONTONR, NAME FROM Unterkonto WHERE MANDANTNR = @MANDANT ORDER BY KONTONR, UNTERKONTONR",
                "@MANDANT", f.MandantNummer);
        }

        public List<IDataItem> GetZahlungsKonditionen(Faktoren f)
        {
            return Lesen<ZahlungsKonditionen>(f, "SELECT MANDANTNR, NUMMER, NAME, TAGE_NETTO, TAGE_SKONTO, SKONTO_PROZENT FROM Zahlungskondition WHERE MANDANTNR = @MANDANT ORDER BY NUMMER",
                "@MANDANT", f.MandantNummer);
        }

        public List<IDataItem> GetSteuerSchluessel(Faktoren f)
        {
            return Lesen<SteuerSL>(f, "SELECT MANDANTNR, SCHLUESSEL, NAME, STEUERSATZ, STEUERKONTO FROM Steuerschluessel WHERE MANDANTNR = @MANDANT ORDER BY SCHLUESSEL",
                "@MANDANT", f.MandantNummer);
        }

        public List<IDataItem> GetKontenblattDebitoren(Faktoren f)
        {
            return Kontenblaetter<KontenblattDebitoren>(f, "D", f.OptVonBisDebitoren, f.KontenblattVonDebitoren, f.KontenblattBisDebitoren);
        }

        public List<IDataItem> GetKontenblattKreditoren(Faktoren f)
        {
            return Kontenblaetter<KontenblattKreditoren>(f, "K", f.OptVonBisKreditoren, f.KontenblattVonKreditoren, f.KontenblattBisKreditoren);
        }

        public List<IDataItem> GetKontenblattSachkonten(Faktoren f)
        {
            return Kontenblaetter<KontenblattSachkonten>(f, "S", f.OptVonBisSachkonten, f.KontenblattVonSachkonten, f.KontenblattBisSachkonten);
        }

        public List<IDataItem> GetSaldenDebitoren(Faktoren f)
        {
            return Salden<SaldenlisteDebitoren>(f, "D");
        }

        public List<IDataItem> GetSaldenKreditoren(Faktoren f)
        {
            return Salden<SaldenlisteKreditoren>(f, "K");
        }

        public List<IDataItem> GetSaldenSachkonten(Faktoren f)
        {
            return Salden<SaldenlisteSachkonten>(f, "S");
        }

        public List<IDataItem> GetOffenePostenDebitoren(Faktoren f)
        {
            return OffenePosten<OffenePostenDebitoren>(f, "D");
        }

        public List<IDataItem> GetOffenePostenKreditoren(Faktoren f)
        {
            return OffenePosten<OffenePostenKreditoren>(f, "K");
        }

        public List<IDataItem> GetAusgeziffertePostenDebitoren(Faktoren f)
        {
            return AusgeziffertePosten<AusgeziffertePostenDebitoren>(f, "D", f.AusgezifferteDebitorenVon, f.AusgezifferteDebitorenBis);
        }

        public List<IDataItem> GetAusgeziffertePostenKreditoren(Faktoren f)
        {
            return AusgeziffertePosten<AusgeziffertePostenKreditoren>(f, "K", f.AusgezifferteKreditorenVon, f.AusgezifferteKreditorenBis);
        }

        public List<IDataItem> GetKostenstellen(Faktoren f)
        {
            return Kostobjekte<Kost1>(f, 1);
        }

        public List<IDataItem> GetKostentraeger(Faktoren f)
        {
            return Kostobjekte<Kost2>(f, 2);
        }

        public List<IDataItem> GetPersonalstamm(Faktoren f)
        {
            return Lesen<StammPersonal>(f, "SELECT" + PersonalSpalten + " FROM Personal WHERE MANDANTNR = @MANDANT ORDER BY PERSONALNR",
                "@MANDANT", f.MandantNummer);
        }

        public List<IDataItem> getSEPAMandate(Faktoren f)
        {
            return Lesen<SepaMandate>(f, "SELECT MANDANTNR, KONTONR, MANDATSREFERENZ, UNTERSCHRIFT, IBAN, BIC, ART FROM SepaMandat WHERE MANDANTNR = @MANDANT ORDER BY KONTONR, MANDATSREFERENZ",
                "@MANDANT", f.MandantNummer);
        }

        /// <summary>The staff employed at some time in the fiscal year; empty for a year without staff.</summary>
        public List<IDataItem> getPersonalstamm1721994(Faktoren f, Parameter p)
        {
            return Lesen<Personalstamm1721994>(f, "SELECT" + PersonalSpalten + " FROM Personal WHERE MANDANTNR = @MANDANT AND EINTRITT <= @JAHRBIS"
                + " AND (AUSTRITT IS NULL OR AUSTRITT >= @JAHRVON) ORDER BY PERSONALNR",
                "@MANDANT", f.MandantNummer, "@JAHRVON", Datum(f.JahrVon), "@JAHRBIS", Datum(f.JahrBis));
        }

        private const string PersonalSpalten = " MANDANTNR, PERSONALNR, NAME, VORNAME, STRASSE, PLZ, ORT, EINTRITT, AUSTRITT, KOSTENSTELLE";

        private List<IDataItem> Personenkonten<T>(Faktoren f, string art) where T : IDataItem, new()
        {
            return Lesen<T>(f, "SELECT MANDANTNR, KONTONR, NAME, STRASSE, PLZ, ORT, ZAHLUNGSKOND, FREIFELD1, FREIFELD2 FROM Konto"
                + " WHERE MANDANTNR = @MANDANT AND ART = @ART ORDER BY KONTONR", "@MANDANT", f.MandantNummer, "@ART", art);
        }

        /// <summary>
        /// The posting lines of the fiscal year and periods on the accounts of one kind, in the
        /// account range when "von-bis" is chosen. Skip accounts are left out with
        /// ChkSkipKontenblaetter. With a cost split chosen (Kost1 or Kost2), a line whose amount is
        /// split over cost centres or cost units becomes one line per part.
        /// </summary>
        private List<IDataItem> Kontenblaetter<T>(Faktoren f, string art, bool vonBis, long von, long bis) where T : IDataItem, new()
        {
            int ebene = f.OptAufteilungKost1 ? 1 : f.OptAufteilungKost2 ? 2 : 0;
            string sql = "SELECT b.MANDANTNR, @JAHRVON AS WJ_BEGINN, v.KONTONR, v.NAME, b.BUCHID, b.BELEGDATUM, b.PERIODE, b.BELEGNR, b.GEGENKONTO, b.BUCHUNGSTEXT,"
                + " CASE WHEN a.BETRAG IS NULL THEN b.SOLL WHEN b.SOLL <> 0 THEN a.BETRAG ELSE 0 END AS SOLL,"
                + " CASE WHEN a.BETRAG IS NULL THEN b.HABEN WHEN b.HABEN <> 0 THEN a.BETRAG ELSE 0 END AS HABEN,"
                + " b.STEUERSCHLUESSEL, CASE WHEN a.EBENE = 1 THEN a.KOST ELSE b.KOST1 END AS KOST1, CASE WHEN a.EBENE = 2 THEN a.KOST ELSE b.KOST2 END AS KOST2,"
                + " b.ABGESTIMMT, b.HERKUNFT"
                + Buchungen(f, " LEFT JOIN Kostaufteilung a ON a.MANDANTNR = b.MANDANTNR AND a.BUCHID = b.BUCHID AND a.KONTONR = b.KONTONR AND a.EBENE = @EBENE")
                + " AND b.PERIODE BETWEEN @PERIODEVON AND @PERIODEBIS AND v.KONTONR BETWEEN @KONTOVON AND @KONTOBIS"
                + (f.ChkSkipKontenblaetter ? " AND k.SKIP = 0" : "")
                + " ORDER BY v.KONTONR, b.BELEGDATUM, b.BUCHID, KOST1, KOST2";
            return Lesen<T>(f, sql, "@MANDANT", f.MandantNummer, "@ART", art, "@JAHRVON", Datum(f.JahrVon), "@JAHRBIS", Datum(f.JahrBis),
                "@PERIODEVON", f.PeriodeVon, "@PERIODEBIS", f.PeriodeBis, "@KONTOVON", vonBis ? von : 0, "@KONTOBIS", vonBis ? bis : long.MaxValue, "@EBENE", ebene);
        }

        /// <summary>
        /// Per account of one kind: the opening balance (period 0), debits and credits of the
        /// periods and the balance, from the postings of the booking circles up to BuKrSaldenliste.
        /// Skip accounts are left out with ChkSkipSaldenlisten.
        /// </summary>
        private List<IDataItem> Salden<T>(Faktoren f, string art) where T : IDataItem, new()
        {
            string sql = "SELECT b.MANDANTNR, @JAHRVON AS WJ_BEGINN, v.KONTONR, v.NAME,"
                + " SUM(CASE WHEN b.PERIODE = 0 THEN b.SOLL - b.HABEN ELSE 0 END) AS EROEFFNUNG,"
                + " SUM(CASE WHEN b.PERIODE BETWEEN @PERIODEVON AND @PERIODEBIS THEN b.SOLL ELSE 0 END) AS SOLL,"
                + " SUM(CASE WHEN b.PERIODE BETWEEN @PERIODEVON AND @PERIODEBIS THEN b.HABEN ELSE 0 END) AS HABEN,"
                + " SUM(CASE WHEN b.PERIODE = 0 OR b.PERIODE BETWEEN @PERIODEVON AND @PERIODEBIS THEN b.SOLL - b.HABEN ELSE 0 END) AS SALDO"
                + Buchungen(f, "")
                + " AND b.BUKR <= @BUKR"
                + (f.ChkSkipSaldenlisten ? " AND k.SKIP = 0" : "")
                + " GROUP BY b.MANDANTNR, v.KONTONR, v.NAME ORDER BY v.KONTONR";
            return Lesen<T>(f, sql, "@MANDANT", f.MandantNummer, "@ART", art, "@JAHRVON", Datum(f.JahrVon), "@JAHRBIS", Datum(f.JahrBis),
                "@PERIODEVON", f.PeriodeVon, "@PERIODEBIS", f.PeriodeBis, "@BUKR", f.BuKrSaldenliste);
        }

        /// <summary>
        /// FROM and WHERE over the posting lines (b) of the client's accounts (k) of one kind in the
        /// fiscal year. v is the account shown: the account itself, or with "Verdichtung
        /// expandieren: Nein" the account it is condensed into.
        /// </summary>
        private static string Buchungen(Faktoren f, string join)
        {
            string konto = f.OptVerdichtExpandNein ? "COALESCE(k.VERDICHTUNG, k.KONTONR)" : "k.KONTONR";
            return " FROM Buchung b JOIN Konto k ON k.MANDANTNR = b.MANDANTNR AND k.KONTONR = b.KONTONR"
                + " JOIN Konto v ON v.MANDANTNR = k.MANDANTNR AND v.KONTONR = " + konto + join
                + " WHERE b.MANDANTNR = @MANDANT AND k.ART = @ART AND b.BELEGDATUM BETWEEN @JAHRVON AND @JAHRBIS";
        }

        private const string PostenSpalten = " b.MANDANTNR, b.KONTONR, k.NAME, b.BELEGNR, b.BELEGDATUM, b.FAELLIG, b.SOLL - b.HABEN AS BETRAG, b.BUCHUNGSTEXT";

        /// <summary>The items (posting lines outside period 0) open at the end of the fiscal year.</summary>
        private List<IDataItem> OffenePosten<T>(Faktoren f, string art) where T : IDataItem, new()
        {
            return Lesen<T>(f, "SELECT" + PostenSpalten + " FROM Buchung b JOIN Konto k ON k.MANDANTNR = b.MANDANTNR AND k.KONTONR = b.KONTONR"
                + " WHERE b.MANDANTNR = @MANDANT AND k.ART = @ART AND b.PERIODE > 0 AND b.BELEGDATUM <= @JAHRBIS"
                + " AND (b.AUSGEZIFFERT IS NULL OR b.AUSGEZIFFERT > @JAHRBIS) ORDER BY b.KONTONR, b.BELEGDATUM, b.BELEGNR",
                "@MANDANT", f.MandantNummer, "@ART", art, "@JAHRBIS", Datum(f.JahrBis));
        }

        /// <summary>
        /// The items settled between AusgezifferteDatumVon and AusgezifferteDatumBis, of all accounts
        /// (OptAusgeziffertAlle) or of the accounts von-bis.
        /// </summary>
        private List<IDataItem> AusgeziffertePosten<T>(Faktoren f, string art, long von, long bis) where T : IDataItem, new()
        {
            return Lesen<T>(f, "SELECT" + PostenSpalten + ", b.AUSGEZIFFERT FROM Buchung b JOIN Konto k ON k.MANDANTNR = b.MANDANTNR AND k.KONTONR = b.KONTONR"
                + " WHERE b.MANDANTNR = @MANDANT AND k.ART = @ART AND b.PERIODE > 0 AND b.AUSGEZIFFERT BETWEEN @DATUMVON AND @DATUMBIS"
                + " AND b.KONTONR BETWEEN @KONTOVON AND @KONTOBIS ORDER BY b.KONTONR, b.BELEGDATUM, b.BELEGNR",
                "@MANDANT", f.MandantNummer, "@ART", art, "@DATUMVON", Datum(f.AusgezifferteDatumVon), "@DATUMBIS", Datum(f.AusgezifferteDatumBis),
                "@KONTOVON", f.OptAusgeziffertAlle ? 0 : von, "@KONTOBIS", f.OptAusgeziffertAlle ? long.MaxValue : bis);
        }

        private List<IDataItem> Kostobjekte<T>(Faktoren f, int ebene) where T : IDataItem, new()
        {
            return Lesen<T>(f, "SELECT MANDANTNR, NUMMER, NAME FROM Kostobjekt WHERE MANDANTNR = @MANDANT AND EBENE = @EBENE ORDER BY NUMMER",
                "@MANDANT", f.MandantNummer, "@EBENE", ebene);
        }

        // Dates go to the database as ISO text: SQL Server converts it, the stand-in compares it as text.
        private static string Datum(DateTime datum)
        {
            return datum.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs sql with the parameters (pairs of name and value) and makes a T of each row, one
        /// field per column of the same name. Applies the options that shape every area: the
        /// semicolon replacement in booking texts (BUCHUNGSTEXT) and in master data (every other
        /// text), and the free fields and booking ID, left empty when they are not wanted.
        /// </summary>
        private List<IDataItem> Lesen<T>(Faktoren f, string sql, params object[] werte) where T : IDataItem, new()
        {
            List<IDataItem> liste = new List<IDataItem>();
            using (SqlCommand cmd = new SqlCommand(sql, verbindung))
            {
                for (int i = 0; i < werte.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)werte[i], werte[i + 1]);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        T item = new T();
                        foreach (FieldInfo feld in typeof(T).GetFields())
                        {
                            object wert = dr[feld.Name];
                            if (wert is DBNull || (!f.Opt_FF_Yes && feld.Name.StartsWith("FREIFELD")) || (!f.Opt_BuchID_Yes && feld.Name == "BUCHID"))
                                continue;

                            wert = Convert.ChangeType(wert, Nullable.GetUnderlyingType(feld.FieldType) ?? feld.FieldType);
                            if (wert is string && feld.Name == "BUCHUNGSTEXT" && f.ChkSemikolonBuchungstext)
                                wert = ((string)wert).Replace(";", f.ReplaceCharBuchungstext);
                            else if (wert is string && feld.Name != "BUCHUNGSTEXT" && f.ChkSemikolonStammdaten)
                                wert = ((string)wert).Replace(";", f.ReplaceCharStammdaten);
                            feld.SetValue(item, wert);
                        }
                        liste.Add(item);
                    }
                }
            }
            return liste;
        }
    }
}
