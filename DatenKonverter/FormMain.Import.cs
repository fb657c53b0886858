/*
 * Resets the main form to its start state, runs the folder choice that begins a new import, and
 * writes the converted files. Folder_Search_Import resolves a start folder, lets the user pick
 * one, then calls Neuer_Import and only then Gdpdu_Import with the chosen path. Neuer_Import
 * replaces the thirdPartyProvidersImport instance, clears the shared redirection and hint lists,
 * and resets grids, pages, editors and labels. Speichern_Manuell later hands faktoren and both
 * chart-of-accounts objects to that same instance's DateienErstellen, then refreshes the
 * statistics. Because each reset swaps the import instance, anything saved afterwards belongs to
 * the most recent import.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        #region :::   Methoden   :::
        
        #region New_Import

        /// <summary>
        /// Returns the form to the state it needs before a new import is loaded. It changes only UI
        /// state, the import instance and shared lists. It leaves the value of bar_Txt_Path_Import
        /// alone, so a path stored just before this call survives it.
        /// </summary>
        private void Neuer_Import()
        {
            // A fresh instance drops everything the previous import collected. Speichern_Manuell
            // and later steps read this field, so they work on the new, empty instance from here
            // on.
            thirdPartyProvidersImport = new ThirdPartyProvidersImport();

            parameterImport.Herkunft_Datei_Buchungskreis = string.Empty;

            tabPane_Main.SelectedPage = Tp_Main;

            // Clears the pre-check flag on the shared faktoren object, so a check from the last
            // import cannot carry over to the new data.
            faktoren.Vorab_Pruefung_Erledigt = false;

            // New and Convert are switched off here, and nothing in this method switches them back
            // on.
            bar_Btn_New.Enabled = false;
            bar_Btn_Convert.Enabled = false;

            // Shows today's date in the status bar, formatted by the current culture's short date
            // pattern.
            bar_StaticItem_Bottom_1.Caption = DateTime.Today.ToShortDateString();

            bar_Txt_Path_Export.Enabled = true;
            bar_Txt_Path_Import.Enabled = true;

            checkEdit_Anlagenbuchhaltung.Checked = false;
            checkEdit_Buchungen.Checked = false;
            checkEdit_Debitoren.Checked = false;
            checkEdit_Finanzbuchhaltung.Checked = false;
            checkEdit_Kreditoren.Checked = false;
            checkEdit_OpListen.Checked = false;
            checkEdit_Sachkonten.Checked = false;
            checkEdit_Saldenlisten.Checked = false;
            checkEdit_Personen_Voranstellen.Checked = false;
            checkEdit_Personen_Voranstellen.Enabled = false;
            checkEdit_Personen_Ersetzen.Checked = false;
            checkEdit_Personen_Ersetzen.Enabled = false;


            // These two first-digit fields are set to "0" again further down, where they are also
            // disabled.
            textEdit_Skr_Debitoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Kreditoren_ErsteStelle.EditValue = "0";


            // Filter and sort settings belong to the grid views, not to the data. They are cleared
            // explicitly because setting DataSource to null below only detaches the rows.
            gridView_Buchungen.ClearColumnsFilter();
            gridView_BuKr_Alt.ClearColumnsFilter();
            gridView_BuKr_Neu.ClearColumnsFilter();
            gridView_Debitoren.ClearColumnsFilter();
            gridView_Kreditoren.ClearColumnsFilter();
            gridView_Mandant.ClearColumnsFilter();
            gridView_Op_Debitoren.ClearColumnsFilter();
            gridView_Op_Kreditoren.ClearColumnsFilter();
            gridView_Op_Sachkonten.ClearColumnsFilter();
            gridView_Sachkonten.ClearColumnsFilter();
            gridView_Salden_Debitoren.ClearColumnsFilter();
            gridView_Salden_Kreditoren.ClearColumnsFilter();
            gridView_Salden_Sachkonten.ClearColumnsFilter();
            gridView_Skipkonten.ClearColumnsFilter();
            gridView_Skr_Umleitung.ClearColumnsFilter();
            gridView_Ssl_Umleitung.ClearColumnsFilter();
            gridView_Ssl_Neu.ClearColumnsFilter();
            gridView_Umleitung_Kost1.ClearColumnsFilter();
            gridView_Umleitung_Kost2.ClearColumnsFilter();
            gridView_Unterkonten.ClearColumnsFilter();

            gridView_Buchungen.ClearSorting();
            gridView_BuKr_Alt.ClearSorting();
            gridView_BuKr_Neu.ClearSorting();
            gridView_Debitoren.ClearSorting();
            gridView_Kreditoren.ClearSorting();
            gridView_Mandant.ClearSorting();
            gridView_Op_Debitoren.ClearSorting();
            gridView_Op_Kreditoren.ClearSorting();
            gridView_Op_Sachkonten.ClearSorting();
            gridView_Sachkonten.ClearSorting();
            gridView_Salden_Debitoren.ClearSorting();
            gridView_Salden_Kreditoren.ClearSorting();
            gridView_Salden_Sachkonten.ClearSorting();
            gridView_Skipkonten.ClearSorting();
            gridView_Skr_Umleitung.ClearSorting();
            gridView_Ssl_Umleitung.ClearSorting();
            gridView_Ssl_Neu.ClearSorting();
            gridView_Umleitung_Kost1.ClearSorting();
            gridView_Umleitung_Kost2.ClearSorting();
            gridView_Unterkonten.ClearSorting();


            // Detaching every data source empties the grids, so no rows from the last import stay
            // visible while the new one loads.
            gridControl_Buchungen.DataSource = null;
            gridControl_Debitoren.DataSource = null;
            gridControl_Kreditoren.DataSource = null;
            gridControl_Mandant.DataSource = null;
            gridControl_Op_Debitoren.DataSource = null;
            gridControl_Op_Kreditoren.DataSource = null;
            gridControl_Op_Sachkonten.DataSource = null;
            gridControl_Sachkonten.DataSource = null;
            gridControl_Unterkonten.DataSource = null;

            gridControl_Salden_Debitoren.DataSource = null;
            gridControl_Salden_Kreditoren.DataSource = null;
            gridControl_Salden_Sachkonten.DataSource = null;

            gridControl_Skr_KrUmleitung.DataSource = null;
            gridControl_BuKr_Alt.DataSource = null;
            gridControl_BuKr_Neu.DataSource = null;
            gridControl_Ssl_Alt.DataSource = null;
            gridControl_Ssl_Missing.DataSource = null;
            gridControl_Umleitung_Kost1.DataSource = null;
            gridControl_Umleitung_Kost2.DataSource = null;
            gridControl_Skipkonten.DataSource = null;


            // The work areas stay disabled until a new import has been loaded. The
            // chart-of-accounts and client boxes also get back their default border colour and
            // titles.
            groupControl_Bereich.Enabled = false;
            groupControl_Dokumente.Enabled = false;
            groupControl_Einstellungen.Enabled = false;
            groupControl_Kontenrahmen.Appearance.BorderColor = Color.LightSteelBlue;
            groupControl_Kontenrahmen.Text = "Neuer Kontenrahmen";
            groupControl_Kontenrahmen.Enabled = false;
            groupControl_Mandant.Enabled = false;
            groupControl_Mandant.Text = "Provider - Mandant";
            groupControl_Statistik.Enabled = false;

            Grp_Mandant_Skr.Enabled = true;
            Grp_Skr_PraefixPersonen.Enabled = false;
            Grp_Skr_Neu.Enabled = true;


            // default(Color) is Color.Empty, which makes these controls fall back to their normal
            // colours instead of a highlight from an earlier run.
            Grp_Skr_Neu.ForeColor = default(Color);
            Grp_Skr_PraefixPersonen.ForeColor = default(Color);
            labelControl_Mandant_Name.Text = "Mandant";
            labelControl_Mandant_Adresse_1.Text = string.Empty;
            labelControl_Mandant_Adresse_2.Text = string.Empty;


            // These four redirection lists are emptied in place rather than replaced, so any other
            // code holding a reference to them sees the cleared lists.
            Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Clear();

            // These hint lists are reached through the type, not the instance. Replacing
            // thirdPartyProvidersImport above does not reset them, so they must be cleared here or
            // hints from the last import would leak into the next one.
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Clear();

            // Only Tp_Statistik_Fibu stays visible, which matches the page selected in
            // xtra_Tc_Statistik near the end of this method.
            Tp_Buchungen.PageVisible = false;
            Tp_Debitoren.PageVisible = false;
            Tp_Kreditoren.PageVisible = false;
            Tp_Mandant.PageVisible = false;
            Tp_Op_Debitoren.PageVisible = false;
            Tp_Op_Kreditoren.PageVisible = false;
            Tp_Op_Sachkonten.PageVisible = false;
            Tp_Sachkonten.PageVisible = false;
            Tp_Salden_Debitoren.PageVisible = false;
            Tp_Salden_Kreditoren.PageVisible = false;
            Tp_Salden_Sachkonten.PageVisible = false;
            Tp_Kontenrahmen_BuKr.PageVisible = false;
            Tp_Kontenrahmen_Kost.PageVisible = false;
            Tp_Kontenrahmen_KrWechsel.PageVisible = false;
            Tp_Kontenrahmen_Skipkonten.PageVisible = false;
            Tp_Kontenrahmen_Ssl.PageVisible = false;
            Tp_Statistik_Fibu.PageVisible = true;
            Tp_Statistik_Belege.PageVisible = false;
            Tp_Statistik_Inventar.PageVisible = false;
            Tp_Statistik_FreieFelder.PageVisible = false;


            // Client fields are blanked and the new client number loses any colour marking. The
            // Skr fields below get the text "0" instead.
            textEdit_Mandant_Nummer_Alt.EditValue = string.Empty;
            textEdit_Mandant_Art_Skr.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Personenkonten.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Sachkonten.EditValue = string.Empty;
            textEdit_Mandant_Nummer_Neu.EditValue = string.Empty;
            textEdit_Mandant_Nummer_Neu.BackColor = default(Color);
            textEdit_Mandant_Provider.EditValue = string.Empty;
            textEdit_Mandant_Versteuerung_Art.EditValue = string.Empty;
            textEdit_Mandant_Versteuerung_Zeitraum.EditValue = string.Empty;

            textEdit_Mandant_Von_Debitor.EditValue = string.Empty;
            textEdit_Mandant_Bis_Debitor.EditValue = string.Empty;
            textEdit_Mandant_Von_Kreditor.EditValue = string.Empty;
            textEdit_Mandant_Bis_Kreditor.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Debitoren.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Kreditoren.EditValue = string.Empty;

            // Values are written as the string "0", not as numbers, matching how these editors are
            // filled here.
            textEdit_Skr_Tdconv.EditValue = "0";
            textEdit_Skr_Von_Sachkonten.EditValue = "0";
            textEdit_Skr_Bis_Sachkonten.EditValue = "0";
            textEdit_Skr_Verrechnung_Sachkonten.EditValue = "0";
            textEdit_Skr_Verrechnung_Debitoren.EditValue = "0";
            textEdit_Skr_Verrechnung_Kreditoren.EditValue = "0";
            textEdit_Skr_Von_Debitoren.EditValue = "0";
            textEdit_Skr_Bis_Debitoren.EditValue = "0";
            textEdit_Skr_Von_Kreditoren.EditValue = "0";
            textEdit_Skr_Bis_Kreditoren.EditValue = "0";
            textEdit_Skr_Debitoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;
            textEdit_Skr_Kreditoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;

            // Range, clearing-account and SV fields go back to read-only with default background,
            // undoing any editable or highlighted state from a previous run.
            textEdit_Skr_Von_Sachkonten.ReadOnly = true;
            textEdit_Skr_Von_Sachkonten.BackColor = default(Color);
            textEdit_Skr_Von_Debitoren.ReadOnly = true;
            textEdit_Skr_Von_Debitoren.BackColor = default(Color);
            textEdit_Skr_Von_Kreditoren.ReadOnly = true;
            textEdit_Skr_Von_Kreditoren.BackColor = default(Color);
            textEdit_Skr_Bis_Debitoren.ReadOnly = true;
            textEdit_Skr_Bis_Debitoren.BackColor = default(Color);
            textEdit_Skr_Bis_Kreditoren.ReadOnly = true;
            textEdit_Skr_Bis_Kreditoren.BackColor = default(Color);
            textEdit_Skr_Bis_Sachkonten.ReadOnly = true;
            textEdit_Skr_Bis_Sachkonten.BackColor = default(Color);
            textEdit_Skr_Verrechnung_Sachkonten.ReadOnly = true;
            textEdit_Skr_Verrechnung_Sachkonten.BackColor = default(Color);
            textEdit_Skr_Verrechnung_Kreditoren.ReadOnly = true;
            textEdit_Skr_Verrechnung_Kreditoren.BackColor = default(Color);
            textEdit_Skr_Verrechnung_Debitoren.ReadOnly = true;
            textEdit_Skr_Verrechnung_Debitoren.BackColor = default(Color);
            textEdit_Skr_SV_Debitoren.ReadOnly = true;
            textEdit_Skr_SV_Debitoren.BackColor = default(Color);
            textEdit_Skr_SV_Kreditoren.ReadOnly = true;
            textEdit_Skr_SV_Kreditoren.BackColor = default(Color);
            textEdit_Skr_SV_Sachkonten.ReadOnly = true;
            textEdit_Skr_SV_Sachkonten.BackColor = default(Color);

            // Clears the origin text of each toolstrip and re-enables its open buttons. The BuKr
            // logic label, combo and separator are also shown again.
            Ts_Txt_Herkunft_KrWechsel.Text = string.Empty;
            Ts_Txt_Herkunft_SSL.Text = string.Empty;
            Ts_Txt_Herkunft_BuKr.Text = string.Empty;
            Ts_Txt_Herkunft_Skipkonten.Text = string.Empty;
            Ts_Txt_Herkunft_Controlling.Text = string.Empty;

            Ts_BuKr_Lbl_Bukr_Logik.Enabled = true;
            Ts_BuKr_Lbl_Bukr_Logik.Visible = true;
            Ts_BuKr_Cbx_Logik.Visible = true;
            Ts_BuKr_Cbx_Logik.Enabled = true;
            Ts_BuKr_Btn_Folder_Open.Enabled = true;
            Ts_BuKr_Btn_Safe.Enabled = true;
            Ts_BuKr_Separator_Logik.Visible = true;
            Ts_Kost_Btn_Folder_Open.Enabled = true;
            Ts_KrWechsel_Btn_Folder_Open.Enabled = true;
            Ts_Skip_Btn_Folder_Open.Enabled = true;

            // Every combo is set back to a fixed item position. Periode_Bis and the two tax combos
            // use later positions (15 and 3) instead of the first item.
            comboBoxEdit_Mandant_Periode_Von.SelectedIndex = 0;
            comboBoxEdit_Mandant_Periode_Bis.SelectedIndex = 15;
            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
            comboBoxEdit_Skr_Skr_Standard.SelectedIndex = 0;
            comboBoxEdit_Skr_Skr_Standard.Enabled = true;
            comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = 0;
            comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = 0;
            comboBoxEdit_Skr_Laenge_Personen.Enabled = true;
            comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 3;
            comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 3;

            // If today is in year Y, this sets the range from 01.01.(Y-1) to 31.12.(Y-1). The text
            // is parsed with the current culture, so it relies on that culture reading
            // day.month.year.
            dTP_Jahr_Von.Value = Convert.ToDateTime("01." + "01." + (DateTime.Today.Year - 1));
            dTP_Jahr_Bis.Value = Convert.ToDateTime("31." + "12." + (DateTime.Today.Year - 1));

            // Clears any warning colours on the year, tax-type and chart labels that an earlier
            // validation may have set.
            Lbl_Jahr_Von.ForeColor = default(Color);
            Lbl_Jahr_Von.BackColor = default(Color);
            Lbl_Jahr_Bis.ForeColor = default(Color);
            Lbl_Jahr_Bis.BackColor = default(Color);
            Lbl_Neu_Versteuerung_Art.ForeColor = default(Color);
            Lbl_Neu_Versteuerung_Art.BackColor = default(Color);
            Lbl_Alt_Skr.ForeColor = default(Color);
            Lbl_Alt_Skr.BackColor = default(Color);
            Lbl_Neu_Skr_Standard.ForeColor = default(Color);
            Lbl_Neu_Skr_Standard.BackColor = default(Color);

            Lbl_Statiktik_FF1.Text = string.Empty;
            Lbl_Statiktik_FF2.Text = string.Empty;
            Lbl_Statiktik_FF3.Text = string.Empty;
            Lbl_Statiktik_FF4.Text = string.Empty;
            Lbl_Statiktik_FF5.Text = string.Empty;

            // Every counter label goes back to "0" and the free-field labels are blanked, so the
            // statistics pages start empty.
            Lbl_Statistik_Buchungen_Anzahl.Text = "0";
            Lbl_Statistik_Buchungen_Beleglinks.Text = "0";
            Lbl_Statistik_Buchungen_Kost1.Text = "0";
            Lbl_Statistik_Buchungen_Kost2.Text = "0";
            Lbl_Statistik_Buchungen_Periode.Text = "0";
            Lbl_Statistik_Buchungen_Periode.ForeColor = default(Color);
            Lbl_Header_PeriodeFehler.ForeColor = default(Color);
            Lbl_Statistik_Buchungen_Sv.Text = "0";
            Lbl_Statistik_Buchungen_Unterkonten.Text = "0";

            Lbl_Statistik_Inventar_Abgang.Text = "0";
            Lbl_Statistik_Inventar_Stamm.Text = "0";
            Lbl_Statistik_Inventar_Zugang.Text = "0";

            Lbl_Statistik_Belege_Original.Text = "0";
            Lbl_Statistik_Belege_Andere.Text = "0";
            Lbl_Statistik_Belege_Andere_Andere.Text = "0";
            Lbl_Statistik_Belege_Archiv.Text = "0";
            Lbl_Statistik_Belege_Andere_Jpg.Text = "0";
            Lbl_Statistik_Belege_Andere_Pdf.Text = "0";
            Lbl_Statistik_Belege_Andere_Tif.Text = "0";

            Lbl_Statistik_Stamm_BuKr_Alt.Text = "0";
            Lbl_Statistik_Stamm_BuKr_Neu.Text = "0";
            Lbl_Statistik_Stamm_Debitoren.Text = "0";
            Lbl_Statistik_Stamm_Kreditoren.Text = "0";
            Lbl_Statistik_Stamm_Sachkonten.Text = "0";
            Lbl_Statistik_Stamm_Unterkonten.Text = "0";

            Lbl_Statistik_Op_Debitoren.Text = "0";
            Lbl_Statistik_Op_Kreditoren.Text = "0";
            Lbl_Statistik_Op_Sachkonten.Text = "0";

            Lbl_Statistik_Salden_Debitoren.Text = "0";
            Lbl_Statistik_Salden_Kreditoren.Text = "0";
            Lbl_Statistik_Salden_Sachkonten.Text = "0";

            // Puts both inner tab controls back on their first working page.
            xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
            xtra_Tc_Statistik.SelectedTabPage = Tp_Statistik_Fibu;

            // Resets the Convert button's disabled and normal colours, so an earlier highlight is
            // gone even while the button stays disabled.
            bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = default(Color);
            bar_Btn_Convert.ItemAppearance.Disabled.BackColor = default(Color);
            bar_Btn_Convert.ItemAppearance.Normal.BackColor = default(Color);

            // Puts focus on the Finanzbuchhaltung check box as the first control to use after a
            // reset.
            checkEdit_Finanzbuchhaltung.Select();
        }

        #endregion

        #region Speichern_Manuell

        /// <summary>
        /// Writes the output files and then refreshes the statistics. It shows a confirmation only
        /// for the first output setting.
        /// </summary>
        private void Speichern_Manuell()
        {
            // Uses the current thirdPartyProvidersImport, which is the instance created by the
            // latest Neuer_Import, together with the shared faktoren and both chart-of-accounts
            // objects.
            thirdPartyProvidersImport.DateienErstellen(faktoren, Kontenrahmen_Alt, Kontenrahmen_Neu);


            // Statistik runs only after DateienErstellen has returned, so the counts reflect the
            // files just written.
            Statistik();

            // With any setting other than index 0, saving finishes without a message.
            if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex == 0)
            {
                // Shows the target folder from faktoren.Path_Export_Konvertierung between blank
                // lines, with the application name as the title.
                MessageBox.Show("Die Daten wurden unter " + "\r\n\r\n" + faktoren.Path_Export_Konvertierung + "\r\n\r\n" + "gespeichert.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Folder_Import

        /// <summary>
        /// Lets the user pick the GDPdU import folder. On OK it resets the form and imports from
        /// that folder; on cancel it may fall back to a default path. It then refreshes the path
        /// tooltip and moves focus to the new client number.
        /// </summary>
        private void Folder_Search_Import()
        {
            var dlg = new FolderBrowserDialog();

            // If the path field already holds an existing folder, the dialog starts there;
            // otherwise it starts at parameterImport.PathImport.
            if (Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
            {
                // Reset clears any dialog settings before the root folder and start path are set.
                dlg.Reset();
                // RootFolder MyComputer lets the user browse all drives, and SelectedPath marks
                // the start folder inside that tree.
                dlg.RootFolder = Environment.SpecialFolder.MyComputer;
                dlg.SelectedPath = bar_Txt_Path_Import.EditValue.ToString();
            }
            else
            {
                dlg.Reset();
                dlg.RootFolder = Environment.SpecialFolder.MyComputer;
                dlg.SelectedPath = parameterImport.PathImport;
            }

            dlg.Description = "Verzeichnis GDPdU auswählen";
            // The New Folder button is hidden because the chosen folder is read from, not created.
            dlg.ShowNewFolderButton = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before Neuer_Import runs, and that method does not touch this
                // value, so the chosen folder stays shown.
                bar_Txt_Path_Import.EditValue = dlg.SelectedPath;

                // Ausgangssituation herstellen 
                Neuer_Import();

                // This must come after Neuer_Import. Running it first would let the reset wipe the
                // grids, shared lists and import instance that were just filled.
                Gdpdu_Import(dlg.SelectedPath);
            }
            else if (!Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
            {
                MessageBox.Show("Es wird der Standardpfad gesetzt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bar_Txt_Path_Import.EditValue = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // Disposed on both the OK and the cancel path, after the selected path has been read.
            dlg.Dispose();

            // A new SuperToolTip replaces the old one on every call, so the tooltip holds only the
            // current path instead of collecting old ones.
            bar_Txt_Path_Import.SuperTip = new SuperToolTip { FixedTooltipWidth = false, };
            // Turning off the fixed width and allowing up to 1000 pixels lets long paths show on
            // one line.
            bar_Txt_Path_Import.SuperTip.MaxWidth = 1000;
            // Shows the path as it now stands: the chosen folder, the unchanged old value, or the
            // fallback folder.
            bar_Txt_Path_Import.SuperTip.Items.Add(bar_Txt_Path_Import.EditValue.ToString());

            // Selecting all text in the new client number field means the user's first keystrokes
            // replace the value instead of adding to it.
            textEdit_Mandant_Nummer_Neu.Focus();
            textEdit_Mandant_Nummer_Neu.Select();
            textEdit_Mandant_Nummer_Neu.SelectAll();
        }  
        
        #endregion
        
        #endregion
    }
}
