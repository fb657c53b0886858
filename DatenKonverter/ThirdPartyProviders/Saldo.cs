/*
 * Holds one account's balances as a flat record: opening, year and per-period debit and credit
 * values as decimal, the account numbers as long, and a fixed member for each of periods 01 to 15.
 */
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// An account's balances, opening and per period. Its members are the grid columns Init_GridControl_Saldenliste_Sachkonten names.
    /// </summary>
    public class Saldo
    {
        public string BuKr { get; set; }
        public long AltKonto { get; set; }
        public string BEZEICHNUNG { get; set; }
        /// <summary>
        /// If read through GdpduTabelle.Lesen, a decimal column drops its grouping symbol and takes
        /// a point for its decimal symbol: with the defaults, "1.234,56" becomes 1234.56, and text
        /// that does not parse leaves 0.
        /// </summary>
        public decimal EbSoll { get; set; }
        public decimal EbHaben { get; set; }
        public decimal EbSaldo { get; set; }
        public decimal EndSaldo { get; set; }
        public decimal JvkzSoll { get; set; }
        public decimal JvkZHaben { get; set; }
        public decimal JahrBewegung { get; set; }
        public decimal Haben01 { get; set; }
        public decimal Haben02 { get; set; }
        public decimal Haben03 { get; set; }
        public decimal Haben04 { get; set; }
        public decimal Haben05 { get; set; }
        public decimal Haben06 { get; set; }
        public decimal Haben07 { get; set; }
        public decimal Haben08 { get; set; }
        public decimal Haben09 { get; set; }
        public decimal Haben10 { get; set; }
        public decimal Haben11 { get; set; }
        public decimal Haben12 { get; set; }
        public decimal Haben13 { get; set; }
        public decimal Haben14 { get; set; }
        public decimal Haben15 { get; set; }
        /// <summary>
        /// Through that reader, a long takes the parsed decimal cut toward zero, so "4400,9" gives
        /// 4400.
        /// </summary>
        public long KONTO { get; set; }
        public decimal SaldoJahrSoll { get; set; }
        public decimal SaldoJahrHaben { get; set; }
        /// <summary>
        /// Periods are separate members rather than an array, so a sum over the year must name
        /// Soll01 to Soll15 and Haben01 to Haben15 one by one.
        /// </summary>
        public decimal Soll01 { get; set; }
        public decimal Soll02 { get; set; }
        public decimal Soll03 { get; set; }
        public decimal Soll04 { get; set; }
        public decimal Soll05 { get; set; }
        public decimal Soll06 { get; set; }
        public decimal Soll07 { get; set; }
        public decimal Soll08 { get; set; }
        public decimal Soll09 { get; set; }
        public decimal Soll10 { get; set; }
        public decimal Soll11 { get; set; }
        public decimal Soll12 { get; set; }
        public decimal Soll13 { get; set; }
        public decimal Soll14 { get; set; }
        public decimal Soll15 { get; set; }
    }
}
