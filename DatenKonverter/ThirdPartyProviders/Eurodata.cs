namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// eurodata: delivers its client master like DATEV and Agenda, the rest as an unknown system; debtors and
    /// creditors numbered apart, so no prefix.
    /// </summary>
    public class Eurodata : ThirdPartyProvider
    {
        public override bool Praefix_Freischalten { get { return false; } }
    }
}
