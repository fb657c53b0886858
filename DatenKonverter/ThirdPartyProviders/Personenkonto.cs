/*
 * Holds one debtor or creditor account as a flat record of strings only, account numbers included.
 * Leading zeros therefore survive, but ordering by KONTO is textual: "10010" sorts before "9000".
 */
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A debtor or creditor account. Its members are the grid columns Init_GridControl_Debitoren names.
    /// </summary>
    public class Personenkonto
    {
        public string Abgelehnt { get; set; }
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string KURZBEZ { get; set; }
        public string VERDICHTKONTO { get; set; }
        public string STRASSE { get; set; }
        public string PLZ { get; set; }
        public string ORT { get; set; }
        public string LAND { get; set; }
        public string PLZPOSTFACH { get; set; }
        public string POSTFACH { get; set; }
        public string ANREDE { get; set; }
        public string BRANCHE { get; set; }
        public string STEUERNUMMER { get; set; }
        public string USTID { get; set; }
        public string TELEFON1 { get; set; }
        public string TELEFON2 { get; set; }
        public string TELEFAX { get; set; }
        public string MOBIL { get; set; }
        public string EMAIL { get; set; }
        public string WEBADRESSE { get; set; }
        public string KUNDENNUMMER { get; set; }
        /// <summary>
        /// Holds up to three bank connections, each a numbered set of BLZ, account, IBAN and SWIFT;
        /// a fourth would need new members.
        /// </summary>
        public string BLZ1 { get; set; }
        public string BANKKONTO1 { get; set; }
        public string IBAN1 { get; set; }
        public string SWIFT1 { get; set; }
        public string BLZ2 { get; set; }
        public string BANKKONTO2 { get; set; }
        public string IBAN2 { get; set; }
        public string SWIFT2 { get; set; }
        public string BLZ3 { get; set; }
        public string BANKKONTO3 { get; set; }
        public string IBAN3 { get; set; }
        public string SWIFT3 { get; set; }
        /// <summary>
        /// A plain string with no link to a Mandant object.
        /// </summary>
        public string MANDANT { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
    }
}
