namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A sub-account. Its members are the grid columns Init_GridControl_Unterkonten names.
    /// </summary>
    public class Unterkonto
    {
        public string BUCHUNGSDATUMTAG { get; set; }
        public string UKTO_KONTONR { get; set; }
        public string UKTO_KONTOBEZEICHNUNG { get; set; }
        public string MANDANT { get; set; }
        public string SATZARTUKTO { get; set; }
    }
}
