/*
 * Sets up the DevExpress grid views of the main form and handles its toolbar, check-box and
 * combo-box events. Each Init_GridControl method walks the columns a view holds at call time. It
 * makes every column read-only, gives it a minimum width and a caption, and hides some of them.
 * Toolbar handlers mostly pass control to conversion, import, folder and save methods of the same
 * class. Check-box handlers keep the Finanzbuchhaltung box in step with its six sub-boxes and show
 * or hide the statistics tab pages. Combo-box handlers rebuild Kontenrahmen_Alt, reload the skip
 * accounts and, once faktoren.Vorab_Pruefung_Erledigt is true, copy length and chart selections
 * into the Skr combos.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;
using System.IO;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Formats the open-items grid for general-ledger accounts. Any column whose FieldName has
        /// no case below falls into the default branch and is hidden, so a new field in the bound
        /// data stays invisible until a case is added for it.
        /// </summary>
        private void Init_GridControl_Op_Sachkonten()
        {
            gridView_Op_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Op_Sachkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                // 80 is the default minimum width, and several cases below override it; for
                // example KURZBEZ ends at 150 and BUCHUNGSKREIS at 50.
                item.MinWidth = 80;
                switch (item.FieldName)
                {
                    // Abgelehnt is hidden on purpose even though the default branch would hide it
                    // too; the explicit case keeps it out of the visible list.
                    case "Abgelehnt":
                        item.Visible = false;
                        break;
                    case "AltKonto":
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // DisplayText filtering makes the column filter compare the formatted text
                        // the user sees rather than the raw numeric value.
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "BELEGDATUM":
                        item.MinWidth = 90;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "BELEGNR":
                        item.MinWidth = 90;
                        break;
                    case "BELEGNR2":
                        item.MinWidth = 90;
                        break;
                    case "BUCHUNGSKREIS":
                        item.MinWidth = 50;
                        item.Caption = "BuKr";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "BUCHSTEUERSL":
                        item.MinWidth = 50;
                        item.Caption = "StSL";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "BUCHUNGSSL":
                        item.MinWidth = 50;
                        item.Caption = "Bsl";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "BUCHUNGSDATUMTAG":
                        item.MinWidth = 130;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "BUCHUNGSTEXT":
                        item.MinWidth = 100;
                        item.Caption = "Text";
                        break;
                    case "BETRAG":
                        item.MinWidth = 80;
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // The custom numeric format groups thousands and forces two decimals,
                        // using the current culture's separators: 1234.5 shows as 1.234,50 under
                        // German settings and 1,234.50 under English ones.
                        item.DisplayFormat.FormatString = "#,##0.00";
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "FaelligkeitsDatum":
                        item.MinWidth = 90;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.Caption = "Fälligkeit";
                        break;
                    case "KURZBEZ":
                        item.MinWidth = 150;
                        item.Caption = "Bezeichnung";
                        break;
                    case "KONTO":
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // KONTO is the only column tinted, in both header and cells, so the
                        // account number stands out from the other columns.
                        item.AppearanceHeader.BackColor = Color.LightYellow;
                        item.AppearanceCell.BackColor = Color.LightYellow;
                        break;
                    case "MahnDatum":
                        item.MinWidth = 90;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Mahnstufe":
                        item.MinWidth = 90;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "MAHNSTATUS":
                        item.MinWidth = 90;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "NETTODATUM":
                        item.MinWidth = 100;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "OPSTEUERSL":
                        item.MinWidth = 60;
                        item.Caption = "Op-StSL";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "SKONTODATUM":
                        item.MinWidth = 100;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "VALUTADATUM":
                        item.MinWidth = 100;
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "WAEHRUNGSID":
                        item.MinWidth = 50;
                        item.Caption = "Whrg";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "WKURS":
                        item.MinWidth = 50;
                        item.Caption = "Kurs";
                        break;
                    // Hides every field not listed above.
                    default:
                        item.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Configures the list of old booking circles: only the Key column is shown, captioned Alt,
        /// and the Value column is hidden. Columns with other field names keep their defaults apart
        /// from being read-only with a 40-pixel minimum width.
        /// </summary>
        private void Init_GridControl_BuKr_Alt()
        {
            gridView_BuKr_Alt.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_BuKr_Alt.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Alt";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Value":
                        item.Visible = false;
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Configures the booking-circle mapping grid so that both sides are visible, Key as Alt
        /// and Value as Neu, centred, at a minimum width of 80.
        /// </summary>
        private void Init_GridControl_BuKr_Neu()
        {
            gridView_BuKr_Neu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_BuKr_Neu.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Alt";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Value":
                        item.Caption = "Neu";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Configures the chart-of-accounts redirection grid with Key as the old account and Value
        /// as the new one; cell text keeps the default alignment here.
        /// </summary>
        private void Init_GridControl_Skr_Umleitung()
        {
            gridView_Skr_Umleitung.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Skr_Umleitung.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Konto Alt";
                        break;
                    case "Value":
                        item.Caption = "Konto Neu";
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Configures the skip-account list: only the account number in Key is shown, and the Value
        /// half of each pair is hidden.
        /// </summary>
        private void Init_GridControl_Skipkonten()
        {
            gridView_Skipkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Skipkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Konto";
                        break;
                    case "Value":
                        item.Visible = false;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Configures the Kost1 redirection grid as an Alt/Neu pair with centred cells and a
        /// 40-pixel minimum width; Init_GridControl_Kost2 applies the same settings to the Kost2
        /// view.
        /// </summary>
        private void Init_GridControl_Kost1()
        {
            gridView_Umleitung_Kost1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Umleitung_Kost1.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Alt";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Value":
                        item.Caption = "Neu";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    default: break;
                }
            }
        }
        private void Init_GridControl_Kost2()
        {
            gridView_Umleitung_Kost2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Umleitung_Kost2.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Alt";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Value":
                        item.Caption = "Neu";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Configures gridView_Ssl_Umleitung with Key captioned Original and Value captioned
        /// Addison, both centred and filtered by display text; Init_gridControl_Ssl_Missing applies
        /// identical settings to gridView_Ssl_Neu.
        /// </summary>
        private void Init_gridControl_Ssl_Alt()
        {
            gridView_Ssl_Umleitung.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Ssl_Umleitung.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 60;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Original";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "Value":
                        item.Caption = "Addison";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    default: break;
                }
            }
        }
        private void Init_gridControl_Ssl_Missing()
        {
            gridView_Ssl_Neu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Ssl_Neu.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 60;
                switch (item.FieldName)
                {
                    case "Key":
                        item.Caption = "Original";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "Value":
                        item.Caption = "Addison";
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        item.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Each of the toolbar handlers below only forwards the click to the matching form method,
        /// so any checks happen inside those methods.
        /// </summary>
        private void bar_Btn_Convert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Action_Konvertierung();
        }

        private void bar_Btn_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Neuer_Import();
        }

        private void bar_Btn_Folder_Import_Search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Folder_Search_Import();
        }

        private void bar_Btn_Folder_Export_Search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Folder_Search_Export();
        }

        private void bar_Btn_Help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The help PDF is expected at desktoptoolbox\config under the application start
                // folder and is opened through the shell with its associated program.
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "desktoptoolbox", "config", "desktoptools_gdpdukonverter.pdf"));
            }
            catch (Exception)
            {
                // Any exception from starting the viewer, such as a missing file or no program
                // registered for PDF, leads to this one information message.
                MessageBox.Show("Dokumentation ist nicht vorhanden oder die Datei wurde gelöscht", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves manually only when the Grp_Skr_Neu group is disabled and the provider client text
        /// is not empty; otherwise the click does nothing and shows no message.
        /// </summary>
        private void bar_Btn_Safe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Grp_Skr_Neu.Enabled & !(string.IsNullOrEmpty(textEdit_Mandant_Provider.Text)))
            {
                Speichern_Manuell();
            }
        }

        private void bar_Static_Path_Export_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens Windows Explorer on the export path shown in the toolbar; any exception,
                // for example from a null EditValue, is caught and ignored without a message.
                System.Diagnostics.Process.Start("explorer.exe", bar_Txt_Path_Export.EditValue.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void bar_Static_Path_Import_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same as the export variant, for the import folder.
                System.Diagnostics.Process.Start("explorer.exe", bar_Txt_Path_Import.EditValue.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void bar_Txt_Path_Import_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs when the inline path editor closes. Directory.Exists returns false for an empty
            // or unknown path, so the user is told and the folder browser opens at once.
            if (!Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
            {
                MessageBox.Show("Ordner nicht gefunden. Bitte wählen Sie einen Ordner aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Folder_Search_Import();
            }
        }

        private void bar_Txt_Path_Export_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same check for the export folder, leading to the export folder browser.
            if (!Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()))
            {
                MessageBox.Show("Ordner nicht gefunden. Bitte wählen Sie einen Ordner aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Folder_Search_Export();
            }
        }

        private void bar_Btn_Option_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The options dialog gets the shared parameterImport object and is shown modally;
            // nothing here reads values back after it closes.
            Form_Options f = new Form_Options(parameterImport);
            f.ShowDialog();
        }

        private void checkEdit_Finanzbuchhaltung_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the master box shows the bookkeeping statistics page and brings it to the
            // front.
            if (checkEdit_Finanzbuchhaltung.Checked)
            {
                Tp_Statistik_Fibu.PageVisible = true;
                xtra_Tc_Statistik.SelectedTabPage = Tp_Statistik_Fibu;
            }
            else
            {
                // Unchecking hides the page and writes false into all six sub-boxes. These
                // assignments can re-enter the sub-box handlers below, whose unchecked branch
                // calls Set_ChkFibu_Sammel.
                Tp_Statistik_Fibu.PageVisible = false;
                checkEdit_Debitoren.Checked = checkEdit_Finanzbuchhaltung.Checked;
                checkEdit_Kreditoren.Checked = checkEdit_Finanzbuchhaltung.Checked;
                checkEdit_Sachkonten.Checked = checkEdit_Finanzbuchhaltung.Checked;
                checkEdit_Buchungen.Checked = checkEdit_Finanzbuchhaltung.Checked;
                checkEdit_Saldenlisten.Checked = checkEdit_Finanzbuchhaltung.Checked;
                checkEdit_OpListen.Checked = checkEdit_Finanzbuchhaltung.Checked;
            }
        }

        /// <summary>
        /// Checking any bookkeeping sub-box forces the master box on, whose own handler then shows
        /// the statistics page. Unchecking leaves the master box to Set_ChkFibu_Sammel. The five
        /// handlers that follow repeat this pattern for their own boxes.
        /// </summary>
        private void checkEdit_Debitoren_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Debitoren.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Same pattern as the Debitoren handler, for Kreditoren.
        /// </summary>
        private void checkEdit_Kreditoren_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Kreditoren.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Same pattern, for Sachkonten.
        /// </summary>
        private void checkEdit_Sachkonten_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Sachkonten.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Same pattern, for Buchungen.
        /// </summary>
        private void checkEdit_Buchungen_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Buchungen.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Same pattern, for Saldenlisten.
        /// </summary>
        private void checkEdit_Saldenlisten_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Saldenlisten.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Same pattern, for OP lists.
        /// </summary>
        private void checkEdit_OpListen_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_OpListen.Checked)
            {
                checkEdit_Finanzbuchhaltung.Checked = true;
            }
            else
            {
                Set_ChkFibu_Sammel();
            }
        }

        /// <summary>
        /// Shows or hides the inventory statistics page to match the box; unlike the bookkeeping
        /// page, it is not selected when shown.
        /// </summary>
        private void checkEdit_Anlagenbuchhaltung_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Anlagenbuchhaltung.Checked)
            {
                Tp_Statistik_Inventar.PageVisible = true;
            }
            else
            {
                Tp_Statistik_Inventar.PageVisible = false;
            }
        }

        /// <summary>
        /// The branch is chosen by checkEdit_Personen_Voranstellen.Checked, not by the sender. When
        /// it is set, the first-digit fields open, the person-account length grows by one and the
        /// three SKR combos are locked.
        /// </summary>
        private void checkEdit_Personen_Addieren_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Personen_Voranstellen.Checked)
            {
                textEdit_Skr_Debitoren_ErsteStelle.Enabled = true;
                textEdit_Skr_Kreditoren_ErsteStelle.Enabled = true;
                // The extra digit accounts for the prefix: a person length of 5 becomes 6.
                // Convert.ToInt32 of a null EditValue yields 0, so an empty combo becomes 1.
                comboBoxEdit_Skr_Laenge_Personen.EditValue = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue) + 1;
                comboBoxEdit_Skr_Skr_Standard.Enabled = false;
                comboBoxEdit_Skr_Laenge_Sachkonten.Enabled = false;
                comboBoxEdit_Skr_Laenge_Personen.Enabled = false;
            }
            else
            {
                textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;
                textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;
                // The length is decremented only while the combo is disabled, which means the
                // checked branch above ran and added one. Example: 5 was raised to 6 and locked,
                // so unchecking restores 5. If unchecked while the combo is still enabled, the
                // length is left as is.
                if (comboBoxEdit_Skr_Laenge_Personen.Enabled == false)
                {
                    comboBoxEdit_Skr_Laenge_Personen.EditValue = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue) - 1;
                }
                comboBoxEdit_Skr_Skr_Standard.Enabled = true;
                comboBoxEdit_Skr_Laenge_Sachkonten.Enabled = true;
                comboBoxEdit_Skr_Laenge_Personen.Enabled = true;
            }
        }

        /// <summary>
        /// Replacing the first digit only opens or closes the two first-digit fields and leaves the
        /// lengths untouched. This handler and the one above write the same Enabled flags, so
        /// whichever runs last decides them.
        /// </summary>
        private void checkEdit_Personen_Ersetzen_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Personen_Ersetzen.Checked)
            {
                textEdit_Skr_Debitoren_ErsteStelle.Enabled = true;
                textEdit_Skr_Kreditoren_ErsteStelle.Enabled = true;
            }
            else
            {
                textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;
                textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the old chart of accounts whenever a selection exists; a null EditValue skips
        /// the whole handler.
        /// </summary>
        private void comboBoxEdit_Mandant_Skr_Alt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_Mandant_Skr_Alt.EditValue != null)
            {
                // A fresh Kontenrahmen replaces the previous one, so nothing loaded for an earlier
                // selection is kept.
                Kontenrahmen_Alt = new Kontenrahmen();
                int selectedSkr = 0;
                // SearchSkr receives 0 as its starting value together with the selected text, and
                // its result is passed on as selectedSkr. The plain numeric value of the selection
                // is read separately into selectedSkrNumber.
                selectedSkr = Kontenrahmen_Alt.SearchSkr(selectedSkr, comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString());
                int selectedSkrNumber = Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue);
                int selectedSachkontenlaenge = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
                int selectedPersonenlaenge = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.EditValue);
                // The same object is both the receiver and an argument. The account lengths come
                // from the client combos, and Convert.ToInt32 turns a null value into 0.
                Kontenrahmen_Alt.Get_Skr_Alt(parameterImport, selectedSkr, selectedSkrNumber, Kontenrahmen_Alt, selectedSachkontenlaenge, selectedPersonenlaenge);
                // After the preliminary check, the standard SKR combo follows the old selection by
                // index. When both combos list the same values in the same order, the numbers then
                // match and the last branch below applies.
                if (faktoren.Vorab_Pruefung_Erledigt == true)
                {
                    comboBoxEdit_Skr_Skr_Standard.SelectedIndex = comboBoxEdit_Mandant_Skr_Alt.SelectedIndex;
                }

                // Booking circles and skip accounts are reloaded for every new selection, before
                // the tab state is decided.
                Buchungskreise_Ermitteln();
                Skipkonten_Einlesen(false, string.Empty);
                // A chart number of 0 disables the chart tabs. A number that differs from the
                // standard SKR enables them and reads the redirection table; for example old 3
                // against standard 4 loads the mapping. A number that equals the standard only
                // enables them.
                if (selectedSkrNumber == 0)
                {
                    xtra_Tc_Kontenrahmen.Enabled = false;
                }
                else if (selectedSkrNumber != Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue))
                {
                    xtra_Tc_Kontenrahmen.Enabled = true;
                    if (selectedSkrNumber != Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue) & selectedSkrNumber != 0)
                    {
                        KrUmleitung_Einlesen("", "", false);
                    }
                }
                else
                {
                    xtra_Tc_Kontenrahmen.Enabled = true;
                }

                // The conversion check runs last, after the chart, booking circles and
                // redirections have been refreshed.
                Pruefen_Convert();
            }
        }

        /// <summary>
        /// Changing the general-ledger length always reloads the skip accounts, whatever the state
        /// of the preliminary check.
        /// </summary>
        private void comboBoxEdit_Mandant_Laenge_Sachkonten_SelectedValueChanged(object sender, EventArgs e)
        {
            Skipkonten_Einlesen(false, string.Empty);
            if (faktoren.Vorab_Pruefung_Erledigt == true)
            {
                // Copies are made by index, so the combos must list lengths in the same order.
                // Setting the client person combo can raise its own handler below, and the last
                // line then sets the Skr person combo again from that same index.
                comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
                comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
                comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;
            }
        }

        /// <summary>
        /// After the preliminary check, the Skr person length follows the client person length. It
        /// is then raised to at least the Skr general-ledger length.
        /// </summary>
        private void comboBoxEdit_Mandant_Laenge_Personen_SelectedValueChanged(object sender, EventArgs e)
        {
            if (faktoren.Vorab_Pruefung_Erledigt == true)
            {
                comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;
                // Example: general-ledger index 2 and person index 1 gives a person index of 2;
                // equal indices are reassigned unchanged.
                if (comboBoxEdit_Skr_Laenge_Personen.SelectedIndex <= comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
                {
                    comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
                }
            }
        }
    }
}
