/*
 * Checks the account-sheet and balance-list queries of Steuerung against the sample bookings. Each
 * test gets a connected Steuerung and a Faktoren for a client and year from Addison, fetches rows
 * and turns them into typed records with Als. The same Faktoren is changed between calls, so each
 * later query runs with every setting made before it.
 */
using System.Linq;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class BuchungenTests
    {
        [Fact]
        public void Kontenblatt_Sachkonten_des_Jahres_und_im_Kontenbereich()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2023);

            var zeilen = s.GetKontenblattSachkonten(f).Als<KontenblattSachkonten>();
            // Rows come sorted by account number: 1200 three times, 4210 and 4240 once each, and
            // 8400 twice.
            Assert.Equal(new long[] { 1200, 1200, 1200, 4210, 4240, 8400, 8400 }, zeilen.Select(z => z.KONTONR));
            Assert.Equal(new[] { "KZ1001", "KZ2001", "AB2023" }, zeilen.Take(3).Select(z => z.BELEGNR));
            Assert.Equal(1190m, zeilen[0].SOLL);
            Assert.Equal("ABSCHLUSS", zeilen[2].HERKUNFT);
            // WJ_BEGINN carries the fiscal-year start held in the Faktoren.
            Assert.Equal(f.JahrVon, zeilen[0].WJ_BEGINN);

            // The single expected 4210 comes from these four settings together, because 4240 also
            // lies in the range 4000 to 4999 and is still left out.
            f.OptVonBisSachkonten = true;
            f.KontenblattVonSachkonten = 4000;
            f.KontenblattBisSachkonten = 4999;
            f.PeriodeBis = 12;
            Assert.Equal(new long[] { 4210 }, s.GetKontenblattSachkonten(f).Als<KontenblattSachkonten>().Select(z => z.KONTONR));
        }

        [Fact]
        public void Kontenblatt_mit_Kostaufteilung_Verdichtung_Buchungstext_und_ohne_BuchID()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2023);
            f.OptAufteilungKost1 = true;
            f.OptVerdichtExpandNein = true;

            // Rent (split 300/200 over K100/K200) and electricity are condensed into 4200.
            var raum = s.GetKontenblattSachkonten(f).Als<KontenblattSachkonten>().Where(z => z.KONTONR == 4200).ToList();
            // The two K100 rows stay separate, so condensing into 4200 does not add up postings
            // that share a KOST1.
            Assert.Equal(new[] { "K100", "K200", "K100" }, raum.Select(z => z.KOST1));
            Assert.Equal(new[] { 300m, 200m, 80m }, raum.Select(z => z.SOLL));
            Assert.Equal("Raumkosten", raum[0].NAME);

            // Both settings also stay in force for the creditor query below, which still yields
            // two rows.
            f.ChkSemikolonBuchungstext = true;
            f.Opt_BuchID_Yes = false;
            KontenblattDebitoren rechnung = s.GetKontenblattDebitoren(f).Als<KontenblattDebitoren>()[0];
            Assert.Equal("Rechnung Alpha Januar", rechnung.BUCHUNGSTEXT);
            Assert.Null(rechnung.BUCHID);
            Assert.Equal(2, s.GetKontenblattKreditoren(f).Count);
        }

        [Fact]
        public void Saldenliste_mit_Eroeffnung_Buchungskreisen_und_Skipkonten()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2024);

            var salden = s.GetSaldenSachkonten(f).Als<SaldenlisteSachkonten>();
            Assert.Equal(new long[] { 1200, 4210, 8400, 9000 }, salden.Select(z => z.KONTONR));
            // The numbers fit SALDO = EROEFFNUNG + SOLL - HABEN: 610 + 238 - 0 = 848.
            Assert.Equal(new[] { 610m, 238m, 0m, 848m }, new[] { salden[0].EROEFFNUNG, salden[0].SOLL, salden[0].HABEN, salden[0].SALDO });
            // Only 9000 is expected to drop out when the skip option is set.
            f.ChkSkipSaldenlisten = true;
            Assert.DoesNotContain(s.GetSaldenSachkonten(f).Als<SaldenlisteSachkonten>(), z => z.KONTONR == 9000);

            // The closing posting of 2023 is in booking circle 5.
            f = Addison.Jahr(10, 2023);
            // Without a booking-circle filter, 1200 shows a credit of 500 in 2023. With
            // BuKrSaldenliste set to 5, its balance is 610, the same value that opens 2024.
            Assert.Equal(500m, s.GetSaldenSachkonten(f).Als<SaldenlisteSachkonten>()[0].HABEN);
            f.BuKrSaldenliste = 5;
            Assert.Equal(610m, s.GetSaldenSachkonten(f).Als<SaldenlisteSachkonten>()[0].SALDO);

            Assert.Equal(new[] { 0m, 238m }, s.GetSaldenDebitoren(Addison.Jahr(10, 2023)).Als<SaldenlisteDebitoren>().Select(z => z.SALDO));
            // Creditor balances come out negative, and Single also requires that 2024 has exactly
            // one creditor row.
            Assert.Equal(-500m, s.GetSaldenKreditoren(Addison.Jahr(10, 2024)).Als<SaldenlisteKreditoren>().Single().SALDO);
        }
    }
}
