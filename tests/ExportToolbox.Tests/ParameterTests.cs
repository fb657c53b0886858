/*
 * Checks that Steuerung.Get_Parameter fills a Parameter from the three settings files in the
 * DesktopToolbox folder: the sectioned main ini, the client list and the path list. The test
 * writes all three files itself in code page 1252 and then compares single fields of the result.
 */
using System;
using System.IO;
using System.Text;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// Connection values in the ini are stored as Base64 of the text's bytes in
        /// Encoding.Default.
        /// </summary>
        static string Base64(string s) => Convert.ToBase64String(Encoding.Default.GetBytes(s));

        [Fact]
        public void Get_Parameter_liest_die_drei_Einstellungsdateien()
        {
            string pfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            Directory.CreateDirectory(pfad);
            // Code page 1252 is Windows-1252, and all three files are written in it.
            Encoding ansi = Encoding.GetEncoding(1252);
            // Layout of Form1.Speichern_Einstellungen (shortened to the keys checked here).
            File.WriteAllLines(Path.Combine(pfad, "exporttoolbox.ini"), new[] {
                "[Allgemein 2023_07]", "ExportCsv = False", "ExportTxt = True", "Encoding = 6",
                "chkSemikolonStammdaten = True", "SemiStammReplace = ,", "AusgeziffertDebitorenVon = 10000", "",
                "[Verbindungsdaten]", Base64("sa"), Base64("geheim"), Base64("127.0.0.1,1433"), Base64("Export"), "", Base64("pw"), "",
                "[Automatik]", "AutoKblattSach.Checked = True", "AutoWj1.Checked = True", "SQL_Delete_Yes.Checked = True",
                "FreieFelder_No.Checked = True", "Txt_AlterWjMax = 2015" }, ansi);
            // One client number per line.
            File.WriteAllLines(Path.Combine(pfad, "export_automatik_mandanten.ini"), new[] { "10", "20" }, ansi);
            // Each line holds client;path, and the line for client 0 carries the standard path.
            File.WriteAllLines(Path.Combine(pfad, "PfadangabenExportToolbox.ini"), new[] { "0;/export/standard", "20;/export/zwanzig" }, ansi);

            Parameter p = new Parameter();
            new Steuerung().Get_Parameter(p, "/zmis/default", "auto");

            Assert.True(p.OptExportTxt);
            Assert.False(p.OptExportCsv);
            Assert.Equal(6, p.FormatEncoding);
            Assert.True(p.OptSemiStammdatenJa);
            Assert.Equal(",", p.TxtSemiStammdatenReplace);
            Assert.Equal("10000", p.AusgeziffertDebitorVon);
            // The Verbindungsdaten lines are read in order, the blank one included. The blank line
            // becomes an empty AddisonUser, and the Base64 of pw becomes AddisonPassword.
            Assert.Equal(new[] { "sa", "geheim", "127.0.0.1,1433", "Export", "", "pw" },
                new[] { p.SqlUser, p.SqlPassword, p.SqlServer, p.SqlDatenbank, p.AddisonUser, p.AddisonPassword });
            Assert.True(p.AutoChkKblattSachkonten && p.AutoWj1 && p.SQL_Table_Clear_Yes && p.Opt_FF_No);
            // Options that the file does not set stay false.
            Assert.False(p.AutoWj0 || p.Opt_FF_Yes);
            Assert.Equal(2015, p.AlterWjMax);
            Assert.Equal(new[] { "10", "20" }, p.listAutomatikMandanten);
            Assert.Equal("/export/standard", p.PathExportStandard);
            // Both path lines, including the one for client 0, stay in listPfadangaben.
            Assert.Equal(2, p.listPfadangaben.Count);
        }
    }
}
