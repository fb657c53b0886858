namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A general ledger account. Its members are the grid columns Init_GridControl_Sachkonten names.
    /// </summary>
    public class Sachkonto
    {
        public string Abgelehnt { get; set; }
        public string AltKonto { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string KONTO { get; set; }
        public string KURZBEZ { get; set; }
        public string BEZEICHNUNG { get; set; }
        public string MANDANT { get; set; }
        public string SATZART { get; set; }
        public string TypKonto { get; set; }
        public string WAEHRUNGKONTO { get; set; }
        public string WID_KONTO { get; set; }
    }
}
