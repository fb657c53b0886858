using System;

namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    // One class per export area, named like the export table it fills (DtbSqlServer) and the file
    // it is written to (Standard). Their public fields are the columns, in this order. Areas with the
    // same columns share a base class.

    /// <summary>Client master data.</summary>
    public class StammMandant : IDataItem
    {
        public int MANDANTNR;
        public string NAME, STRASSE, PLZ, ORT, USTIDNR, STEUERNR;
    }

    /// <summary>A fiscal year of the client.</summary>
    public class Wirtschaftsjahre : IDataItem
    {
        public int MANDANTNR;
        public DateTime WJ_BEGINN, WJ_ENDE;
    }

    /// <summary>Debtor or creditor master data.</summary>
    public abstract class Personenkonto : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public string NAME, STRASSE, PLZ, ORT;
        public int? ZAHLUNGSKOND;
        public string FREIFELD1, FREIFELD2;
    }

    public class StammDebitoren : Personenkonto { }

    public class StammKreditoren : Personenkonto { }

    /// <summary>Ledger account master data.</summary>
    public class StammSachkonten : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public string NAME;
        public long? VERDICHTUNG;
        public int SKIPKONTO;
        public string FREIFELD1, FREIFELD2;
    }

    /// <summary>Sub-account of a ledger account.</summary>
    public class StammUnterkonten : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public int UNTERKONTONR;
        public string NAME;
    }

    public class ZahlungsKonditionen : IDataItem
    {
        public int MANDANTNR, NUMMER;
        public string NAME;
        public int TAGE_NETTO, TAGE_SKONTO;
        public decimal SKONTO_PROZENT;
    }

    /// <summary>Tax key.</summary>
    public class SteuerSL : IDataItem
    {
        public int MANDANTNR, SCHLUESSEL;
        public string NAME;
        public decimal STEUERSATZ;
        public long? STEUERKONTO;
    }

    /// <summary>
    /// A posting line of an account sheet. ABGESTIMMT and HERKUNFT came last (layouts 2023_09 and
    /// 2024_01), Program.Dbo_Update tells the layout of an export database by them.
    /// </summary>
    public abstract class Kontenblatt : IDataItem
    {
        public int MANDANTNR;
        public DateTime WJ_BEGINN;
        public long KONTONR;
        public string NAME;
        public long? BUCHID;
        public DateTime BELEGDATUM;
        public int PERIODE;
        public string BELEGNR;
        public long? GEGENKONTO;
        public string BUCHUNGSTEXT;
        public decimal SOLL, HABEN;
        public int? STEUERSCHLUESSEL;
        public string KOST1, KOST2;
        public int ABGESTIMMT;
        public string HERKUNFT;
    }

    public class KontenblattDebitoren : Kontenblatt { }

    public class KontenblattKreditoren : Kontenblatt { }

    public class KontenblattSachkonten : Kontenblatt { }

    /// <summary>A line of a balance list: opening balance, debits and credits of the periods, balance.</summary>
    public abstract class Saldenliste : IDataItem
    {
        public int MANDANTNR;
        public DateTime WJ_BEGINN;
        public long KONTONR;
        public string NAME;
        public decimal EROEFFNUNG, SOLL, HABEN, SALDO;
    }

    public class SaldenlisteDebitoren : Saldenliste { }

    public class SaldenlisteKreditoren : Saldenliste { }

    public class SaldenlisteSachkonten : Saldenliste { }

    /// <summary>An item of a debtor or creditor that was open at the end of the fiscal year.</summary>
    public abstract class OffenePosten : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public string NAME, BELEGNR;
        public DateTime BELEGDATUM;
        public DateTime? FAELLIG;
        public decimal BETRAG;
        public string BUCHUNGSTEXT;
    }

    public class OffenePostenDebitoren : OffenePosten { }

    public class OffenePostenKreditoren : OffenePosten { }

    /// <summary>A settled item of a debtor or creditor, with the day it was settled.</summary>
    public abstract class AusgeziffertePosten : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public string NAME, BELEGNR;
        public DateTime BELEGDATUM;
        public DateTime? FAELLIG;
        public decimal BETRAG;
        public string BUCHUNGSTEXT;
        public DateTime AUSGEZIFFERT;
    }

    public class AusgeziffertePostenDebitoren : AusgeziffertePosten { }

    public class AusgeziffertePostenKreditoren : AusgeziffertePosten { }

    /// <summary>Cost centre (Kost1) or cost unit (Kost2).</summary>
    public abstract class Kostobjekt : IDataItem
    {
        public int MANDANTNR;
        public string NUMMER, NAME;
    }

    public class Kost1 : Kostobjekt { }

    public class Kost2 : Kostobjekt { }

    /// <summary>Staff master data.</summary>
    public class StammPersonal : IDataItem
    {
        public int MANDANTNR, PERSONALNR;
        public string NAME, VORNAME, STRASSE, PLZ, ORT;
        public DateTime EINTRITT;
        public DateTime? AUSTRITT;
        public string KOSTENSTELLE;
    }

    /// <summary>Staff employed in the fiscal year (licence 1721994).</summary>
    public class Personalstamm1721994 : StammPersonal { }

    /// <summary>SEPA direct-debit mandate of a debtor (licence 5010264).</summary>
    public class SepaMandate : IDataItem
    {
        public int MANDANTNR;
        public long KONTONR;
        public string MANDATSREFERENZ;
        public DateTime UNTERSCHRIFT;
        public string IBAN, BIC, ART;
    }
}
