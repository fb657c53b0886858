using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    /// <summary>The accounting sample database (stubs/Addison) in the SQL Server stand-in that stubs/setup.sh started.</summary>
    static class Addison
    {
        public static string Server => (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "Server", null);

        public static Steuerung Verbunden()
        {
            Steuerung s = new Steuerung();
            s.DatenbankVerbinden(new Parameter { AddisonUser = "sa", AddisonPassword = "pw" });
            return s;
        }

        // Client and fiscal year as Program.cs sets them for the unattended run.
        public static Faktoren Jahr(int mandant, int jahr)
        {
            return new Faktoren { MandantNummer = mandant, JahrVon = new DateTime(jahr, 1, 1), JahrBis = new DateTime(jahr, 12, 31), PeriodeVon = 1, PeriodeBis = 14 };
        }

        public static List<T> Als<T>(this List<IDataItem> liste) => liste.Cast<T>().ToList();
    }

    public class StammdatenTests
    {
        [Fact]
        public void DatenbankVerbinden_liest_Mandanten_und_Pfade_und_Wirtschaftsjahre_neueste_zuerst()
        {
            Steuerung s = new Steuerung();
            Parameter p = new Parameter { AddisonUser = "sa", AddisonPassword = "pw" };
            p.listPfadangaben.AddRange(new[] { "0;/export/standard", "20;/export/zwanzig" });
            s.DatenbankVerbinden(p);

            Assert.Equal(new[] { "10 - Muster GmbH", "20 - Beispiel KG" }, s.ListMandantenauswahl);
            Assert.Equal(new[] { "10", "20" }, s.List_Mandanten_Automatik_Alle);
            Assert.Equal("/export/zwanzig", s.dictPfadangaben[20]);
            Assert.Single(s.dictPfadangaben);

            s.WirtschaftsJahreMandant(new Faktoren { MandantNummer = 20 });
            Assert.Equal(2, s.Liste_wirtschaftsjahreString.Count);
            // Parsed back as Program.cs does.
            string[] jahre = s.Liste_wirtschaftsjahreString[0].Split('-');
            Assert.Equal(new DateTime(2024, 1, 1), Convert.ToDateTime(jahre[0]));
            Assert.Equal(new DateTime(2024, 12, 31), Convert.ToDateTime(jahre[1]));
        }

        [Fact]
        public void DatenbankVerbinden_ohne_Anmeldung_laesst_die_Mandanten_leer()
        {
            string server = Addison.Server;
            try
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "Database", "Fehlt");
                Steuerung s = Addison.Verbunden();
                Assert.Empty(s.ListMandantenauswahl);
            }
            finally
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "Database", "Addison");
            }
        }

        [Fact]
        public void Stammdaten_des_Mandanten_mit_Semikolon_Ersatz_und_ohne_Freie_Felder()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2024);

            StammMandant mandant = s.GetMandantenstamm(f).Als<StammMandant>().Single();
            Assert.Equal("Muster GmbH", mandant.NAME);
            Assert.Equal(new DateTime(2024, 12, 31), s.Get_Wirtschaftsjahre(f).Als<Wirtschaftsjahre>().Single().WJ_ENDE);
            Assert.Equal(new long[] { 1200, 4200, 4210, 4240, 8400, 9000 }, s.GetSachkonten(f).Als<StammSachkonten>().Select(k => k.KONTONR));
            Assert.Equal(new[] { 1, 2 }, s.GetUnterkonten(f).Als<StammUnterkonten>().Select(u => u.UNTERKONTONR));
            Assert.Equal(2m, s.GetZahlungsKonditionen(f).Als<ZahlungsKonditionen>()[0].SKONTO_PROZENT);
            Assert.Equal(new long?[] { 1776, 1576 }, s.GetSteuerSchluessel(f).Als<SteuerSL>().Select(t => t.STEUERKONTO));
            Assert.Equal("Lieferant Gamma", s.GetKreditoren(f).Als<StammKreditoren>()[0].NAME);
            Assert.Equal("Kunde Epsilon", s.GetDebitoren(Addison.Jahr(20, 2024)).Als<StammDebitoren>().Single().NAME);

            StammDebitoren alpha = s.GetDebitoren(f).Als<StammDebitoren>()[0];
            Assert.Equal("Kunde Alpha; Filiale Nord", alpha.NAME);
            Assert.Equal("A-Kunde", alpha.FREIFELD1);

            f.ChkSemikolonStammdaten = true;
            f.ReplaceCharStammdaten = ",";
            f.Opt_FF_Yes = false;
            alpha = s.GetDebitoren(f).Als<StammDebitoren>()[0];
            Assert.Equal("Kunde Alpha, Filiale Nord", alpha.NAME);
            Assert.Null(alpha.FREIFELD1);
        }

        [Fact]
        public void Kostenrechnung_Personal_und_SEPA_Mandate()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2023);

            Assert.Equal(new[] { "K100", "K200" }, s.GetKostenstellen(f).Als<Kost1>().Select(k => k.NUMMER));
            Assert.Equal("Projekt Nord", s.GetKostentraeger(f).Als<Kost2>().Single().NAME);
            Assert.Equal(3, s.GetPersonalstamm(f).Count);
            Assert.Equal(new[] { "MREF-0001", "MREF-0002" }, s.getSEPAMandate(f).Als<SepaMandate>().Select(m => m.MANDATSREFERENZ));

            // Only the staff employed in the fiscal year.
            Assert.Equal(new[] { "Müller", "Schmidt" }, s.getPersonalstamm1721994(f, new Parameter()).Als<StammPersonal>().Select(p => p.NAME));
            Assert.Equal(new[] { "Müller", "Weber" }, s.getPersonalstamm1721994(Addison.Jahr(10, 2024), new Parameter()).Als<StammPersonal>().Select(p => p.NAME));
        }
    }
}
