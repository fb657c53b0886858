namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// Agenda: tax keys and booking circles (taken over one to one); debtors and creditors numbered apart, so
    /// no prefix.
    /// </summary>
    public class Agenda : ThirdPartyProvider
    {
        public override bool Steuerschluessel_Verwaltung { get { return true; } }
        public override bool Buchungskreisverwaltung { get { return true; } }
        public override bool Praefix_Freischalten { get { return false; } }
    }
}
