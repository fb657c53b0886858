/*
 * Holds the settings of one conversion run and the tallies it produces, as plain public properties
 * with only two helper methods. The copy constructor clones an instance by walking every public
 * property through reflection. FreieFelderWerte sets the five captions Ff1 to Ff5 from a provider
 * name. MonateZaehlen derives Anzahl_Monate from Wj_Beginn and Wj_Ende, so those two strings must
 * be filled before it is called.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// The settings of one conversion, taken from the window by Faktoren_Ermitteln, and the counts of what was
    /// converted.
    /// </summary>
    public class Faktoren
    {
        /// <summary>
        /// Leaves every number at 0, every flag false and every string null, including Ff1 to Ff5
        /// until FreieFelderWerte runs; only the two dictionaries start as empty instances.
        /// </summary>
        public Faktoren()
        {
        }

        /// <summary>
        /// Takes over every value of faktoren; the dictionaries are shared, not copied.
        /// </summary>
        public Faktoren(Faktoren faktoren)
        {
            // GetProperties returns the public instance properties, so one loop covers all of
            // them, and a property added to the class is copied without touching this constructor;
            // SetValue needs a public setter, which every property here has.
            foreach (PropertyInfo property in typeof(Faktoren).GetProperties())
            {
                // Value-type properties are boxed and unboxed, so this object gets its own copy of
                // each number and flag; strings and dictionaries are references, so both objects
                // then point at the same instances.
                property.SetValue(this, property.GetValue(faktoren));
            }
        }

        public bool Chk_Mandant { get; set; }
        public bool Chk_Finanzbuchhaltung { get; set; }
        public bool Chk_Sachkonten { get; set; }
        public bool Chk_Debitoren { get; set; }
        public bool Chk_Kreditoren { get; set; }
        public bool Chk_Buchungen { get; set; }
        public bool Chk_Saldenlisten { get; set; }
        public bool Chk_OpListen { get; set; }
        public bool Chk_Anlagenbuchhaltung { get; set; }
        public bool Chk_Lohnbuchhaltung { get; set; }
        public bool Chk_PraefixPerskto { get; set; }
        public bool Praefix_Personen_Ersetzen { get; set; }
        public bool Praefix_Personen_Voranstellen { get; set; }
        public bool Dokumente_Aufbereiten { get; set; }
        public bool Dateien_Monatlich { get; set; }
        public bool KrWechselAktiv { get; set; }
        public bool SkipKonten_Buchungen { get; set; }
        public bool SkipKonten_SusaSachkonten { get; set; }
        public bool SkipKonten_Standard { get; set; }
        public bool Vorab_Pruefung_Erledigt { get; set; }
        public bool Abbruch { get; set; }
        public bool Buchungskreise { get; set; }

        public int Aufbereitung_Buchungssatz { get; set; }
        public int Dokumente_Bewegen { get; set; }
        public int Dokumente_SBA { get; set; }
        public int Dokumente_Docuware { get; set; }
        public int Dokumente_Filesystem { get; set; }
        public int FreieFelderUebernehmen { get; set; }
        public int MehrJahresUebernahme { get; set; }
        public int PeriodeVon { get; set; }
        public int PeriodeBis { get; set; }
        public int Skr_TdConv { get; set; }

        public long Beraternummer { get; set; }
        public long Mandant_Nummer_Neu { get; set; }
        public long Alt_Skr_Laenge_Sachkonten { get; set; }
        public long Alt_Skr_Laenge_Personenkonten { get; set; }
        public long Alt_Skr_Sv_Sach { get; set; }
        public long Alt_Skr_Sv_Sach2 { get; set; }
        public long Alt_Skr_Sv_Deb { get; set; }
        public long Alt_Skr_Sv_Deb2 { get; set; }
        public long Alt_Skr_Sv_Kred { get; set; }
        public long Alt_Skr_Sv_Kred2 { get; set; }

        public long Neu_Skr_Laenge_Sachkonten { get; set; }
        public long Neu_Skr_Laenge_Personenkonten { get; set; }
        public long Neu_Skr_Von_Sachkonten { get; set; }
        public long Neu_Skr_Bis_Sachkonten { get; set; }
        public long Neu_Skr_Von_Debitoren { get; set; }
        public long Neu_Skr_Bis_Debitoren { get; set; }
        public long Neu_Skr_Von_Kreditoren { get; set; }
        public long Neu_Skr_Bis_Kreditoren { get; set; }
        public long Neu_Skr_VerrechnungsKonto { get; set; }
        public long Neu_Skr_Verrechnung_Op_Debitoren { get; set; }
        public long Neu_Skr_Verrechnung_Op_Kreditoren { get; set; }
        public long Neu_Skr_Verrechnung_Op_Sachkonten { get; set; }
        public long Neu_Skr_Sv_Sach { get; set; }
        public long Neu_Skr_Sv_Deb { get; set; }
        public long Neu_Skr_Sv_Kred { get; set; }
        public long Neu_Skr_Differenz_Sachkonten { get; set; }
        public long Neu_Skr_Differenz_Debitoren { get; set; }
        public long Neu_Skr_Differenz_Kreditoren { get; set; }

        public long Multiplikator_Sachkonten { get; set; }
        public long Multiplikator_Personenkonten { get; set; }
        public long Multiplikator_Personenkonten_VorPraefix { get; set; }

        public string WkSoftware { get; set; }
        public string ProviderName { get; set; }
        public string GdpduVersion { get; set; }
        public string Mandant_Nummer_Alt { get; set; }
        public string Mandant_Name { get; set; }
        public string Path_Import { get; set; }
        public string Path_Export_Konvertierung { get; set; }
        public string Path_AddisonDaten { get; set; }
        public string Praefix_Debitor { get; set; }
        public string Praefix_Kreditor { get; set; }
        public string Alt_Skr_Laenge_Debitoren { get; set; }
        public string Alt_Skr_Laenge_Kreditoren { get; set; }
        public string Skr_Alt { get; set; }
        public string Skr_Neu { get; set; }
        public string Versteuerung_Art { get; set; }
        public string Versteuerung_Zeitraum { get; set; }
        public string Wj_Id { get; set; }
        public string Wj_Beginn { get; set; }
        public string Wj_Ende { get; set; }

        public string Ff1 { get; set; }
        public string Ff2 { get; set; }
        public string Ff3 { get; set; }
        public string Ff4 { get; set; }
        public string Ff5 { get; set; }

        /// <summary>
        /// Tallies of one run; each starts at 0, and the copy constructor takes them over along
        /// with the settings.
        /// </summary>
        public int Anzahl_Buchungskreise_Alt { get; set; }
        public int Anzahl_Buchungskreise_Neu { get; set; }
        public int Anzahl_Debitoren { get; set; }
        public int Anzahl_Kreditoren { get; set; }
        public int Anzahl_Sachkonten { get; set; }
        public int Anzahl_Unterkonten { get; set; }
        public int Anzahl_Buchungen { get; set; }
        public int Anzahl_Buchungen_Ukto { get; set; }
        public int Anzahl_Belegkinks { get; set; }
        public int Anzahl_Kost1 { get; set; }
        public int Anzahl_Kost2 { get; set; }
        public int Anzahl_Saldovortraege { get; set; }
        public int Anzahl_Buchungen_PeriodeFehler { get; set; }

        public int Anzahl_Belege_Alle { get; set; }
        public int Anzahl_Belege_Format_ArchivDvd { get; set; }
        public int Anzahl_Belege_Format_Andere { get; set; }
        public int Anzahl_Belege_Pdf { get; set; }
        public int Anzahl_Belege_Tif { get; set; }
        public int Anzahl_Belege_Jpg { get; set; }
        public int Anzahl_Belege_Andere { get; set; }
        public int Anzahl_Inventar_Abgang { get; set; }
        public int Anzahl_Inventar_Stamm { get; set; }
        public int Anzahl_Inventar_Zugang { get; set; }

        /// <summary>
        /// The months of the fiscal year, set by MonateZaehlen.
        /// </summary>
        public int Anzahl_Monate { get; set; }

        /// <summary>
        /// Both dictionaries are created empty with the object, so readers see null only if a
        /// caller assigns it. The default string comparer sorts keys culture-sensitively as text,
        /// so a key "10" comes before "9".
        /// </summary>
        public SortedDictionary<string, int> Dict_Buchungskreise_Alt { get; set; } = new SortedDictionary<string, int>();
        public SortedDictionary<string, int> Dict_Buchungskreise_Umleitung { get; set; } = new SortedDictionary<string, int>();

        /// <summary>
        /// The captions of the five free posting fields as the provider (lower case) fills them.
        /// </summary>
        public void FreieFelderWerte(string provider)
        {
            // The match is case-sensitive, so provider must already be lower case; "Datev",
            // "DATEV" and null all fall to the default captions.
            switch (provider)
            {
                case "datev":
                case "agenda":
                    Ff1 = "Belegfeld 2";
                    Ff2 = "Skonto";
                    Ff3 = "Kostmenge";
                    Ff4 = "Leistdatum";
                    Ff5 = "Zusatzinfo";
                    break;
                // Every other provider gets neutral numbered captions, so Ff1 to Ff5 are never
                // null after this call.
                default:
                    Ff1 = "Feld 1";
                    Ff2 = "Feld 2";
                    Ff3 = "Feld 3";
                    Ff4 = "Feld 4";
                    Ff5 = "Feld 5";
                    break;
            }
        }

        /// <summary>
        /// Counts the months from Wj_Beginn to Wj_Ende (short dates of the current culture), both included: 12 for a
        /// full fiscal year, fewer for a short one.
        /// </summary>
        public void MonateZaehlen()
        {
            // Convert.ToDateTime parses with the current culture. It returns DateTime.MinValue for
            // a null string and throws FormatException for an empty or unreadable one.
            DateTime beginn = Convert.ToDateTime(Wj_Beginn);
            DateTime ende = Convert.ToDateTime(Wj_Ende);
            // Only year and month count, days are ignored, and both ends are included. A begin in
            // month 7 and an end in month 6 of the next year gives 12 + 6 - 7 + 1 = 12. Months 1
            // to 9 of one year give 9, and an end before the begin month gives 0 or less.
            Anzahl_Monate = (ende.Year - beginn.Year) * 12 + ende.Month - beginn.Month + 1;
        }
    }
}
