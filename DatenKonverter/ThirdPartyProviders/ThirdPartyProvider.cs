namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// What a source system supports, as Set_Controls_Provider applies it to the window. These are the
    /// defaults, which fit an unknown system: the whole bookkeeping without fixed assets (no provider's asset
    /// tables are read), no tax keys, booking circles, cost centres or documents of its own, no standard skip
    /// accounts, and the personal account prefix offered ("1" debtors, "7" creditors) because a foreign
    /// numbering may let debtors and creditors overlap. Each provider class overrides what it supports.
    /// </summary>
    public abstract class ThirdPartyProvider : IThirdPartyProvider
    {
        public string NameDerKlasse { get { return GetType().FullName; } }

        public virtual bool Steuerschluessel_Verwaltung { get { return false; } }
        public virtual bool Buchungskreisverwaltung { get { return false; } }
        public virtual bool Controlling_Verwaltung { get { return false; } }
        public virtual bool Dokumente_Aufbereiten { get { return false; } }
        public virtual bool skipKonten_Standard { get { return false; } }

        public bool chk_Anlagenbuchhaltung_Enabled { get { return false; } }
        public bool chk_Buchungen_Enabled { get { return true; } }
        public bool chk_Debitoren_Enabled { get { return true; } }
        public bool chk_Finanzbuchhaltung_Enabled { get { return true; } }
        public bool chk_Kreditoren_Enabled { get { return true; } }
        public bool chk_OpListen_Enabled { get { return true; } }
        public bool chk_Sachkonten_Enabled { get { return true; } }
        public bool chk_SaldenListen_Enabled { get { return true; } }

        public bool chk_Anlagenbuchhaltung_Checked { get { return false; } }
        public bool chk_Buchungen_Checked { get { return true; } }
        public bool chk_Debitoren_Checked { get { return true; } }
        public bool chk_Finanzbuchhaltung_Checked { get { return true; } }
        public bool chk_Kreditoren_Checked { get { return true; } }
        public bool chk_OpListen_Checked { get { return true; } }
        public bool chk_Sachkonten_Checked { get { return true; } }
        public bool chk_SaldenListen_Checked { get { return true; } }

        public bool cbx_Aufbereitung_Enabled { get { return true; } }

        /// <summary>
        /// Index into the processing list: 0 "Buchung BSl 4", 1 "Verrechnung", 2 "Buchung StSl".
        /// </summary>
        public virtual int cbx_Aufbereitung { get { return 0; } }

        public virtual bool Praefix_Freischalten { get { return true; } }
        public bool Praefix_Chk_Voranstellen_Checked { get { return false; } }
        public bool Praefix_Chk_Voranstellen_Enabled { get { return Praefix_Freischalten; } }
        public bool Praefix_Chk_Ersetzen_Checked { get { return false; } }
        public bool Praefix_Chk_Ersetzen_Enabled { get { return Praefix_Freischalten; } }
        public object Praefix_Txt_Debitoren_Value { get { return Praefix_Freischalten ? "1" : "0"; } }
        public object Praefix_Txt_Kreditoren_Value { get { return Praefix_Freischalten ? "7" : "0"; } }
    }
}
