namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// DATEV: tax keys, booking circles, cost centres (KOST1/KOST2) and linked documents; the standard skip
    /// accounts of its charts; postings with tax keys ("Buchung StSl"); debtors and creditors already numbered
    /// apart, so no prefix.
    /// </summary>
    public class Datev : ThirdPartyProvider
    {
        public override bool Steuerschluessel_Verwaltung { get { return true; } }
        public override bool Buchungskreisverwaltung { get { return true; } }
        public override bool Controlling_Verwaltung { get { return true; } }
        public override bool Dokumente_Aufbereiten { get { return true; } }
        public override bool skipKonten_Standard { get { return true; } }
        public override int cbx_Aufbereitung { get { return 2; } }
        public override bool Praefix_Freischalten { get { return false; } }
    }
}
