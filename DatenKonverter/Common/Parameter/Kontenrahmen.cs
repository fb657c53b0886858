using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// A chart of accounts (SKR): its account ranges and length factors, and the tax keys, booking circles,
    /// cost centres, redirections and skip accounts read for it.
    /// </summary>
    public class Kontenrahmen
    {
        // Redirections the conversion fills, shown before the files are written.
        public static List<KontoUmleitung> list_Umleitung_Konvertierung_Buchungen { get; set; } = new List<KontoUmleitung>();
        public static List<KontoUmleitung> list_Umleitung_Konvertierung_Kontenplan { get; set; } = new List<KontoUmleitung>();
        public static List<KontoUmleitung> list_Umleitung_Konvertierung_Personenkonten { get; set; } = new List<KontoUmleitung>();
        public static List<KontoUmleitung> list_Umleitung_Konvertierung_Sachkonten { get; set; } = new List<KontoUmleitung>();
        public static List<KontoUmleitung> list_Umleitung_Vorabpruefung { get; set; } = new List<KontoUmleitung>();

        /// <summary>
        /// The SKR number as listed ("Frei" for none).
        /// </summary>
        public string Skr { get; set; }

        public long SachktoVon { get; set; }
        public long SachktoBis { get; set; }
        public long Verrechnungskonto { get; set; }
        public long DebitorVon { get; set; }
        public long DebitorBis { get; set; }
        public long KreditorVon { get; set; }
        public long KreditorBis { get; set; }
        public long OpDebitoren { get; set; }
        public long OpKreditoren { get; set; }
        public long SvDebitoren { get; set; }
        public long SvKreditoren { get; set; }
        public long SvSachkonten { get; set; }

        public long AltSvSachkonten1 { get; set; }
        public long AltSvSachkonten2 { get; set; }
        public long AltSvDebitoren { get; set; }
        public long AltSvDebitoren2 { get; set; }
        public long AltSvKreditoren { get; set; }
        public long AltSvKreditoren2 { get; set; }

        public long DifferenzenSachkonto { get; set; }
        public long DifferenzenDebitorenkonto { get; set; }
        public long DifferenzenKreditorenkonto { get; set; }

        // Faktor1..12 scale the ranges to the account lengths 4..15; SkrLaenge4..15 are the chart numbers per length.
        public long Faktor1 { get; set; }
        public long Faktor2 { get; set; }
        public long Faktor3 { get; set; }
        public long Faktor4 { get; set; }
        public long Faktor5 { get; set; }
        public long Faktor6 { get; set; }
        public long Faktor7 { get; set; }
        public long Faktor8 { get; set; }
        public long Faktor9 { get; set; }
        public long Faktor10 { get; set; }
        public long Faktor11 { get; set; }
        public long Faktor12 { get; set; }
        public int SkrLaenge4 { get; set; }
        public int SkrLaenge5 { get; set; }
        public int SkrLaenge6 { get; set; }
        public int SkrLaenge7 { get; set; }
        public int SkrLaenge8 { get; set; }
        public int SkrLaenge9 { get; set; }
        public int SkrLaenge10 { get; set; }
        public int SkrLaenge11 { get; set; }
        public int SkrLaenge12 { get; set; }
        public int SkrLaenge13 { get; set; }
        public int SkrLaenge14 { get; set; }
        public int SkrLaenge15 { get; set; }

        public SortedDictionary<string, string> Dict_SSL { get; set; } = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> Dict_SSL_Fehlende { get; set; } = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> Dict_Kost1 { get; set; } = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> Dict_Kost2 { get; set; } = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> dictKrUmleitung { get; set; } = new SortedDictionary<string, string>();
        public SortedDictionary<string, int> dictSkipkonten { get; set; } = new SortedDictionary<string, int>();

        /// <summary>
        /// The charts of accounts of Kontenrahmen.csv beside the program, in the file's order. Each line holds the
        /// ranges and accounts at the chart's standard length (column Laenge) for ledger accounts, personal accounts
        /// having one digit more.
        /// </summary>
        public static List<Kontenrahmen> Einlesen()
        {
            List<Kontenrahmen> liste = new List<Kontenrahmen>();
            string[] zeilen = Zeilen(Path.Combine(Programmordner, "Kontenrahmen.csv")).ToArray();
            string[] spalten = zeilen[0].Split(';');

            foreach (string zeile in zeilen.Skip(1))
            {
                string[] werte = zeile.Split(';');
                Kontenrahmen kontenrahmen = new Kontenrahmen { Skr = werte[0] };
                for (int i = 2; i < spalten.Length; i++)
                {
                    typeof(Kontenrahmen).GetProperty(spalten[i]).SetValue(kontenrahmen, Convert.ToInt64(werte[i]));
                }

                // Faktor1..12 belong to the ledger lengths 4..15 (personal lengths 5..16): 10^(length - standard
                // length), 1 up to the standard length. The chart's number is the same at every length.
                int laenge = Convert.ToInt32(werte[1]);
                int nummer;
                int.TryParse(kontenrahmen.Skr, out nummer);
                long faktor = 1;
                for (int l = 4; l <= 15; l++)
                {
                    if (l > laenge)
                    {
                        faktor *= 10;
                    }
                    typeof(Kontenrahmen).GetProperty("Faktor" + (l - 3)).SetValue(kontenrahmen, faktor);
                    typeof(Kontenrahmen).GetProperty("SkrLaenge" + l).SetValue(kontenrahmen, nummer);
                }
                liste.Add(kontenrahmen);
            }
            return liste;
        }

        /// <summary>
        /// The position of the chart as listed ("0" stands for "Frei"); iSkr when it is not listed.
        /// </summary>
        public int SearchSkr(int iSkr, string skr)
        {
            int index = Einlesen().FindIndex(kontenrahmen => kontenrahmen.Skr.Replace("Frei", "0") == skr);
            return index < 0 ? iSkr : index;
        }

        /// <summary>
        /// Fills kontenrahmen with the chart at position iSkr of the list: ranges and accounts unscaled, the
        /// factors that scale them to a length, the chart numbers per length.
        /// </summary>
        public void Get_Skr_Alt(ParameterImport parameterImport, int iSkr, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            Kontenrahmen quelle = parameterImport.ListeKontenrahmen[iSkr];
            foreach (PropertyInfo property in typeof(Kontenrahmen).GetProperties())
            {
                // Numbers and the name only: the dictionaries stay the object's own.
                if (property.PropertyType.IsValueType || property.PropertyType == typeof(string))
                {
                    property.SetValue(kontenrahmen, property.GetValue(quelle));
                }
            }
        }

        /// <summary>
        /// The target chart is filled the same way as the old one.
        /// </summary>
        public void Get_Skr_Neu(ParameterImport parameterImport, int iSkr, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            Get_Skr_Alt(parameterImport, iSkr, skr, kontenrahmen, laengeSachkonten, laengePersonenkonten);
        }

        /// <summary>
        /// Tax keys: Steuerschluessel.csv beside the program maps each key of the import (Alt) to the key of the
        /// target (Neu). Keys the postings use without a mapping go to Dict_SSL_Fehlende during the conversion.
        /// </summary>
        public void Get_SSL(Faktoren faktoren)
        {
            Dict_SSL = new SortedDictionary<string, string>();
            foreach (string zeile in Zeilen(Path.Combine(Programmordner, "Steuerschluessel.csv")).Skip(1))
            {
                string[] werte = zeile.Split(';');
                Dict_SSL[werte[0]] = werte[1];
            }
        }

        /// <summary>
        /// Booking circles: the redirection "alt;neu" of dtb_buchungskreise.csv in the import folder, where there is
        /// one. The import's own circles are in faktoren.Dict_Buchungskreise_Alt already.
        /// </summary>
        public void GetBuchungskreise(Faktoren faktoren, ParameterImport parameterImport, string pathImport)
        {
            string datei = Path.Combine(pathImport, "dtb_buchungskreise.csv");
            faktoren.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();
            parameterImport.Herkunft_Datei_Buchungskreis = File.Exists(datei) ? "Datei" : "GDPdU";

            foreach (string zeile in Zeilen(datei))
            {
                // The first line of an old circle counts; a line without a whole number as new circle is left out.
                string[] werte = (zeile + ";").Split(';');
                int neu;
                if (int.TryParse(werte[1], out neu) && !faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(werte[0]))
                {
                    faktoren.Dict_Buchungskreise_Umleitung.Add(werte[0], neu);
                }
            }
        }

        /// <summary>
        /// Cost centres (Kost1) and cost objects (Kost2) from dtb_controlling.csv in pathImport: a header, then lines
        /// "Kostenstelle alt;neu;Kostentraeger alt;neu", either pair may be empty.
        /// </summary>
        public void Get_Controlling_Umleitung(Faktoren faktoren, ParameterImport parameterImport, string pathImport)
        {
            Dict_Kost1 = new SortedDictionary<string, string>();
            Dict_Kost2 = new SortedDictionary<string, string>();

            foreach (string zeile in Zeilen(Path.Combine(pathImport, "dtb_controlling.csv")).Skip(1))
            {
                string[] werte = (zeile + ";;;").Split(';');
                if (werte[0] != string.Empty)
                {
                    Dict_Kost1[werte[0]] = werte[1];
                }
                if (werte[2] != string.Empty)
                {
                    Dict_Kost2[werte[2]] = werte[3];
                }
            }
        }

        /// <summary>
        /// Ledger account redirection "alt;neu": the chosen file when individual, else dtb_umleitung.csv in
        /// pathDatei. A line whose accounts are no numbers or longer than the old or new ledger length is not
        /// redirected but listed in list_Umleitung_Vorabpruefung.
        /// </summary>
        public void Get_KrUmleitung(ParameterImport parameterImport, int skrAlt, int skrNeu, int laengeAlt, int laengeNeu, string pathDatei, string umleitungsdatei, bool individual)
        {
            string datei = Path.Combine(pathDatei, individual ? umleitungsdatei : "dtb_umleitung.csv");
            dictKrUmleitung = new SortedDictionary<string, string>();
            list_Umleitung_Vorabpruefung.Clear();
            parameterImport.Herkunft_Datei_KrUmleitung = Path.GetFileName(datei);

            foreach (string zeile in Zeilen(datei))
            {
                string[] werte = (zeile + ";").Split(';');
                long konto;
                if (long.TryParse(werte[0], out konto) && long.TryParse(werte[1], out konto) && werte[0].Length <= laengeAlt && werte[1].Length <= laengeNeu)
                {
                    dictKrUmleitung[werte[0]] = werte[1];
                }
                else
                {
                    list_Umleitung_Vorabpruefung.Add(new KontoUmleitung { Konto_Alt = werte[0], Konto_Neu = werte[1] });
                }
            }
        }

        /// <summary>
        /// Accounts the conversion skips: one per line in dtb_skipkonten.csv in pathImport. The value counts the
        /// postings skipped on the account and starts at 0.
        /// </summary>
        public void Get_Skipkonten(ParameterImport parameterImport, int skr, int laengeSachkonten, int aufbereitung, string pathImport)
        {
            string datei = Path.Combine(pathImport, "dtb_skipkonten.csv");
            dictSkipkonten = new SortedDictionary<string, int>();
            foreach (string zeile in Zeilen(datei))
            {
                dictSkipkonten[zeile.Split(';')[0]] = 0;
            }
            if (File.Exists(datei))
            {
                parameterImport.Herkunft_Datei_Skipkonten = "Datei";
            }
        }

        static string Programmordner
        {
            get { return Path.GetDirectoryName(typeof(Kontenrahmen).Assembly.Location); }
        }

        /// <summary>
        /// The lines of a code page 1252 file without the empty ones; none when the file does not exist.
        /// </summary>
        static IEnumerable<string> Zeilen(string datei)
        {
            if (!File.Exists(datei))
            {
                return Enumerable.Empty<string>();
            }
            return File.ReadAllLines(datei, Encoding.GetEncoding(1252)).Where(zeile => zeile.Trim() != string.Empty);
        }
    }
}
