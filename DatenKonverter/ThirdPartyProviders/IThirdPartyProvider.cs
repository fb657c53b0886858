/*
 * Fixes, per source system, which window options are shown, enabled and preset: feature switches,
 * an Enabled and a Checked flag for each data area, the processing choice and the prefix settings.
 * ThirdPartyProvider supplies the defaults, which provider classes override.
 */
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A recognised source system: its name and the defaults Set_Controls_Provider gives the window.
    /// </summary>
    public interface IThirdPartyProvider
    {
        string NameDerKlasse { get; }

        bool Steuerschluessel_Verwaltung { get; }
        bool Buchungskreisverwaltung { get; }
        bool Controlling_Verwaltung { get; }
        bool Dokumente_Aufbereiten { get; }
        bool skipKonten_Standard { get; }

        bool chk_Anlagenbuchhaltung_Enabled { get; }
        bool chk_Buchungen_Enabled { get; }
        bool chk_Debitoren_Enabled { get; }
        bool chk_Finanzbuchhaltung_Enabled { get; }
        bool chk_Kreditoren_Enabled { get; }
        bool chk_OpListen_Enabled { get; }
        bool chk_Sachkonten_Enabled { get; }
        bool chk_SaldenListen_Enabled { get; }

        bool chk_Anlagenbuchhaltung_Checked { get; }
        bool chk_Buchungen_Checked { get; }
        bool chk_Debitoren_Checked { get; }
        bool chk_Finanzbuchhaltung_Checked { get; }
        bool chk_Kreditoren_Checked { get; }
        bool chk_OpListen_Checked { get; }
        bool chk_Sachkonten_Checked { get; }
        bool chk_SaldenListen_Checked { get; }

        bool cbx_Aufbereitung_Enabled { get; }
        /// <summary>
        /// An index into the processing list rather than a flag; ThirdPartyProvider documents its
        /// values.
        /// </summary>
        int cbx_Aufbereitung { get; }

        bool Praefix_Freischalten { get; }
        bool Praefix_Chk_Voranstellen_Checked { get; }
        bool Praefix_Chk_Voranstellen_Enabled { get; }
        bool Praefix_Chk_Ersetzen_Checked { get; }
        bool Praefix_Chk_Ersetzen_Enabled { get; }
        /// <summary>
        /// Typed as object; ThirdPartyProvider returns the prefix as a string, and "0" when
        /// prefixes are not offered.
        /// </summary>
        object Praefix_Txt_Debitoren_Value { get; }
        object Praefix_Txt_Kreditoren_Value { get; }
    }
}
