using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// Reads a GDPdU export of another provider into the lists the grids show and writes the converted files.
    ///
    /// The provider: index.xml names the supplier of the export in DataSet/DataSupplier/Name. A name containing
    /// "datev", "agenda" or "eurodata" (any case) is that provider, any other name is "Andere Provider". Without
    /// index.xml, without a table of variable length in it or without a supplier name the provider cannot be
    /// told: FindThirdPartyProvider sets Faktoren.Abbruch and FormMain opens Form_Manuell, whose choice holds
    /// for that folder for the rest of the session.
    ///
    /// The tables are found by their Name in index.xml (Mandant, Debitoren, Kreditoren, Sachkonten, Unterkonten,
    /// Buchungen, SaldenDebitoren, SaldenKreditoren, SaldenSachkonten, OpDebitoren, OpKreditoren, OpSachkonten),
    /// their columns by the member names of the row classes; a table that is not there gives an empty list.
    /// Without a Mandant table the client comes from the client template dtb_mandant2.csv of the import folder.
    /// </summary>
    public class ThirdPartyProvidersImport
    {
        /// <summary>
        /// The providers by class name, as Form_Manuell offers them.
        /// </summary>
        public static readonly string[] Provider = { "Datev", "Agenda", "Eurodata", "Andere" };

        static readonly string[] Tabellen = { "Mandant", "Debitoren", "Kreditoren", "Sachkonten", "Unterkonten", "Buchungen", "SaldenDebitoren", "SaldenKreditoren", "SaldenSachkonten", "OpDebitoren", "OpKreditoren", "OpSachkonten" };

        // The choice made in Form_Manuell per import folder; FormMain renews this object for every import.
        static readonly Dictionary<string, string> providerManuell = new Dictionary<string, string>();

        // Hint lists of one conversion; they outlive the instance, so FormMain empties them for a new import.
        public static List<HinweisKonto> Liste_Hinweis_Konten_Buchungen { get; set; } = new List<HinweisKonto>();
        public static List<HinweisKonto> Liste_Hinweis_Konten_Kontenplan { get; set; } = new List<HinweisKonto>();
        public static List<HinweisKonto> Liste_Hinweis_Konten_Personenkonten { get; set; } = new List<HinweisKonto>();
        public static List<HinweisKonto> Liste_Hinweis_Konten_Sachkonten { get; set; } = new List<HinweisKonto>();

        public List<Mandant> ListeStammMandanten { get; set; } = new List<Mandant>();
        public List<Personenkonto> ListeStammDebitoren { get; set; } = new List<Personenkonto>();
        public List<Personenkonto> ListeStammKreditoren { get; set; } = new List<Personenkonto>();
        public List<Sachkonto> ListeStammSachkonten { get; set; } = new List<Sachkonto>();
        public List<Unterkonto> ListeStammUnterkonten { get; set; } = new List<Unterkonto>();
        public List<Buchung> ListeBuchung { get; set; } = new List<Buchung>();
        public List<Saldo> ListeSaldenDebitoren { get; set; } = new List<Saldo>();
        public List<Saldo> ListeSaldenKreditoren { get; set; } = new List<Saldo>();
        public List<Saldo> ListeSaldenSachkonten { get; set; } = new List<Saldo>();
        public List<OffenerPosten> ListeOpDebitoren { get; set; } = new List<OffenerPosten>();
        public List<OffenerPosten> ListeOpKreditoren { get; set; } = new List<OffenerPosten>();
        public List<OffenerPosten> ListeOpSachkonten { get; set; } = new List<OffenerPosten>();

        GdpduIndex index;
        string pfadImport;

        // The conversion's settings and the old account numbers of the master data.
        Faktoren faktoren;
        Kontenrahmen kontenrahmenAlt;
        HashSet<long> sachkonten, debitoren, kreditoren;

        /// <summary>
        /// Reads the folder's description and the client; name empty detects the provider, a name (from
        /// Form_Manuell) chooses it. Returns null and sets faktoren.Abbruch where the provider cannot be told.
        /// </summary>
        public IThirdPartyProvider FindThirdPartyProvider(string name, string pathImport, Faktoren faktoren)
        {
            ListeStammMandanten.Clear();
            pfadImport = pathImport;
            index = GdpduIndex.Lesen(pathImport);

            string gefunden = name;
            if (string.IsNullOrEmpty(gefunden) && index != null && index.Lieferant.Length > 0)
            {
                gefunden = Provider.FirstOrDefault(p => p != "Andere" && index.Lieferant.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0) ?? "Andere";
            }
            if (string.IsNullOrEmpty(gefunden))
            {
                providerManuell.TryGetValue(pathImport, out gefunden);
            }

            faktoren.Abbruch = index == null || string.IsNullOrEmpty(gefunden);
            if (faktoren.Abbruch)
            {
                return null;
            }
            if (!string.IsNullOrEmpty(name))
            {
                providerManuell[pathImport] = name;
            }

            IThirdPartyProvider provider;
            switch (gefunden)
            {
                case "Datev": provider = new Datev(); break;
                case "Agenda": provider = new Agenda(); break;
                case "Eurodata": provider = new Eurodata(); break;
                default: provider = new Andere(); break;
            }

            // Values of the export are "angeliefert" (FormMain then locks them), those of the template "Vorlage".
            Mandant mandant = Tabelle<Mandant>("Mandant").FirstOrDefault();
            string art = "angeliefert";
            if (mandant == null)
            {
                mandant = Vorlage() ?? new Mandant();
                art = "Vorlage";
            }

            mandant.Result = index.Tabellen.Any(t => Tabellen.Contains(t.Name, StringComparer.OrdinalIgnoreCase));
            mandant.Provider = gefunden;
            mandant.GdpduVersion = index.Version;
            mandant.PathOriginalFibu = pathImport;
            mandant.SkrArt = string.IsNullOrEmpty(mandant.SKR) ? "unbekannt" : art;
            mandant.Art_Laenge_Sachkonten = string.IsNullOrEmpty(mandant.LaengeSachkonten) ? "unbekannt" : art;
            mandant.Art_Laenge_Personenkonten = string.IsNullOrEmpty(mandant.LaengePersonenkonten) ? "unbekannt" : art;

            // Personal accounts are one digit longer than ledger accounts where the export does not say.
            int laenge;
            if (string.IsNullOrEmpty(mandant.LaengePersonenkonten) && int.TryParse(mandant.LaengeSachkonten, out laenge))
            {
                mandant.LaengePersonenkonten = (laenge + 1).ToString();
                mandant.Art_Laenge_Personenkonten = "Sachkonten +1";
            }
            mandant.Art_Laenge_Debitoren = mandant.Art_Laenge_Personenkonten;
            mandant.Art_Laenge_Kreditoren = mandant.Art_Laenge_Personenkonten;

            // No adviser is adviser 0 (FormMain converts the number and builds the DATEV export path from it).
            if (string.IsNullOrEmpty(mandant.Beraternummer))
            {
                mandant.Beraternummer = "0";
            }

            DateTime datum;
            if (DateTime.TryParse(mandant.WjBeginn, out datum))
            {
                mandant.WjBeginnTag = datum.Day.ToString();
                mandant.WjBeginnMonat = datum.Month.ToString();
                mandant.WjBeginnJahr = datum.Year.ToString();
                mandant.Jahr = mandant.Jahr ?? mandant.WjBeginnJahr;
                mandant.WjId = mandant.WjId ?? mandant.WjBeginnJahr;
            }
            if (DateTime.TryParse(mandant.WjEnde, out datum))
            {
                mandant.WjEndeTag = datum.Day.ToString();
                mandant.WjEndeMonat = datum.Month.ToString();
                mandant.WjEndeJahr = datum.Year.ToString();
            }

            ListeStammMandanten.Add(mandant);

            // The import's booking circles, which FormMain's booking-circle page redirects.
            foreach (string buchungskreis in Tabelle<Buchung>("Buchungen").Select(b => b.BUCHUNGSKREIS).Distinct())
            {
                int nummer;
                if (int.TryParse(buchungskreis, out nummer))
                {
                    faktoren.Dict_Buchungskreise_Alt[buchungskreis] = nummer;
                }
            }
            return provider;
        }

        /// <summary>
        /// Reads the tables of the areas chosen in faktoren and converts them: the old number goes to AltKonto,
        /// KONTO gets the new one. Opening-balance accounts become the new chart's; accounts in the redirection
        /// (Kontenrahmen.dictKrUmleitung, old;new) become the new account given there and are listed in
        /// list_Umleitung_Konvertierung_*; ledger accounts are multiplied by Multiplikator_Sachkonten, personal
        /// accounts get the prefix (first digit replaced or put in front) and Multiplikator_Personenkonten.
        /// Postings on skip accounts and outside the periods PeriodeVon..PeriodeBis are left out; postings
        /// outside the fiscal year too, counted in Anzahl_Buchungen_PeriodeFehler. For ADDISON the booking
        /// circles, cost centres and tax keys are redirected as well.
        /// Hints: accounts of postings (Buchungen) and of balances and open items (Sachkonten, Personenkonten)
        /// that no master table holds and no redirection takes; master accounts whose new number lies outside the
        /// new chart's range (Kontenplan), which are marked Abgelehnt and not written.
        /// </summary>
        public void Ordnerauslesen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            this.faktoren = faktoren;
            this.kontenrahmenAlt = kontenrahmenAlt;
            Liste_Hinweis_Konten_Buchungen.Clear();
            Liste_Hinweis_Konten_Kontenplan.Clear();
            Liste_Hinweis_Konten_Personenkonten.Clear();
            Liste_Hinweis_Konten_Sachkonten.Clear();

            // Master data is read in any case: the other lists are checked against it.
            List<Sachkonto> stammSachkonten = Tabelle<Sachkonto>("Sachkonten");
            List<Personenkonto> stammDebitoren = Tabelle<Personenkonto>("Debitoren");
            List<Personenkonto> stammKreditoren = Tabelle<Personenkonto>("Kreditoren");
            sachkonten = Nummern(stammSachkonten.Select(k => k.KONTO));
            debitoren = Nummern(stammDebitoren.Select(k => k.KONTO));
            kreditoren = Nummern(stammKreditoren.Select(k => k.KONTO));
            bool addison = string.Equals(faktoren.WkSoftware, "Addison", StringComparison.OrdinalIgnoreCase);

            // The client row takes the target's settings.
            Mandant mandant = ListeStammMandanten.FirstOrDefault();
            if (mandant != null)
            {
                mandant.Mandant_Nummer_Neu = faktoren.Mandant_Nummer_Neu.ToString();
                mandant.SKR = faktoren.Skr_Neu;
                mandant.LaengeSachkonten = faktoren.Neu_Skr_Laenge_Sachkonten.ToString();
                mandant.LaengePersonenkonten = faktoren.Neu_Skr_Laenge_Personenkonten.ToString();
                mandant.WjBeginn = faktoren.Wj_Beginn;
                mandant.WjEnde = faktoren.Wj_Ende;
                mandant.VersteuerungsArt = faktoren.Versteuerung_Art;
                mandant.VersteuerungsZeitraum = faktoren.Versteuerung_Zeitraum;
            }

            ListeStammSachkonten = new List<Sachkonto>();
            ListeStammUnterkonten = new List<Unterkonto>();
            if (faktoren.Chk_Sachkonten)
            {
                foreach (Sachkonto konto in stammSachkonten)
                {
                    konto.AltKonto = konto.KONTO;
                    konto.KONTO = Stammkonto(konto.KONTO, Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan, v => konto.Abgelehnt = v);
                }
                ListeStammSachkonten = stammSachkonten;
                ListeStammUnterkonten = Tabelle<Unterkonto>("Unterkonten");
            }
            ListeStammDebitoren = faktoren.Chk_Debitoren ? Personenkonten(stammDebitoren) : new List<Personenkonto>();
            ListeStammKreditoren = faktoren.Chk_Kreditoren ? Personenkonten(stammKreditoren) : new List<Personenkonto>();

            ListeBuchung = new List<Buchung>();
            if (faktoren.Chk_Buchungen)
            {
                Buchungen(addison);
            }

            ListeSaldenSachkonten = new List<Saldo>();
            ListeSaldenDebitoren = new List<Saldo>();
            ListeSaldenKreditoren = new List<Saldo>();
            if (faktoren.Chk_Saldenlisten)
            {
                ListeSaldenSachkonten = Salden("SaldenSachkonten", Liste_Hinweis_Konten_Sachkonten, Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten, faktoren.SkipKonten_SusaSachkonten, addison);
                ListeSaldenDebitoren = Salden("SaldenDebitoren", Liste_Hinweis_Konten_Personenkonten, Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten, false, addison);
                ListeSaldenKreditoren = Salden("SaldenKreditoren", Liste_Hinweis_Konten_Personenkonten, Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten, false, addison);
            }

            ListeOpSachkonten = new List<OffenerPosten>();
            ListeOpDebitoren = new List<OffenerPosten>();
            ListeOpKreditoren = new List<OffenerPosten>();
            if (faktoren.Chk_OpListen)
            {
                ListeOpSachkonten = OffenePosten("OpSachkonten", Liste_Hinweis_Konten_Sachkonten, Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten, addison);
                ListeOpDebitoren = OffenePosten("OpDebitoren", Liste_Hinweis_Konten_Personenkonten, Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten, addison);
                ListeOpKreditoren = OffenePosten("OpKreditoren", Liste_Hinweis_Konten_Personenkonten, Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten, addison);
            }

            // Each account once, in ascending order.
            Liste_Hinweis_Konten_Buchungen = Liste_Hinweis_Konten_Buchungen.GroupBy(h => h.KONTO).Select(g => g.First()).OrderBy(h => h.KONTO).ToList();
            Liste_Hinweis_Konten_Kontenplan = Liste_Hinweis_Konten_Kontenplan.GroupBy(h => h.KONTO).Select(g => g.First()).OrderBy(h => h.KONTO).ToList();
            Liste_Hinweis_Konten_Personenkonten = Liste_Hinweis_Konten_Personenkonten.GroupBy(h => h.KONTO).Select(g => g.First()).OrderBy(h => h.KONTO).ToList();
            Liste_Hinweis_Konten_Sachkonten = Liste_Hinweis_Konten_Sachkonten.GroupBy(h => h.KONTO).Select(g => g.First()).OrderBy(h => h.KONTO).ToList();
        }

        /// <summary>
        /// Writes one ';'-separated file with a header line per list that has rows, in code page 1252, into the
        /// folder Check_Folder_Exists (FormMain) checks: export path\adviser\new client\Fibu\fiscal-year start for
        /// DATEV, else export path\new client\fiscal-year start. Rejected master accounts are left out. With
        /// Dokumente_Aufbereiten the documents the postings link are copied (Dokumente_Bewegen 0) or moved (1)
        /// from the import folder into Belege, or SBA for that storage. Counts what was written in Anzahl_*.
        /// </summary>
        public void DateienErstellen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            this.faktoren = faktoren;
            string wjBeginn = faktoren.Wj_Beginn.Replace(".", string.Empty);
            string ordner = faktoren.ProviderName.ToLower() == "datev"
                ? Path.Combine(faktoren.Path_Export_Konvertierung, ListeStammMandanten[0].Beraternummer, faktoren.Mandant_Nummer_Neu.ToString(), "Fibu", wjBeginn)
                : Path.Combine(faktoren.Path_Export_Konvertierung, faktoren.Mandant_Nummer_Neu.ToString(), wjBeginn);
            Directory.CreateDirectory(ordner);

            List<Sachkonto> sachkontenNeu = ListeStammSachkonten.Where(k => string.IsNullOrEmpty(k.Abgelehnt)).ToList();
            List<Personenkonto> debitorenNeu = ListeStammDebitoren.Where(k => string.IsNullOrEmpty(k.Abgelehnt)).ToList();
            List<Personenkonto> kreditorenNeu = ListeStammKreditoren.Where(k => string.IsNullOrEmpty(k.Abgelehnt)).ToList();

            Schreiben(ordner, "Mandant.csv", ListeStammMandanten);
            Schreiben(ordner, "Debitoren.csv", debitorenNeu);
            Schreiben(ordner, "Kreditoren.csv", kreditorenNeu);
            Schreiben(ordner, "Sachkonten.csv", sachkontenNeu);
            Schreiben(ordner, "Unterkonten.csv", ListeStammUnterkonten);
            if (faktoren.Dateien_Monatlich)
            {
                // One file per month of the fiscal year; later closing periods go into the last month's.
                for (int monat = 1; monat <= faktoren.Anzahl_Monate; monat++)
                {
                    Schreiben(ordner, "Buchungen_" + monat.ToString("00") + ".csv", ListeBuchung.Where(b => Math.Min(int.Parse(b.WjMonat), faktoren.Anzahl_Monate) == monat).ToList());
                }
            }
            else
            {
                Schreiben(ordner, "Buchungen.csv", ListeBuchung);
            }
            Schreiben(ordner, "SaldenDebitoren.csv", ListeSaldenDebitoren);
            Schreiben(ordner, "SaldenKreditoren.csv", ListeSaldenKreditoren);
            Schreiben(ordner, "SaldenSachkonten.csv", ListeSaldenSachkonten);
            Schreiben(ordner, "OpDebitoren.csv", ListeOpDebitoren);
            Schreiben(ordner, "OpKreditoren.csv", ListeOpKreditoren);
            Schreiben(ordner, "OpSachkonten.csv", ListeOpSachkonten);

            faktoren.Anzahl_Debitoren = debitorenNeu.Count;
            faktoren.Anzahl_Kreditoren = kreditorenNeu.Count;
            faktoren.Anzahl_Sachkonten = sachkontenNeu.Count;
            faktoren.Anzahl_Unterkonten = ListeStammUnterkonten.Count;
            faktoren.Anzahl_Buchungen = ListeBuchung.Count;
            faktoren.Anzahl_Buchungen_Ukto = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.UKONTO_KONTO) || !string.IsNullOrEmpty(b.UKONTO_GKONTO));
            faktoren.Anzahl_Belegkinks = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.BELEGLINK));
            faktoren.Anzahl_Kost1 = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.KOST1));
            faktoren.Anzahl_Kost2 = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.KOST2));
            faktoren.Anzahl_Saldovortraege = ListeBuchung.Count(b => Saldovortrag(b.AltKonto) || Saldovortrag(b.AltGegenkonto));
            faktoren.Anzahl_Buchungskreise_Neu = ListeBuchung.Select(b => b.BUCHUNGSKREIS).Where(k => !string.IsNullOrEmpty(k)).Distinct().Count();

            if (faktoren.Dokumente_Aufbereiten)
            {
                Dokumente(Path.Combine(ordner, faktoren.Dokumente_SBA == 1 ? "SBA" : "Belege"));
            }
        }

        List<T> Tabelle<T>(string name) where T : new()
        {
            GdpduTabelle tabelle = index?.Tabelle(name);
            return tabelle == null ? new List<T>() : tabelle.Lesen<T>(pfadImport);
        }

        // The client template FormMain writes (groupControl_Mandant_DoubleClick): a header line and one row.
        Mandant Vorlage()
        {
            string datei = Path.Combine(pfadImport, "dtb_mandant2.csv");
            string[] zeilen = File.Exists(datei) ? File.ReadAllLines(datei, Encoding.GetEncoding(1252)) : new string[0];
            string[] werte = zeilen.Length > 1 ? zeilen[1].Split(';') : new string[0];
            if (werte.Length < 8)
            {
                return null;
            }
            return new Mandant
            {
                Mandantennummer = werte[0],
                WjBeginn = werte[1],
                WjEnde = werte[2],
                SKR = werte[3],
                LaengeSachkonten = werte[4],
                LaengePersonenkonten = werte[5],
                VersteuerungsArt = werte[6],
                VersteuerungsZeitraum = werte[7]
            };
        }

        static HashSet<long> Nummern(IEnumerable<string> konten)
        {
            HashSet<long> nummern = new HashSet<long>();
            foreach (string konto in konten)
            {
                long nummer;
                if (long.TryParse(konto, out nummer))
                {
                    nummern.Add(nummer);
                }
            }
            return nummern;
        }

        List<Personenkonto> Personenkonten(List<Personenkonto> konten)
        {
            foreach (Personenkonto konto in konten)
            {
                konto.AltKonto = konto.KONTO;
                konto.KONTO = Stammkonto(konto.KONTO, Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten, v => konto.Abgelehnt = v);
            }
            return konten;
        }

        // A master account; outside the new chart's range it is rejected and a hint.
        string Stammkonto(string konto, List<KontoUmleitung> umleitungen, Action<string> ablehnen)
        {
            long alt;
            if (!long.TryParse(konto, out alt))
            {
                return konto;
            }
            long neu = Umrechnen(alt, null, umleitungen);
            char art = Art(alt);
            long von = art == 'S' ? faktoren.Neu_Skr_Von_Sachkonten : art == 'D' ? faktoren.Neu_Skr_Von_Debitoren : faktoren.Neu_Skr_Von_Kreditoren;
            long bis = art == 'S' ? faktoren.Neu_Skr_Bis_Sachkonten : art == 'D' ? faktoren.Neu_Skr_Bis_Debitoren : faktoren.Neu_Skr_Bis_Kreditoren;
            if (bis > 0 && (neu < von || neu > bis))
            {
                ablehnen("Bereich");
                Liste_Hinweis_Konten_Kontenplan.Add(new HinweisKonto { KONTO = alt });
            }
            return neu.ToString();
        }

        void Buchungen(bool addison)
        {
            DateTime beginn, ende;
            bool wirtschaftsjahr = DateTime.TryParse(faktoren.Wj_Beginn, out beginn) & DateTime.TryParse(faktoren.Wj_Ende, out ende);
            Dictionary<string, int> fehlendeSsl = new Dictionary<string, int>();
            faktoren.Anzahl_Buchungen_PeriodeFehler = 0;

            foreach (Buchung buchung in Tabelle<Buchung>("Buchungen"))
            {
                DateTime datum = buchung.BELEGDATUM;
                if (wirtschaftsjahr && (datum < beginn || datum > ende))
                {
                    faktoren.Anzahl_Buchungen_PeriodeFehler++;
                    continue;
                }

                // The period is the month of the fiscal year unless the export gives it (13 and above close the year).
                int periode;
                if (!int.TryParse(buchung.WjMonat, out periode))
                {
                    periode = wirtschaftsjahr ? (datum.Year - beginn.Year) * 12 + datum.Month - beginn.Month + 1 : datum.Month;
                }
                if (periode < faktoren.PeriodeVon || periode > faktoren.PeriodeBis)
                {
                    continue;
                }
                if (faktoren.SkipKonten_Buchungen && (Skipkonto(buchung.KONTO) | Skipkonto(buchung.GEGENKONTO)))
                {
                    continue;
                }

                buchung.WjMonat = periode.ToString();
                buchung.KaldenderJahrJahr = datum.Year.ToString();
                buchung.KaldenderJahrMonat = datum.Month.ToString();
                buchung.AltKonto = buchung.KONTO;
                buchung.AltGegenkonto = buchung.GEGENKONTO;
                buchung.KONTO = Umrechnen(buchung.KONTO, Liste_Hinweis_Konten_Buchungen, Kontenrahmen.list_Umleitung_Konvertierung_Buchungen);
                buchung.GEGENKONTO = Umrechnen(buchung.GEGENKONTO, Liste_Hinweis_Konten_Buchungen, Kontenrahmen.list_Umleitung_Konvertierung_Buchungen);

                if (addison)
                {
                    buchung.BUCHUNGSKREIS = Buchungskreis(buchung.BUCHUNGSKREIS);
                    buchung.KOST1 = Umleiten(kontenrahmenAlt.Dict_Kost1, buchung.KOST1);
                    buchung.GKOST1 = Umleiten(kontenrahmenAlt.Dict_Kost1, buchung.GKOST1);
                    buchung.KOST2 = Umleiten(kontenrahmenAlt.Dict_Kost2, buchung.KOST2);
                    buchung.GKOST2 = Umleiten(kontenrahmenAlt.Dict_Kost2, buchung.GKOST2);

                    // A tax key the tax key table lacks is counted per key for the missing list.
                    string ssl = buchung.BUCHSTEUERSL, sslNeu;
                    if (kontenrahmenAlt.Dict_SSL.TryGetValue(ssl ?? string.Empty, out sslNeu))
                    {
                        buchung.BUCHSTEUERSL = sslNeu;
                    }
                    else if (kontenrahmenAlt.Dict_SSL.Count > 0 && !string.IsNullOrEmpty(ssl))
                    {
                        int anzahl;
                        fehlendeSsl.TryGetValue(ssl, out anzahl);
                        fehlendeSsl[ssl] = anzahl + 1;
                    }
                }
                ListeBuchung.Add(buchung);
            }

            foreach (KeyValuePair<string, int> ssl in fehlendeSsl)
            {
                kontenrahmenAlt.Dict_SSL_Fehlende[ssl.Key] = ssl.Value.ToString();
            }
            faktoren.Anzahl_Buchungskreise_Alt = faktoren.Dict_Buchungskreise_Alt.Count;
        }

        List<Saldo> Salden(string tabelle, List<HinweisKonto> hinweise, List<KontoUmleitung> umleitungen, bool skipkonten, bool addison)
        {
            List<Saldo> salden = Tabelle<Saldo>(tabelle).Where(s => !(skipkonten && Skipkonto(s.KONTO.ToString()))).ToList();
            foreach (Saldo saldo in salden)
            {
                saldo.AltKonto = saldo.KONTO;
                saldo.KONTO = Umrechnen(saldo.KONTO, hinweise, umleitungen);
                saldo.BuKr = addison ? Buchungskreis(saldo.BuKr) : saldo.BuKr;
            }
            return salden;
        }

        List<OffenerPosten> OffenePosten(string tabelle, List<HinweisKonto> hinweise, List<KontoUmleitung> umleitungen, bool addison)
        {
            List<OffenerPosten> posten = Tabelle<OffenerPosten>(tabelle);
            foreach (OffenerPosten op in posten)
            {
                op.AltKonto = op.KONTO;
                op.KONTO = Umrechnen(op.KONTO, hinweise, umleitungen);
                op.BUCHUNGSKREIS = addison ? Buchungskreis(op.BUCHUNGSKREIS) : op.BUCHUNGSKREIS;
            }
            return posten;
        }

        // A skip account counts what is skipped on it.
        bool Skipkonto(string konto)
        {
            if (string.IsNullOrEmpty(konto) || !kontenrahmenAlt.dictSkipkonten.ContainsKey(konto))
            {
                return false;
            }
            kontenrahmenAlt.dictSkipkonten[konto]++;
            return true;
        }

        string Buchungskreis(string buchungskreis)
        {
            int neu;
            return faktoren.Buchungskreise && buchungskreis != null && faktoren.Dict_Buchungskreise_Umleitung.TryGetValue(buchungskreis, out neu) ? neu.ToString() : buchungskreis;
        }

        static string Umleiten(SortedDictionary<string, string> umleitung, string wert)
        {
            string neu;
            return wert != null && umleitung.TryGetValue(wert, out neu) ? neu : wert;
        }

        // An account given as text; text that is no account number stays as it is.
        string Umrechnen(string konto, List<HinweisKonto> hinweise, List<KontoUmleitung> umleitungen)
        {
            long alt;
            return long.TryParse(konto, out alt) && alt != 0 ? Umrechnen(alt, hinweise, umleitungen).ToString() : konto;
        }

        long Umrechnen(long alt, List<HinweisKonto> hinweise, List<KontoUmleitung> umleitungen)
        {
            long neu;
            if (Saldovortrag(alt, out neu))
            {
                return neu;
            }
            string umleitung;
            if (kontenrahmenAlt.dictKrUmleitung.TryGetValue(alt.ToString(), out umleitung) && long.TryParse(umleitung, out neu))
            {
                umleitungen.Add(new KontoUmleitung { Konto_Alt = alt.ToString(), Konto_Neu = umleitung });
                return neu;
            }
            if (hinweise != null && !sachkonten.Contains(alt) && !debitoren.Contains(alt) && !kreditoren.Contains(alt))
            {
                hinweise.Add(new HinweisKonto { KONTO = alt });
            }

            char art = Art(alt);
            if (art == 'S')
            {
                return alt * faktoren.Multiplikator_Sachkonten;
            }

            string praefix = art == 'D' ? faktoren.Praefix_Debitor : faktoren.Praefix_Kreditor;
            if (!string.IsNullOrEmpty(praefix) && faktoren.Praefix_Personen_Ersetzen)
            {
                alt = long.Parse(praefix + alt.ToString().Substring(1));
            }
            neu = alt * faktoren.Multiplikator_Personenkonten;
            if (!string.IsNullOrEmpty(praefix) && faktoren.Praefix_Personen_Voranstellen)
            {
                neu = long.Parse(praefix + neu.ToString().PadLeft((int)faktoren.Neu_Skr_Laenge_Personenkonten - 1, '0'));
            }
            return neu;
        }

        // The kind of an old account: by the master table that holds it, else ledger up to the ledger length and,
        // longer, debtor below first digit 7 and creditor from 7 on, as in the DATEV-style charts the SKR list offers.
        char Art(long konto)
        {
            if (debitoren.Contains(konto))
            {
                return 'D';
            }
            if (kreditoren.Contains(konto))
            {
                return 'K';
            }
            string nummer = konto.ToString();
            if (sachkonten.Contains(konto) || nummer.Length <= faktoren.Alt_Skr_Laenge_Sachkonten)
            {
                return 'S';
            }
            return nummer[0] < '7' ? 'D' : 'K';
        }

        // The old opening-balance accounts (two each for ledger, debtors and creditors) become the new chart's.
        bool Saldovortrag(long alt, out long neu)
        {
            neu = alt == faktoren.Alt_Skr_Sv_Sach || alt == faktoren.Alt_Skr_Sv_Sach2 ? faktoren.Neu_Skr_Sv_Sach
                : alt == faktoren.Alt_Skr_Sv_Deb || alt == faktoren.Alt_Skr_Sv_Deb2 ? faktoren.Neu_Skr_Sv_Deb
                : alt == faktoren.Alt_Skr_Sv_Kred || alt == faktoren.Alt_Skr_Sv_Kred2 ? faktoren.Neu_Skr_Sv_Kred : 0;
            return alt != 0 && neu != 0;
        }

        bool Saldovortrag(string alt)
        {
            long konto, neu;
            return long.TryParse(alt, out konto) && Saldovortrag(konto, out neu);
        }

        static void Schreiben(string ordner, string datei, IList zeilen)
        {
            if (zeilen.Count == 0)
            {
                return;
            }
            System.Reflection.PropertyInfo[] spalten = zeilen[0].GetType().GetProperties();
            List<string> text = new List<string> { string.Join(";", spalten.Select(p => p.Name)) };
            foreach (object zeile in zeilen)
            {
                text.Add(string.Join(";", spalten.Select(p => Text(p.GetValue(zeile)))));
            }
            File.WriteAllLines(Path.Combine(ordner, datei), text, Encoding.GetEncoding(1252));
        }

        static string Text(object wert)
        {
            string text = wert is DateTime ? ((DateTime)wert).ToShortDateString() : Convert.ToString(wert, CultureInfo.CurrentCulture) ?? string.Empty;
            return text.Contains(";") ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        void Dokumente(string ziel)
        {
            int alle = 0, pdf = 0, tif = 0, jpg = 0;
            foreach (string beleg in ListeBuchung.Select(b => b.BELEGLINK).Where(l => !string.IsNullOrEmpty(l)).Distinct())
            {
                string quelle = Path.Combine(faktoren.Path_Import, beleg);
                if (!File.Exists(quelle))
                {
                    continue;
                }
                Directory.CreateDirectory(ziel);
                string datei = Path.Combine(ziel, Path.GetFileName(quelle));
                if (faktoren.Dokumente_Bewegen == 1)
                {
                    File.Delete(datei);
                    File.Move(quelle, datei);
                }
                else
                {
                    File.Copy(quelle, datei, true);
                }
                alle++;
                switch (Path.GetExtension(datei).ToLowerInvariant())
                {
                    case ".pdf": pdf++; break;
                    case ".tif": case ".tiff": tif++; break;
                    case ".jpg": case ".jpeg": jpg++; break;
                }
            }

            // Archive counts what goes to the SBA archive, the other formats what goes to the file system.
            faktoren.Anzahl_Belege_Alle = alle;
            faktoren.Anzahl_Belege_Format_ArchivDvd = faktoren.Dokumente_SBA == 1 ? alle : 0;
            faktoren.Anzahl_Belege_Format_Andere = alle - faktoren.Anzahl_Belege_Format_ArchivDvd;
            faktoren.Anzahl_Belege_Pdf = pdf;
            faktoren.Anzahl_Belege_Tif = tif;
            faktoren.Anzahl_Belege_Jpg = jpg;
            faktoren.Anzahl_Belege_Andere = alle - pdf - tif - jpg;
        }
    }
}
