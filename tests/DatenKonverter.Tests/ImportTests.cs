/*
 * Drives FormMain's import of sample exports as a user would, then checks which client fields,
 * pages and groups the window fills, shows or enables. Fenster reaches the form's private members
 * by reflection and imports a fresh temp copy of a sample. Dialoge is created before the form and
 * answers every modal dialog from a timer on the UI thread, so the reflected calls can return.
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
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using TelroVo.Toolbox.Common.Parameter;
using Xunit;

namespace TelroVo.Toolbox.DatenKonverter.Tests
{
    /// <summary>
    /// FormMain's private members, the sample exports and the modal dialogs, for the tests of the window's jobs.
    /// </summary>
    static class Fenster
    {
        /// <summary>
        /// An unknown name makes GetField return null, and the call then throws; a wrong T fails
        /// the cast.
        /// </summary>
        public static T Feld<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// An exception inside the invoked method reaches the test wrapped in
        /// TargetInvocationException.
        /// </summary>
        public static void Aufruf(FormMain form, string methode, params object[] argumente)
        {
            typeof(FormMain).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumente);
        }

        // A copy of a sample export (tests/DatenKonverter.Tests/Gdpdu) in a new folder, as a run writes into it.
        public static string Beispiel(string name)
        {
            string quelle = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "Gdpdu", name);
            string ziel = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), name);
            Directory.CreateDirectory(ziel);
            // Only files directly in the sample folder are copied; subfolders are not.
            foreach (string datei in Directory.GetFiles(quelle))
            {
                File.Copy(datei, Path.Combine(ziel, Path.GetFileName(datei)));
            }
            return ziel;
        }

        // As the user does: the folder picker opens at the import path, its OK (from Dialoge) imports the folder.
        public static void Importieren(FormMain form, string ordner)
        {
            Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = ordner;
            // Returns once the handler is done, with every dialog it opened already answered by
            // Dialoge on this thread.
            Aufruf(form, "Folder_Search_Import");
        }

        public static FormMain Oeffnen()
        {
            // FormMain parses day-first dates, as on the German systems it is made for.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            FormMain form = new FormMain();
            form.Show();
            return form;
        }
    }

    /// <summary>
    /// Answers every modal dialog while it lives: antwort may answer it (true), else its default button is pressed.
    /// Texte holds each dialog's caption and the texts of its controls.
    /// </summary>
    sealed class Dialoge : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer also ticks inside a modal dialog's message loop, so it reaches the
        /// dialog while the test's call is still waiting on it.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Add returns false for a form already seen, so a dialog still open on a later tick is not
        /// recorded or clicked a second time.
        /// </summary>
        readonly HashSet<Form> beantwortet = new HashSet<Form>();

        public Dialoge(Func<Form, bool> antwort = null)
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because a click closes a form and changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && beantwortet.Add(f)).ToList())
                {
                    // For example, a dialog "Title" holding a label "Text" and a button "OK" gives
                    // "Title: Text OK"; controls with empty texts leave extra spaces.
                    Texte.Add(form.Text + ": " + string.Join(" ", Controls(form).Select(c => c.Text)));
                    // The fallback needs AcceptButton to be set to a Button, or the cast throws.
                    if (antwort == null || !antwort(form))
                    {
                        ((Button)form.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public List<string> Texte { get; } = new List<string>();

        /// <summary>
        /// Each control comes before its own children, and the control passed in is not part of the
        /// result.
        /// </summary>
        public static IEnumerable<Control> Controls(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public class ImportTests
    {
        /// <summary>
        /// Each row gives a sample, its expected client number and fiscal-year start, and whether
        /// the prefix group, the documents group and the booking-circle page become available.
        /// </summary>
        [Theory]
        [InlineData("Datev", "10001", "01.01.2023", false, true, true)]
        [InlineData("Agenda", "200", "01.07.2023", false, false, true)]
        [InlineData("Andere", "300", "01.01.2023", true, false, false)]
        public void Gdpdu_Import_fuellt_die_Mandantenseite_und_gibt_die_Bereiche_des_Providers_frei(string provider, string mandant, string wjBeginn, bool praefix, bool dokumente, bool buchungskreise)
        {
            using (new Dialoge())
            using (FormMain form = Fenster.Oeffnen())
            {
                Fenster.Importieren(form, Fenster.Beispiel(provider));

                Assert.Equal(provider, Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Provider").Text);
                Assert.Equal(mandant, Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Nummer_Alt").Text);
                // This is parsed under the de-DE culture that Oeffnen set on this thread, so
                // "01.07.2023" means 1 July, not 7 January.
                Assert.Equal(DateTime.Parse(wjBeginn), Fenster.Feld<DateTimePicker>(form, "dTP_Jahr_Von").Value);
                Assert.True(Fenster.Feld<TabNavigationPage>(form, "Tp_Mandant").PageVisible);
                Assert.True(Fenster.Feld<CheckEdit>(form, "checkEdit_Buchungen").Checked);
                Assert.Equal(praefix, Fenster.Feld<GroupControl>(form, "Grp_Skr_PraefixPersonen").Enabled);
                Assert.Equal(dokumente, Fenster.Feld<GroupControl>(form, "groupControl_Dokumente").Enabled);
                Assert.Equal(buchungskreise, Fenster.Feld<DevExpress.XtraTab.XtraTabPage>(form, "Tp_Kontenrahmen_BuKr").PageVisible);
            }
        }

        // Without a supplier in index.xml Form_Manuell asks; its choice holds when the folder is chosen again.
        [Fact]
        public void Ein_unbekannter_Aufbau_oeffnet_Form_Manuell_und_die_Wahl_gilt_fuer_den_Ordner()
        {
            string ordner = Fenster.Beispiel("Unbekannt");
            // Selects index 1 in the dialog's only ListBox before OK is pressed. Dialogs without a
            // ListBox just get OK, and two ListBoxes would make SingleOrDefault throw.
            Dialoge dialoge = new Dialoge(f =>
            {
                Dialoge.Controls(f).OfType<ListBox>().SingleOrDefault()?.SetSelected(1, true);
                return false;
            });
            using (dialoge)
            using (FormMain form = Fenster.Oeffnen())
            {
                Fenster.Importieren(form, ordner);
                Assert.Contains(dialoge.Texte, t => t.StartsWith("Provider auswählen"));
                Assert.False(Fenster.Feld<TabNavigationPage>(form, "Tp_Mandant").PageVisible);

                Fenster.Importieren(form, ordner);
                // On the second import, the provider text comes from the entry chosen at index 1
                // the first time.
                Assert.Equal("Agenda", Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Provider").Text);
            }
        }

        // The client template FormMain writes for another provider is what the next import reads.
        [Fact]
        public void Die_Mandantenvorlage_wird_beim_naechsten_Import_gelesen()
        {
            string ordner = Fenster.Beispiel("Andere");
            using (new Dialoge())
            using (FormMain form = Fenster.Oeffnen())
            {
                Fenster.Importieren(form, ordner);
                Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Nummer_Neu").EditValue = "301";
                Fenster.Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Zeitraum").SelectedIndex = 1;
                // Called with the form as sender; this call writes the template from the edited
                // fields.
                Fenster.Aufruf(form, "groupControl_Mandant_DoubleClick", form, EventArgs.Empty);

                Fenster.Importieren(form, ordner);
                // The edited 301 replaces the sample's own client number, 300, which the first
                // import showed.
                Assert.Equal("301", Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Nummer_Alt").Text);
                Assert.Equal("quartal", Fenster.Feld<TextEdit>(form, "textEdit_Mandant_Versteuerung_Zeitraum").Text);
            }
        }

        [Fact]
        public void Die_Optionen_uebernehmen_den_Standard_Exportpfad()
        {
            using (new Dialoge(f =>
            {
                // The first TextBox in depth-first order is taken to be the standard export path
                // box.
                Dialoge.Controls(f).OfType<TextBox>().First().Text = "/tmp/Standard";
                return false;
            }))
            using (FormMain form = Fenster.Oeffnen())
            {
                Fenster.Aufruf(form, "bar_Btn_Option_ItemClick", form, null);
                Assert.Equal("/tmp/Standard", Fenster.Feld<ParameterImport>(form, "parameterImport").PathExportStandard);
            }
        }
    }
}
