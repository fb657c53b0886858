using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace TelroVo.Toolbox.DatenKonverter.Tests
{
    public class EinstellungenTests
    {
        static T Feld<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // The settings go to the Documents folder, which Mono takes from $HOME at start: tests/run.sh gives the
        // test run a fresh one.
        [Fact]
        public void Schliessen_speichert_die_Einstellungen_und_das_naechste_Fenster_liest_sie()
        {
            // FormMain parses day-first dates ("01.01.yyyy"), as on the German systems it is made for.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string pfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            string import = Path.Combine(Path.GetTempPath(), "Übernahme");
            string export = Path.Combine(Path.GetTempPath(), "Konvertierung");

            FormMain erstes = new FormMain();
            erstes.Show();
            Application.DoEvents();
            Feld<BarEditItem>(erstes, "bar_Txt_Path_Import").EditValue = import;
            Feld<BarEditItem>(erstes, "bar_Txt_Path_Export").EditValue = export;
            Feld<ComboBoxEdit>(erstes, "comboBoxEdit_Dokumente_Bewegen").SelectedIndex = 1;
            Feld<ComboBoxEdit>(erstes, "comboBoxEdit_Einstellungen_Pruefen").SelectedIndex = 1;
            // The booking-circle logic is only saved for a Datev client.
            Feld<TextEdit>(erstes, "textEdit_Mandant_Provider").EditValue = "datev";
            Feld<ToolStripComboBox>(erstes, "Ts_BuKr_Cbx_Logik").SelectedIndex = 1;
            erstes.Close();

            Assert.Equal(new[] { import, export }, File.ReadAllLines(Path.Combine(pfad, "pfadangabendatenkonverter.ini"), Encoding.GetEncoding(1252)));

            using (FormMain zweites = new FormMain())
            {
                Assert.Equal(import, Feld<BarEditItem>(zweites, "bar_Txt_Path_Import").EditValue);
                Assert.Equal(export, Feld<BarEditItem>(zweites, "bar_Txt_Path_Export").EditValue);
                Assert.Equal(1, Feld<ComboBoxEdit>(zweites, "comboBoxEdit_Dokumente_Bewegen").SelectedIndex);
                Assert.Equal(1, Feld<ComboBoxEdit>(zweites, "comboBoxEdit_Einstellungen_Pruefen").SelectedIndex);
                Assert.Equal(1, Feld<ToolStripComboBox>(zweites, "Ts_BuKr_Cbx_Logik").SelectedIndex);
            }
        }

        // The default fiscal year is parsed in its own day-first format, so the window opens under any culture.
        [Fact]
        public void Das_Fenster_oeffnet_auch_unter_einer_Kultur_mit_dem_Monat_zuerst()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (FormMain form = new FormMain())
                {
                    Assert.Equal(new DateTime(DateTime.Today.Year - 1, 12, 31), Feld<DateTimePicker>(form, "dTP_Jahr_Bis").Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            }
        }

        // With AKTE-SBS as the output the booking-circle logic starts reversed, whatever is stored for Datev.
        [Fact]
        public void Mit_AKTE_SBS_beginnt_die_Buchungskreislogik_umgekehrt()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string pfad = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox")).FullName;
            File.WriteAllLines(Path.Combine(pfad, "datenkonverter.ini"), new[] { "[Einstellungen 202303]", "0", "0", "0" });

            using (FormMain form = new FormMain("akte"))
            {
                Assert.Equal(1, Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Ausgabe_WK").SelectedIndex);
                Assert.Equal(1, Feld<ToolStripComboBox>(form, "Ts_BuKr_Cbx_Logik").SelectedIndex);
            }
        }
    }
}
