using System;
using System.Collections.Generic;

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

        // SearchSkr, Get_Skr_Alt and Get_Skr_Neu already run while the window opens, when the SKR lists get their
        // first entry. The charts are not read yet: the index stays as passed and every range and factor stays 0.
        public int SearchSkr(int iSkr, string skr)
        {
            return iSkr;
        }

        public void Get_Skr_Alt(ParameterImport parameterImport, int iSkr, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
        }

        public void Get_Skr_Neu(ParameterImport parameterImport, int iSkr, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
        }

        public void Get_SSL(Faktoren faktoren)
        {
            throw new NotImplementedException();
        }

        public void GetBuchungskreise(Faktoren faktoren, ParameterImport parameterImport, string pathImport)
        {
            throw new NotImplementedException();
        }

        public void Get_Controlling_Umleitung(Faktoren faktoren, ParameterImport parameterImport, string pathImport)
        {
            throw new NotImplementedException();
        }

        public void Get_KrUmleitung(ParameterImport parameterImport, int skrAlt, int skrNeu, int laengeAlt, int laengeNeu, string pathDatei, string umleitungsdatei, bool individual)
        {
            throw new NotImplementedException();
        }

        public void Get_Skipkonten(ParameterImport parameterImport, int skr, int laengeSachkonten, int aufbereitung, string pathImport)
        {
            throw new NotImplementedException();
        }
    }
}
