using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    /// <summary>
    /// The individual export of a licence customer ("individuelle Auswertung").
    /// </summary>
    public static class FactoryIndividual
    {
        /// <summary>
        /// Runs the individual export of licence p.LizenzKundenNummer for the client and year in f.
        /// The individual areas known here, the SEPA mandates of licence 5010264 and the staff of
        /// the year of licence 1721994, are written by Program.cs itself right after this call, so
        /// no licence has anything more to export here.
        /// </summary>
        public static void Get_Individual(Faktoren f, Parameter p, Steuerung s)
        {
        }
    }
}
