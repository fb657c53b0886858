/*
 * Checks open and cleared receivable and payable items, read through a connected Steuerung,
 * against fixed sample bookings for client 10. Each test builds a Faktoren and then changes that
 * same object between queries, so later assertions depend on the settings left by earlier lines.
 */
using System;
using System.Linq;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class PostenTests
    {
        [Fact]
        public void Offene_Posten_am_Ende_des_Wirtschaftsjahres()
        {
            Steuerung s = Addison.Verbunden();

            // AR1002 was settled in 2024, so it was open at the end of 2023.
            OffenePostenDebitoren op = s.GetOffenePostenDebitoren(Addison.Jahr(10, 2023)).Als<OffenePostenDebitoren>().Single();
            // Boxed values compare with Equals, so the account number must be written as a long
            // and the amount as a decimal for the three fields to match in one assertion.
            Assert.Equal(new object[] { 10001L, "AR1002", 238m }, new object[] { op.KONTONR, op.BELEGNR, op.BETRAG });
            Assert.Equal("AR1003", s.GetOffenePostenDebitoren(Addison.Jahr(10, 2024)).Als<OffenePostenDebitoren>().Single().BELEGNR);
            // Payables carry the sign as stored, so a negative amount comes back here, not an
            // absolute value.
            Assert.Equal(-500m, s.GetOffenePostenKreditoren(Addison.Jahr(10, 2024)).Als<OffenePostenKreditoren>().Single().BETRAG);
        }

        [Fact]
        public void Ausgezifferte_Posten_im_Datumsbereich_aller_oder_der_gewaehlten_Konten()
        {
            Steuerung s = Addison.Verbunden();
            Faktoren f = Addison.Jahr(10, 2023);
            // The cleared-date window is set to the whole fiscal year, 1 Jan to 31 Dec 2023.
            f.AusgezifferteDatumVon = f.JahrVon;
            f.AusgezifferteDatumBis = f.JahrBis;
            f.OptAusgeziffertAlle = true;

            var posten = s.GetAusgeziffertePostenDebitoren(f).Als<AusgeziffertePostenDebitoren>();
            // The order is asserted, so the query must return the pair of offsetting amounts with
            // 1190 first.
            Assert.Equal(new[] { 1190m, -1190m }, posten.Select(p => p.BETRAG));
            Assert.Equal(new DateTime(2023, 2, 10), posten[0].AUSGEZIFFERT);
            Assert.Equal(2, s.GetAusgeziffertePostenKreditoren(f).Count);

            // Narrowing to receivable account 10001 alone finds nothing cleared inside 2023.
            f.OptAusgeziffertAlle = false;
            f.AusgezifferteDebitorenVon = 10001;
            f.AusgezifferteDebitorenBis = 10001;
            Assert.Empty(s.GetAusgeziffertePostenDebitoren(f));
            // The fiscal year stays 2023 and only the window end moves into 2024. That brings in
            // AR1002, which the first test shows open at the end of 2023, along with KZ1002.
            f.AusgezifferteDatumBis = new DateTime(2024, 3, 15, 17, 30, 0);
            Assert.Equal(new[] { "AR1002", "KZ1002" }, s.GetAusgeziffertePostenDebitoren(f).Als<AusgeziffertePostenDebitoren>().Select(p => p.BELEGNR));
        }
    }
}
