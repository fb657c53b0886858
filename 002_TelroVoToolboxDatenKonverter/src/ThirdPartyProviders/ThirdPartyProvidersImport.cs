using System;
using System.Collections.Generic;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Reads a GDPdU export of another provider into the lists the grids show and writes the converted files.
    /// </summary>
    public class ThirdPartyProvidersImport
    {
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

        public IThirdPartyProvider FindThirdPartyProvider(string name, string pathImport, Faktoren faktoren)
        {
            throw new NotImplementedException();
        }

        public void Ordnerauslesen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            throw new NotImplementedException();
        }

        public void DateienErstellen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            throw new NotImplementedException();
        }
    }
}
