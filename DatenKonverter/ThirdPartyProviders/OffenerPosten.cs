/*
 * Holds one open item as a flat record: account numbers as long, the amount as decimal, and dates,
 * keys and texts as strings.
 */
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// An open item. Its members are the grid columns Init_GridControl_Op_Debitoren names.
    /// </summary>
    public class OffenerPosten
    {
        public string Abgelehnt { get; set; }
        /// <summary>
        /// AltKonto and KONTO are long here but strings in Personenkonto and Sachkonto, so matching
        /// items to those accounts needs a conversion.
        /// </summary>
        public long AltKonto { get; set; }
        /// <summary>
        /// Dates are plain text, so their format depends on whatever fills them.
        /// </summary>
        public string BELEGDATUM { get; set; }
        public string BELEGNR { get; set; }
        public string BELEGNR2 { get; set; }
        public string BUCHUNGSKREIS { get; set; }
        public string BUCHSTEUERSL { get; set; }
        public string BUCHUNGSSL { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string BUCHUNGSTEXT { get; set; }
        /// <summary>
        /// When unset, the amount is 0 rather than missing.
        /// </summary>
        public decimal BETRAG { get; set; }
        public string FaelligkeitsDatum { get; set; }
        public string KURZBEZ { get; set; }
        public long KONTO { get; set; }
        public string MahnDatum { get; set; }
        public string Mahnstufe { get; set; }
        public string MAHNSTATUS { get; set; }
        public string NETTODATUM { get; set; }
        public string OPSTEUERSL { get; set; }
        public string SKONTODATUM { get; set; }
        public string VALUTADATUM { get; set; }
        public string WAEHRUNGSID { get; set; }
        public string WKURS { get; set; }
    }
}
