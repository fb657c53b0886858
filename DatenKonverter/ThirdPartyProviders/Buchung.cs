/*
 * Holds one posting as a flat record of settable properties with no logic. It carries accounts,
 * date parts, keys, text, amount, document numbers and link, cost centres, sub-accounts, currency
 * and five free fields. Only BETRAG and BELEGDATUM are typed, so every account number stays a
 * string and keeps its leading zeros.
 */
using System;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A posting. Its members are the grid columns Init_GridControl_Buchungen names.
    /// </summary>
    public class Buchung
    {
        public string AltKonto { get; set; }
        public string AltGegenkonto { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string BUCHUNGSKREIS { get; set; }
        public string BUCHUNGSSL { get; set; }
        public string BUCHSTEUERSL { get; set; }
        public string BUCHUNGSTEXT { get; set; }
        /// <summary>
        /// A decimal keeps amounts exact in base ten, so cents do not drift when amounts are
        /// summed.
        /// </summary>
        public decimal BETRAG { get; set; }
        public DateTime BELEGDATUM { get; set; }
        /// <summary>
        /// The five free fields; Faktoren.FreieFelderWerte sets their captions per provider as Ff1
        /// to Ff5.
        /// </summary>
        public string BU_FREIESFELD1 { get; set; }
        public string BU_FREIESFELD2 { get; set; }
        public string BU_FREIESFELD3 { get; set; }
        public string BU_FREIESFELD4 { get; set; }
        public string BU_FREIESFELD5 { get; set; }
        public string BELEGNR { get; set; }
        public string BELEGNR2 { get; set; }
        public string BELEGLINK { get; set; }
        public string GEGENKONTO { get; set; }
        public string GKOST1 { get; set; }
        public string GKOST2 { get; set; }
        public string KaldenderJahrJahr { get; set; }
        public string KaldenderJahrMonat { get; set; }
        public string KONTO { get; set; }
        public string KOST1 { get; set; }
        public string KOST2 { get; set; }
        public string UKONTO_KONTO { get; set; }
        public string UKONTO_GKONTO { get; set; }
        public string WAEHRUNGSID { get; set; }
        public string WKURS { get; set; }
        public string WjMonat { get; set; }
    }
}
