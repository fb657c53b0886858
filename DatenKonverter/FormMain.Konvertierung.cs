/*
 * Runs one conversion pass for the main form, from checking the export folder and the chosen areas
 * to showing the imported data and writing the output files. The step order matters: the form
 * locks its inputs, computes the conversion factors, and then has the third-party import read the
 * source folder into lists using the old and new charts of accounts. Each list is bound to its own
 * grid, and a tab appears only when its list has rows. If account redirections or account hints
 * were collected, it deduplicates and sorts them and shows them in a modal information dialog. The
 * shared faktoren object, and its Abbruch flag above all, decides whether files are written, the
 * user must save by hand, or the form returns to a fresh import.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;

using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;
using TelroVo.Toolbox.Common.Parameter;
using System.Linq;
using DevExpress.XtraBars.Navigation;

using DevExpress.XtraGrid.Columns;
using Control = System.Windows.Forms.Control;
using Grid = DevExpress.XtraEditors.GroupControl;


namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Entry point for the convert action. It exits early, calling Neuer_Import when areas are
        /// missing, whenever faktoren.Abbruch is set before the import starts. Otherwise the form's
        /// inputs stay locked after the run unless the cancel path resets them through
        /// Neuer_Import.
        /// </summary>
        private void Action_Konvertierung()
        {
            Cursor = Cursors.WaitCursor;

            // The folder check reports its result only through faktoren.Abbruch, so the flag has
            // to be read right after it. On this early return only the cursor is restored, and no
            // controls have been disabled yet.
            Check_Folder_Exists();
            if (faktoren.Abbruch)
            {
                Cursor = Cursors.Default;
                return;
            }

            // Both checkboxes are evaluated because of the non-short-circuit &. The message is
            // shown only when neither area is selected. The cancel flag is then handled by the
            // shared check below.
            if (!checkEdit_Anlagenbuchhaltung.Checked & !checkEdit_Finanzbuchhaltung.Checked)
            {
                MessageBox.Show("Kein Bereich zum Konvertieren ausgewählt", "Auswahl", MessageBoxButtons.OK, MessageBoxIcon.Information);
                faktoren.Abbruch = true;
            }
            
            // Also catches the case where the area check above just set Abbruch. Neuer_Import runs
            // here, unlike the folder-check return above.
            if (faktoren.Abbruch)
            {
                Neuer_Import();
                Cursor = Cursors.Default;
                return;
            }

            // Disabling the convert button and clearing its back colours stops a second run from
            // starting while this one works.
            bar_Btn_Convert.Enabled = false;
            bar_Btn_Convert.ItemAppearance.Disabled.BackColor = Color.Empty;
            bar_Btn_Convert.ItemAppearance.Normal.BackColor = Color.Empty;

            // Locks every input that feeds faktoren or the chart-of-accounts settings, so the
            // values read by Faktoren_Ermitteln cannot change during the run.
            bar_Txt_Path_Export.Enabled = false;
            groupControl_Bereich.Enabled = false;
            groupControl_Dokumente.Enabled = false;
            groupControl_Einstellungen.Enabled = false;
            groupControl_Mandant.Enabled = false;
            Grp_Skr_Neu.Enabled = false;
            Grp_Skr_PraefixPersonen.Enabled = false;

            Ts_BuKr_Btn_Folder_Open.Enabled = false;
            Ts_BuKr_Lbl_Bukr_Logik.Enabled = false;
            Ts_BuKr_Cbx_Logik.Enabled = false;
            Ts_Kost_Btn_Folder_Open.Enabled = false;
            Ts_KrWechsel_Btn_Folder_Open.Enabled = false;
            Ts_Skip_Btn_Folder_Open.Enabled = false;

            // Processes pending window messages so the disabled controls repaint before the long
            // import blocks the UI thread. The wait cursor is then set again in case message
            // processing changed it.
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            // The factors must be determined before Ordnerauslesen, which receives faktoren
            // together with both charts of accounts and fills every list read below.
            Faktoren_Ermitteln();

            thirdPartyProvidersImport.Ordnerauslesen(faktoren, Kontenrahmen_Alt, Kontenrahmen_Neu);


            // DataSource is assigned even when the list is empty, so stale rows from an earlier
            // run are replaced. The tab page and the column setup are applied only when there is
            // at least one row.
            gridControl_Debitoren.DataSource = thirdPartyProvidersImport.ListeStammDebitoren;
            if (thirdPartyProvidersImport.ListeStammDebitoren.Count > 0)
            {
                Tp_Debitoren.PageVisible = true;
                Init_GridControl_Debitoren();
            }

            gridControl_Kreditoren.DataSource = thirdPartyProvidersImport.ListeStammKreditoren;
            if (thirdPartyProvidersImport.ListeStammKreditoren.Count > 0)
            {
                Tp_Kreditoren.PageVisible = true;
                Init_GridControl_Kreditoren();
            }

            gridControl_Sachkonten.DataSource = thirdPartyProvidersImport.ListeStammSachkonten;
            // The sub-account grid is bound only inside this branch, so it gets a new source only
            // when general-ledger master data exists.
            if (thirdPartyProvidersImport.ListeStammSachkonten.Count > 0)
            {
                gridControl_Unterkonten.DataSource = thirdPartyProvidersImport.ListeStammUnterkonten;
                Tp_Sachkonten.PageVisible = true;
                Init_GridControl_Sachkonten();
                Init_GridControl_Unterkonten();
            }

            gridControl_Buchungen.DataSource = thirdPartyProvidersImport.ListeBuchung;
            if (thirdPartyProvidersImport.ListeBuchung.Count > 0)
            {
                Tp_Buchungen.PageVisible = true;
                // Clears any selection on the bookings view before its columns are set up.
                gridView_Buchungen.ClearSelection();
                Init_GridControl_Buchungen();
            }

            gridControl_Salden_Debitoren.DataSource = thirdPartyProvidersImport.ListeSaldenDebitoren;
            if (thirdPartyProvidersImport.ListeSaldenDebitoren.Count > 0)
            {
                Tp_Salden_Debitoren.PageVisible = true;
                Init_GridControl_Saldenliste_Debitoren();
            }

            gridControl_Salden_Kreditoren.DataSource = thirdPartyProvidersImport.ListeSaldenKreditoren;
            if (thirdPartyProvidersImport.ListeSaldenKreditoren.Count > 0)
            {
                Tp_Salden_Kreditoren.PageVisible = true;
                Init_GridControl_Saldenliste_Kreditoren();
            }

            gridControl_Salden_Sachkonten.DataSource = thirdPartyProvidersImport.ListeSaldenSachkonten;
            if (thirdPartyProvidersImport.ListeSaldenSachkonten.Count > 0)
            {
                Tp_Salden_Sachkonten.PageVisible = true;
                Init_GridControl_Saldenliste_Sachkonten();
            }

            gridControl_Op_Debitoren.DataSource = thirdPartyProvidersImport.ListeOpDebitoren;
            if (thirdPartyProvidersImport.ListeOpDebitoren.Count > 0)
            {
                Tp_Op_Debitoren.PageVisible = true;
                Init_GridControl_Op_Debitoren();
            }

            gridControl_Op_Kreditoren.DataSource = thirdPartyProvidersImport.ListeOpKreditoren;
            if (thirdPartyProvidersImport.ListeOpKreditoren.Count > 0)
            {
                Tp_Op_Kreditoren.PageVisible = true;
                Init_GridControl_Op_Kreditoren();
            }

            gridControl_Op_Sachkonten.DataSource = thirdPartyProvidersImport.ListeOpSachkonten;
            if (thirdPartyProvidersImport.ListeOpSachkonten.Count > 0)
            {
                Tp_Op_Sachkonten.PageVisible = true;
                Init_GridControl_Op_Sachkonten();
            }

            // The comparison ignores case, so "Addison" or "ADDISON" also takes this branch. Only
            // this branch also counts missing entries in Kontenrahmen_Alt.Dict_SSL_Fehlende as a
            // reason to show the information dialog.
            if (faktoren.WkSoftware.ToLower() == "addison")
            {
                // Uses | rather than ||, so every Count is evaluated. Any non-empty redirection
                // list, or any missing entry, opens the dialog.
                if (Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0 |
                    Kontenrahmen_Alt.Dict_SSL_Fehlende.Count > 0)
                {
                    // Keeps the first entry for each Konto_Alt and then sorts by it. For example,
                    // entries for 4400, 1200 and 4400 become 4400 and 1200 in first-seen order,
                    // then 1200 and 4400 after OrderBy. Each list is replaced by a new List, which
                    // other code then reads through the static field.
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.OrderBy(p => p.Konto_Alt).ToList();


                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.OrderBy(p => p.Konto_Alt).ToList();

                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.OrderBy(p => p.Konto_Alt).ToList();

                    Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.OrderBy(p => p.Konto_Alt).ToList();


                    //580 Neue Kontenschlüsselumleitung und Informationsblatt einfügen
                    Form_Information_Konvertierung frm = new Form_Information_Konvertierung(faktoren, Kontenrahmen_Alt, thirdPartyProvidersImport);
                    // Modal, so the conversion continues only after the user closes the dialog.
                    // Dispose releases the form right after it closes.
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0 |
                         ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0 |
                         ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0 |
                         ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0 |
                         Kontenrahmen_Alt.Dict_SSL_Fehlende.Count > 0)
                {
                    // Same first-wins deduplication and sort as above, keyed on KONTO, applied to
                    // the bookings, personal-account and general-ledger hint lists.
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.OrderBy(p => p.KONTO).ToList();

                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.OrderBy(p => p.KONTO).ToList();

                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.OrderBy(p => p.KONTO).ToList();



                    //580 Neue Kontenschlüsselumleitung und Informationsblatt einfügen
                    Form_Information_Konvertierung frm = new Form_Information_Konvertierung(faktoren, Kontenrahmen_Alt, thirdPartyProvidersImport);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else
            {
                // Non-Addison sources follow the same two steps, but Dict_SSL_Fehlende plays no
                // part in either condition.
                if (Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0 |
                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0)
                {
                    // The same first-wins deduplication by Konto_Alt followed by ascending sort,
                    // for all four redirection lists.
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.OrderBy(p => p.Konto_Alt).ToList();


                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.OrderBy(p => p.Konto_Alt).ToList();

                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.OrderBy(p => p.Konto_Alt).ToList();

                    Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.GroupBy(p => p.Konto_Alt).Select(g => g.First()).ToList();
                    Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.OrderBy(p => p.Konto_Alt).ToList();


                    //580 Neue Kontenschlüsselumleitung und Informationsblatt einfügen
                    Form_Information_Konvertierung frm = new Form_Information_Konvertierung(faktoren, Kontenrahmen_Alt, thirdPartyProvidersImport);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0 |
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0 |
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0 |
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0)
                {
                    // Deduplicates and sorts the hint lists by KONTO before the dialog displays
                    // them.
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.OrderBy(p => p.KONTO).ToList();

                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.OrderBy(p => p.KONTO).ToList();

                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.GroupBy(p => p.KONTO).Select(g => g.First()).ToList();
                    ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.OrderBy(p => p.KONTO).ToList();



                    //580 Neue Kontenschlüsselumleitung und Informationsblatt einfügen
                    Form_Information_Konvertierung frm = new Form_Information_Konvertierung(faktoren, Kontenrahmen_Alt, thirdPartyProvidersImport);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }

            // faktoren has been handed to Ordnerauslesen and to the dialog since the last check,
            // so Abbruch is read once more to decide between writing files and cancelling.
            if (!faktoren.Abbruch)
            {
                // The setting is compared case-insensitively against "automatisch". Only in that
                // mode are the output files written and the statistics shown. Any other selection
                // leaves the converted data in the grids for the user to save by hand.
                if (comboBoxEdit_Einstellungen_Speichern.SelectedItem.ToString().ToLower() == "automatisch")
                {
                    // DateienErstellen receives the same factors and both charts of accounts that
                    // the import used. Statistik runs only after the files have been created.
                    thirdPartyProvidersImport.DateienErstellen(faktoren, Kontenrahmen_Alt, Kontenrahmen_Neu);
                    Statistik();
                }
                else
                {
                    MessageBox.Show("Die Konvertierung wurde erfolgreich beendet. Die Daten müssen manuell gespeichert werden.", Application.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                // In the cancel case no files are created. Neuer_Import then resets the form for a
                // new import, which is the only path here that undoes the control locking done
                // above.
                MessageBox.Show("Es sind gravierende Fehler bei den Konten in der\r\n\r\nBuchungdatei\r\n\r\naufgetreten. Diese Konten müssen umgeleitet werden. Die Konvertierung wird abgebrochen und es werden keine Dateien erstellt.\r\n\r\nFehlerhafte Sach- und Personenkonten, die nicht bebucht sind, werden nicht übernommen. Wenn Diese dennoch übernommen werden sollen, müssen sie ebenfalls in die Umleitungstabelle aufgenommen werden.", "Ergebnis der Konvertierung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
                Neuer_Import();
            }
            // Restores the cursor on every path that reaches the end, including the success path,
            // which has no other reset.
            Cursor = Cursors.Default;
        }
    }
}
