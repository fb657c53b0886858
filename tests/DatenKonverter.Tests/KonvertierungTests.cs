/*
 * Runs the full conversion on imported samples and reads back the files and statistics it
 * produces. Importieren opens the form, sets the export path and the save mode, sets two further
 * choices to index 0, and imports a fresh sample copy. Each test then adjusts settings and invokes
 * the convert handler while Dialoge is active. Zeile reads a written file as code page 1252 and
 * finds a row by one cell, so assertions can address columns by header name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Xunit;

namespace TelroVo.Toolbox.DatenKonverter.Tests
{
    public class KonvertierungTests
    {
        // The row of a written file whose column spalte holds wert, by the header's column names.
        static Dictionary<string, string> Zeile(string datei, string spalte, string wert)
        {
            string[] zeilen = File.ReadAllLines(datei, Encoding.GetEncoding(1252));
            string[] kopf = zeilen[0].Split(';');
            // Zip pairs fields with header names, so a short row yields fewer keys; First throws
            // if no row matches, which fails the test.
            return zeilen.Skip(1).Select(z => kopf.Zip(z.Split(';'), (k, v) => new { k, v }).ToDictionary(x => x.k, x => x.v)).First(z => z[spalte] == wert);
        }

        static FormMain Importieren(string provider, string export, int speichern)
        {
            FormMain form = Fenster.Oeffnen();
            Fenster.Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue = export;
            // Mode 0 writes the files on conversion, and mode 1 writes them only when
            // bar_Btn_Safe_ItemClick runs, as the tests below show.
            Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Speichern").SelectedIndex = speichern;
            Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Pruefen").SelectedIndex = 0;
            Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Dokumente_Bewegen").SelectedIndex = 0;
            Fenster.Importieren(form, Fenster.Beispiel(provider));
            return form;
        }

        // Ledger accounts from 4 to 6 digits, personal accounts from 5 to 8.
        [Fact]
        public void Konvertieren_speichert_automatisch_die_umgerechneten_Konten_und_zaehlt_sie()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new Dialoge())
            using (FormMain form = Importieren("Datev", export, 0))
            {
                // Indexes 2 and 3 give the lengths 6 and 8 named above: "1200" becomes "120000"
                // and "10000" becomes "10000000", with zeros appended.
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Sachkonten").SelectedIndex = 2;
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Personen").SelectedIndex = 3;
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);

                // 10001 is the sample's client number, and the last folder is the fiscal-year
                // start 01.01.2023 without dots.
                string ordner = Path.Combine(export, "12345", "10001", "Fibu", "01012023");
                Assert.Equal("120000", Zeile(Path.Combine(ordner, "Sachkonten.csv"), "AltKonto", "1200")["KONTO"]);
                Assert.Equal("10000000", Zeile(Path.Combine(ordner, "Debitoren.csv"), "AltKonto", "10000")["KONTO"]);
                // Both account columns of posting KA1 are converted to six digits.
                Dictionary<string, string> buchung = Zeile(Path.Combine(ordner, "Buchungen.csv"), "BELEGNR", "KA1");
                Assert.Equal("100000", buchung["KONTO"]);
                Assert.Equal("120000", buchung["GEGENKONTO"]);
                // A document is copied into the SBA subfolder.
                Assert.True(File.Exists(Path.Combine(ordner, "SBA", "RE1001.pdf")));

                // Three postings in the fiscal year, one after it.
                Assert.Equal("3", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Buchungen_Anzahl").Text);
                Assert.Equal("1", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Buchungen_Periode").Text);
                Assert.Equal("4", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Stamm_Sachkonten").Text);
                Assert.Equal("1", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Belege_Original").Text);

                // Circles 0, 1 and 2 delivered; dtb_buchungskreise.csv merges 1 into 0.
                Assert.Equal("3", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Stamm_BuKr_Alt").Text);
                Assert.Equal("2", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Stamm_BuKr_Neu").Text);

                // soll and quartal.
                Dictionary<string, string> mandant = Zeile(Path.Combine(ordner, "Mandant.csv"), "Mandantennummer", "10001");
                Assert.Equal("2", mandant["VersteuerungsArt"]);
                Assert.Equal("1", mandant["VersteuerungsZeitraum"]);
            }
        }

        // Back from AKTE-SBS to ADDISON, a Datev client's booking circles are redirected again (1 into 0).
        [Fact]
        public void Zurueck_zu_ADDISON_leitet_die_Buchungskreise_wieder_um()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new Dialoge())
            using (FormMain form = Importieren("Datev", export, 0))
            {
                // Both steps are needed: this test covers the switch to index 1 and back to 0,
                // after which the booking-circle page shows again and the merge still counts 2.
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Ausgabe_WK").SelectedIndex = 1;
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Ausgabe_WK").SelectedIndex = 0;
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);

                Assert.True(Fenster.Feld<DevExpress.XtraTab.XtraTabPage>(form, "Tp_Kontenrahmen_BuKr").PageVisible);
                Assert.Equal("2", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Stamm_BuKr_Neu").Text);
            }
        }

        // "Voranstellen" makes the new personal accounts 6 long, the old ones are set to 6 too: the number stays behind the prefix.
        [Fact]
        public void Praefix_voranstellen_bei_gleicher_Laenge_behaelt_die_Nummer()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new Dialoge())
            using (FormMain form = Importieren("Andere", export, 0))
            {
                Fenster.Feld<CheckEdit>(form, "checkEdit_Personen_Voranstellen").Checked = true;
                // Set after the check box; the expected "110000" is the prefix 1 in front of the
                // unchanged 10000.
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Personen").SelectedIndex = 1;
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);

                // This provider's files lie directly under client number 300 and the fiscal-year
                // start, without the Fibu level.
                Assert.Equal("110000", Zeile(Path.Combine(export, "300", "01012023", "Debitoren.csv"), "AltKonto", "10000")["KONTO"]);
            }
        }

        // "Aufteilen": a posting file per month of the fiscal year with postings (two in January, one in February).
        [Fact]
        public void Dateien_monatlich_aufteilen_schreibt_die_Buchungen_je_Monat()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new Dialoge())
            using (FormMain form = Importieren("Datev", export, 0))
            {
                // Index 0 turns the monthly split on.
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Dateien_Monatlich").SelectedIndex = 0;
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);

                string ordner = Path.Combine(export, "12345", "10001", "Fibu", "01012023");
                // Sorted by name, so the January file comes first.
                string[] dateien = Directory.GetFiles(ordner, "Buchungen*").OrderBy(d => d).ToArray();
                Assert.Equal(new[] { "Buchungen_01.csv", "Buchungen_02.csv" }, dateien.Select(Path.GetFileName));
                // Line counts include the header: 2 + 1 in January and 1 + 1 in February.
                Assert.Equal(new[] { 3, 2 }, dateien.Select(d => File.ReadAllLines(d).Length));
                // KA1 is the February posting and carries WjMonat 2.
                Assert.Equal("2", Zeile(dateien[1], "BELEGNR", "KA1")["WjMonat"]);
            }
        }

        [Fact]
        public void Manuell_wird_erst_mit_Speichern_geschrieben()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new Dialoge())
            using (FormMain form = Importieren("Agenda", export, 1))
            {
                // With mode 1, converting alone writes nothing.
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);
                // The path under the export folder is client 200, then the fiscal-year start
                // 01.07.2023.
                string datei = Path.Combine(export, "200", "01072023", "Sachkonten.csv");
                Assert.False(File.Exists(datei));

                Fenster.Aufruf(form, "bar_Btn_Safe_ItemClick", form, null);
                // Read as code page 1252, the umlaut in "Erlöse" must come back intact.
                Assert.Equal("Erlöse", Zeile(datei, "KONTO", "4400")["BEZEICHNUNG"]);
                Assert.Equal("2", Fenster.Feld<LabelControl>(form, "Lbl_Statistik_Stamm_Sachkonten").Text);
            }
        }

        // A posted account without master data is a hint; aborting there writes nothing and starts anew.
        [Fact]
        public void Abbrechen_bei_den_Hinweisen_schreibt_keine_Dateien()
        {
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Dialoge dialoge = new Dialoge(f =>
            {
                // The cast runs for every dialog, but a null CancelButton simply casts to null;
                // only the hint dialog is clicked through it.
                Button abbrechen = (Button)f.CancelButton;
                if (f.Text == "Hinweise zur Konvertierung")
                {
                    abbrechen.PerformClick();
                }
                // Returning true for the hint dialog stops Dialoge from also pressing its OK;
                // every other dialog gets OK.
                return f.Text == "Hinweise zur Konvertierung";
            });
            using (dialoge)
            using (FormMain form = Importieren("Datev", export, 0))
            {
                // Appends posting AB1 on account 1800 to the imported temp copy, not to the sample
                // itself; 1800 is the posted account the hint must name.
                File.AppendAllText(Path.Combine(Fenster.Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue.ToString(), "buchungen.csv"), "AB1;15.03.2023;1800;1200;10,00;;Privat;1;;\n");
                Fenster.Aufruf(form, "bar_Btn_Convert_ItemClick", form, null);

                Assert.Contains(dialoge.Texte, t => t.StartsWith("Hinweise zur Konvertierung") && t.Contains("1800"));
                // Once the hint is cancelled, not even the export folder is created.
                Assert.False(Directory.Exists(export));
                Assert.False(Fenster.Feld<TabNavigationPage>(form, "Tp_Mandant").PageVisible);
            }
        }
    }
}
