/*
 * Holds one client's master data as a flat record in which every member but Result is text,
 * including years, lengths, dates and numbers. Nothing here converts or checks these values, so
 * callers must parse them where they need numbers or dates.
 */
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// One client's master data; FormMain reads the first of ListeStammMandanten. Its members are the grid columns Init_GridControl_Mandant names.
    /// </summary>
    public class Mandant
    {
        public string Art_Laenge_Sachkonten { get; set; }
        public string Art_Laenge_Debitoren { get; set; }
        public string Art_Laenge_Kreditoren { get; set; }
        public string Art_Laenge_Personenkonten { get; set; }
        public string Anrede { get; set; }
        public string Beraternummer { get; set; }
        public string EuLand { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string FinanzamtNummer { get; set; }
        public string Gegenstand { get; set; }
        public string Hauswaehrung { get; set; }
        public string Jahr { get; set; }
        public string Kurzbezeichnung { get; set; }
        public string LaengeSachkonten { get; set; }
        public string LaengePersonenkonten { get; set; }
        /// <summary>
        /// The minimum and maximum length of each account class are separate strings, and nothing
        /// here keeps the minimum below the maximum.
        /// </summary>
        public string Laenge_Debitoren_Min { get; set; }
        public string Laenge_Debitoren_Max { get; set; }
        public string Laenge_Kreditoren_Min { get; set; }
        public string Laenge_Kreditoren_Max { get; set; }
        public string Mandantennummer { get; set; }
        /// <summary>
        /// Sits beside Mandantennummer, so the old and the new client number are held apart.
        /// </summary>
        public string Mandant_Nummer_Neu { get; set; }
        public string Mobiltelefon { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Name4 { get; set; }
        public string PathOriginalFibu { get; set; }
        public string Plz { get; set; }
        public string Postfach { get; set; }
        public string PlzPostfach { get; set; }
        public string Provider { get; set; }
        /// <summary>
        /// The only bool; if rows are read through GdpduTabelle.Lesen it stays false, since that
        /// reader fills only string, DateTime, long and decimal properties.
        /// </summary>
        public bool Result { get; set; }
        public string SKR { get; set; }
        public string SteuerNummer { get; set; }
        public string Telefon1 { get; set; }
        public string Unternehmensform { get; set; }
        public string Url { get; set; }
        public string UstID { get; set; }
        public string VersteuerungsArt { get; set; }
        public string VersteuerungsZeitraum { get; set; }
        public string WjId { get; set; }
        /// <summary>
        /// The fiscal year start and end exist twice, split into day, month and year and as whole
        /// values in WjBeginn and WjEnde, and nothing here keeps the two forms in step.
        /// </summary>
        public string WjBeginnTag { get; set; }
        public string WjBeginnMonat { get; set; }
        public string WjBeginnJahr { get; set; }
        public string WjEndeTag { get; set; }
        public string WjEndeMonat { get; set; }
        public string WjEndeJahr { get; set; }
        public string WjBeginn { get; set; }
        public string WjEnde { get; set; }
        public string Strasse { get; set; }
        public string Ort { get; set; }
        public string SkrArt { get; set; }
        public string GdpduVersion { get; set; }
    }
}
