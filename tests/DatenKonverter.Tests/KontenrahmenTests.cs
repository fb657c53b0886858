/*
 * Tests FormMain's account-range fields, four of its CSV lists and Faktoren's month count by
 * calling the window's handlers directly, without showing the form. Each test gets its own random
 * folder as the import path. Bestaetigt confirms the dialogs that an open or save handler raises,
 * filling in a file name first. A list read from one file and saved to another can then be
 * compared line by line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelroVo.Toolbox.Common.Parameter;
using Xunit;

namespace TelroVo.Toolbox.DatenKonverter.Tests
{
    public class KontenrahmenTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the constructor makes a separate folder
        /// each time.
        /// </summary>
        readonly string import = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public KontenrahmenTests()
        {
            // FormMain parses day-first dates ("01.01.yyyy").
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Directory.CreateDirectory(import);
        }

        static T Feld<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        FormMain Fenster()
        {
            FormMain form = new FormMain();
            Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = import;
            return form;
        }

        static void Klick(FormMain form, string handler)
        {
            // Handlers get a null sender and empty event arguments.
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static IEnumerable<Control> Alle(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Alle(c)));
        }

        // Confirms every dialog the handler opens; a file dialog gets datei in its file name box.
        static void Bestaetigt(string datei, FormMain form, string handler)
        {
            // The timer is disposed when the handler returns, so no confirmations leak into the
            // next call.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Unlike Dialoge, this keeps no record of forms: a dialog still open on a
                    // later tick is confirmed again.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The file-name box is the first ComboBox with DropDown style; a dialog
                        // without one is only confirmed.
                        ComboBox name = Alle(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name != null)
                        {
                            name.Text = datei;
                        }
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                // The timer starts first because this call does not return while a modal dialog is
                // open.
                Klick(form, handler);
            }
        }

        [Fact]
        public void Neuer_Kontenrahmen_und_Laengen_zeigen_die_Bereiche()
        {
            using (FormMain form = Fenster())
            {
                // Index 2 fills the ranges at their default lengths, for example 1370 and 69999.
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").SelectedIndex = 2;
                Assert.Equal("1370", Feld<TextEdit>(form, "textEdit_Skr_Verrechnung_Sachkonten").Text);
                Assert.Equal("69999", Feld<TextEdit>(form, "textEdit_Skr_Bis_Debitoren").Text);

                // Lengths 6 and 7 recompute every range. The lowest personal account becomes
                // 1000000 (seven digits) and the ledger ceiling becomes 999900 (six digits).
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Sachkonten").EditValue = 6;
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Personen").EditValue = 7;
                Assert.Equal("4", Feld<TextEdit>(form, "textEdit_Skr_Tdconv").Text);
                Assert.Equal("999900", Feld<TextEdit>(form, "textEdit_Skr_Bis_Sachkonten").Text);
                Assert.Equal("121000", Feld<TextEdit>(form, "textEdit_Skr_Verrechnung_Debitoren").Text);
                Assert.Equal("900900", Feld<TextEdit>(form, "textEdit_Skr_SV_Kreditoren").Text);
                Assert.Equal("1000000", Feld<TextEdit>(form, "textEdit_Skr_Von_Debitoren").Text);
                Assert.Equal("9999900", Feld<TextEdit>(form, "textEdit_Skr_Bis_Kreditoren").Text);
            }
        }

        [Fact]
        public void Alter_Kontenrahmen_ungleich_neuem_liest_die_Umleitung_des_Imports()
        {
            using (FormMain form = Fenster())
            {
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").SelectedIndex = 2;
                // The file is written before comboBoxEdit_Mandant_Skr_Alt changes, because that
                // change is what reads it; the line "1000;1800" becomes one pair in the grid.
                File.WriteAllLines(Path.Combine(import, "dtb_umleitung.csv"), new[] { "1000;1800" });
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").SelectedIndex = 1;

                Assert.Equal(new[] { new KeyValuePair<string, string>("1000", "1800") }, Feld<GridControl>(form, "gridControl_Skr_KrUmleitung").DataSource);
            }
        }

        [Fact]
        public void Kontenrahmenumleitung_Oeffnen_und_Speichern()
        {
            string eigene = Path.Combine(import, "eigene.csv");
            string gespeichert = Path.Combine(import, "dtb_umleitung.csv");
            File.WriteAllLines(eigene, new[] { "1000;1800", "8400;4400" });
            using (FormMain form = Fenster())
            {
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").SelectedIndex = 2;
                // Opens the custom file, then saves it as dtb_umleitung.csv in the import folder;
                // both rows must come back unchanged.
                Bestaetigt(eigene, form, "Ts_KrWechsel_Btn_Folder_Open_Click");
                Bestaetigt(gespeichert, form, "Ts_KrWechsel_Btn_Safe_Click");
            }
            Assert.Equal(File.ReadAllLines(eigene), File.ReadAllLines(gespeichert));
        }

        [Fact]
        public void Buchungskreise_Oeffnen_und_Speichern_uebergeht_falsche_Zeilen()
        {
            string datei = Path.Combine(import, "bukr.csv");
            string gespeichert = Path.Combine(import, "dtb_buchungskreise.csv");
            // Two valid rows, one row with a single column and one with an eleven-digit second
            // value; only the first two are written back.
            File.WriteAllLines(datei, new[] { "1;0", "2;2", "3", "4;99999999999" });
            using (FormMain form = Fenster())
            {
                Bestaetigt(datei, form, "Ts_BuKr_Btn_Folder_Open_Click");
                Bestaetigt(gespeichert, form, "Ts_BuKr_Btn_Safe_Click");
            }
            Assert.Equal(new[] { "1;0", "2;2" }, File.ReadAllLines(gespeichert));
        }

        [Fact]
        public void Controlling_Oeffnen_und_Speichern()
        {
            string datei = Path.Combine(import, "dtb_controlling.csv");
            // The copy goes into a new subfolder under the same name, so saving cannot overwrite
            // the file that was read.
            string gespeichert = Path.Combine(Directory.CreateDirectory(Path.Combine(import, "neu")).FullName, "dtb_controlling.csv");
            // Both the header row and the empty fields of "200;2000;;" must survive the round
            // trip.
            File.WriteAllLines(datei, new[] { "Kostenstelle_ALT;Kostenstelle_NEU;Kostentraeger_ALT;Kostentraeger_NEU", "100;1000;7;70", "200;2000;;" });
            using (FormMain form = Fenster())
            {
                Bestaetigt(datei, form, "Ts_Kost_Btn_Folder_Open_Click");
                Bestaetigt(gespeichert, form, "Ts_Kost_Btn_Save_Click");
            }
            Assert.Equal(File.ReadAllLines(datei), File.ReadAllLines(gespeichert));
        }

        [Fact]
        public void Skipkonten_Oeffnen_und_Speichern()
        {
            // Here the source sits in a subfolder, and the copy is saved as dtb_skipkonten.csv in
            // the import folder.
            string datei = Path.Combine(Directory.CreateDirectory(Path.Combine(import, "alt")).FullName, "dtb_skipkonten.csv");
            string gespeichert = Path.Combine(import, "dtb_skipkonten.csv");
            File.WriteAllLines(datei, new[] { "1590", "9000" });
            using (FormMain form = Fenster())
            {
                form.SkipKontenStandard = true;
                Bestaetigt(datei, form, "Ts_Skip_Btn_Folder_Open_Click");
                Bestaetigt(gespeichert, form, "Ts_Skip_Btn_Safe_Click");
            }
            Assert.Equal(File.ReadAllLines(datei), File.ReadAllLines(gespeichert));
        }

        [Fact]
        public void Ein_Rumpfwirtschaftsjahr_zaehlt_seine_Monate()
        {
            // July 2023 through March 2024: July to December are 6 months and January to March are
            // 3, together 9.
            Faktoren faktoren = new Faktoren { Wj_Beginn = "01.07.2023", Wj_Ende = "31.03.2024" };
            faktoren.MonateZaehlen();
            Assert.Equal(9, faktoren.Anzahl_Monate);
        }
    }
}
