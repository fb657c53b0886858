/*
 * Handles the export folder choice and the import run of the main form. Folder_Search_Export sets
 * the export path box, and Gdpdu_Import reads that box into a fresh Faktoren. Gdpdu_Import then
 * detects a provider for the import path and either hands over to Form_Manuell or sets up the form
 * from the provider. Set_Controls_Provider copies the provider flags into the controls and sets
 * SkipKontenStandard, which Gdpdu_Import reads afterwards.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.DatenKonverter;
using DevExpress.XtraBars;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;
// ReSharper disable LocalizableElement

// ReSharper disable LocalisableElement

namespace TelroVo.Toolbox.DatenKonverter
{
	public partial class FormMain : XtraForm
	{
		/// <summary>
		/// Starts the dialog in the current export path if it exists, otherwise in
		/// parameterImport.PathExportStandard. On cancel the box only falls back to the standard
		/// path when its current path does not exist.
		/// </summary>
		private void Folder_Search_Export()
		{
			//Öffne Dialog
			var dialog = new FolderBrowserDialog();

			//Setze den gegebenen Exportpfad bzw. den Standardpfad
			if (Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()))
			{
				dialog.Reset();
				// MyComputer as root lets the user browse every drive.
				dialog.RootFolder = Environment.SpecialFolder.MyComputer;
				dialog.SelectedPath = bar_Txt_Path_Export.EditValue.ToString();
			}
			else
			{
				dialog.Reset();
				dialog.RootFolder = Environment.SpecialFolder.MyComputer;
				dialog.SelectedPath = parameterImport.PathExportStandard;
			}

			//Folderbeschreibung und Erstellung
			dialog.Description = @"Verzeichnis Konvertierung auswählen";
			dialog.ShowNewFolderButton = true;

			//Wenn der Dialog einwandfrei ausgeführt wurde, wird die Pfad-Bar gesetzt
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				bar_Txt_Path_Export.EditValue = dialog.SelectedPath;
			}

			//Zeige den kompletten bzw. abgekürzten Pfad an
			else if (Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()) == false)
			{
				// Reached only on cancel while the box holds a path that does not exist.
				MessageBox.Show(@"Es wird der Standardpfad gesetzt.", @"Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
				bar_Txt_Path_Export.EditValue = parameterImport.PathExportStandard;
			}
			// A new SuperToolTip replaces the old one, so entries from earlier calls do not pile
			// up. Without a fixed width, the tip can grow up to 1000 for long paths.
			bar_Txt_Path_Export.SuperTip = new DevExpress.Utils.SuperToolTip();
			bar_Txt_Path_Export.SuperTip.FixedTooltipWidth = false;
			bar_Txt_Path_Export.SuperTip.MaxWidth = 1000;
			bar_Txt_Path_Export.SuperTip.Items.Add(bar_Txt_Path_Export.EditValue.ToString());
		}


		/// <summary>
		/// Every call builds new Faktoren and ThirdPartyProvidersImport objects, so nothing from an
		/// earlier import is carried over.
		/// </summary>
		private void Gdpdu_Import(string PathImport)
		{

			//Wartebildschirm setzen
			Cursor = Cursors.WaitCursor;

			//Angabe des Provider-Pfads
			faktoren = new Faktoren();
			faktoren.Path_Import = PathImport;

			//Angabe des Export-Pfads
			faktoren.Path_Export_Konvertierung = bar_Txt_Path_Export.EditValue.ToString();

			//Finde den entsprechenden Provider kurz vor Aufbereitung
			thirdPartyProvidersImport = new ThirdPartyProvidersImport();

			//Import einlesen und übernehmen
			bar_Txt_Path_Import.Enabled = false;
			// These groups are enabled before detection, so they stay enabled even when no
			// provider is found.
			groupControl_Bereich.Enabled = true;
			groupControl_Einstellungen.Enabled = true;
			groupControl_Mandant.Enabled = true;
			groupControl_Kontenrahmen.Enabled = true;
			groupControl_Statistik.Enabled = true;
			//Zuerst Analyse, was sich in den Dateien befindet.
			IThirdPartyProvider provider = thirdPartyProvidersImport.FindThirdPartyProvider("", PathImport, faktoren);
			if (faktoren.Abbruch)
			{
				//Wartebildschirm deaktivieren
				Cursor = Cursors.Default;

				// The wait cursor is reset first because the dialog is modal. After it closes,
				// Neuer_Import resets the form and the return skips all provider setup.
				Form_Manuell alt = new Form_Manuell(thirdPartyProvidersImport, faktoren, parameterImport);
				alt.ShowDialog();
				alt.Dispose();
				Neuer_Import();
				return;
			}

			if (provider != null)
			{
				//IMPORT_+START
				bar_Btn_New.Enabled = true;

				//Setze Angaben des Providers
				textEdit_Mandant_Provider.EditValue = provider.NameDerKlasse.Split('.').Last();
				// The name is read back from Text, so faktoren holds the same string the user
				// sees.
				faktoren.ProviderName = textEdit_Mandant_Provider.Text;

				//Setze die Checkboxen in die Ausgangsstellung
				Set_Controls_Provider(provider);

				//Erstelle die Dateien für jeden Provider
				Analyse_Provider(faktoren, provider, thirdPartyProvidersImport);

				//Standard-Ansichten
				tabPane_Main.Visible = true;
				Tp_Mandant.PageVisible = true;

				//Steuerschlüsseltabelle aufgrund von SSL_CHECKED anzeigen
				if (provider.Steuerschluessel_Verwaltung)
				{
					// Lower-casing makes the output comparison case-insensitive. The SSL, BuKr and
					// Kost pages appear only for "addison" output and are hidden for any other
					// output.
					if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "addison")
					{
						// Get_SSL fills Kontenrahmen_Alt.Dict_SSL. ToArray passes its key-value
						// pairs to the grid as an array.
						Kontenrahmen_Alt.Get_SSL(faktoren);

						Tp_Kontenrahmen_Ssl.PageVisible = true;

						//Zeige die Tabelle an, die in dict gelesen werden
						gridControl_Ssl_Alt.DataSource = Kontenrahmen_Alt.Dict_SSL.ToArray();

						//Initalisiere Raster-Control, um die Dictionary anzuzeigen
						Init_gridControl_Ssl_Alt();

						Ts_Txt_Herkunft_SSL.Text = "Dictionary";
					}
					else
					{
						Tp_Kontenrahmen_Ssl.PageVisible = false;
					}


				}

				//Buchungskreise checken - CHECKED+
				if (provider.Buchungskreisverwaltung)
				{
					if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "addison")
					{
						Tp_Kontenrahmen_BuKr.PageVisible = true;
						// faktoren.Buchungskreise follows the output choice, not just the provider
						// flag.
						faktoren.Buchungskreise = true;
					}
					else
					{
						Tp_Kontenrahmen_BuKr.PageVisible = false;
						faktoren.Buchungskreise = false;
					}

				}
				if (SkipKontenStandard)
				{
					Tp_Kontenrahmen_Skipkonten.PageVisible = true;
				}
				// Shown for every detected provider, whatever its flags are.
				Tp_Kontenrahmen_KrWechsel.PageVisible = true;

				//Kostenrechnung einlesen
				if (provider.Controlling_Verwaltung)
				{
					if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "addison")
					{
						Tp_Kontenrahmen_Kost.PageVisible = true;
						// Reads the file "dtb_controlling.csv" from the import folder.
						Controlling_Einlesen(faktoren.Path_Import, "dtb_controlling.csv");
					}
					else
					{
						Tp_Kontenrahmen_Kost.PageVisible = false;
					}

				}

				//Begleitdateien/Dokumente CHECKED+
				if (provider.Dokumente_Aufbereiten)
				{
					Tp_Statistik_Belege.PageVisible = true;
				}

				//Neue Statistik-Seite anzeig, falls Aufbereitung "Verrechnung" ist.
				if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedItem.ToString().ToLower() == "verrechnung")
				{
					Tp_Statistik_FreieFelder.PageVisible = true;
				}
				//Ausgabe für Datev an SBS kann nicht verarbeitet werden.
				if (provider.NameDerKlasse.Split('.').Last().ToLower() == "datev" && comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "akte-sbs")
				{
					comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = 0;
					comboBoxEdit_Einstellungen_Aufbereitung.Enabled = false;
				}
			}
			//Wartebildschirm deaktivieren
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Copies the provider's enabled and checked flags, selections and prefix values into the
		/// form. A null provider leaves every control unchanged.
		/// </summary>
		private void Set_Controls_Provider(IThirdPartyProvider provider)
		{
			if (provider != null)
			{
				checkEdit_Anlagenbuchhaltung.Enabled = provider.chk_Anlagenbuchhaltung_Enabled;
				checkEdit_Buchungen.Enabled = provider.chk_Buchungen_Enabled;
				checkEdit_Debitoren.Enabled = provider.chk_Debitoren_Enabled;
				checkEdit_Finanzbuchhaltung.Enabled = provider.chk_Finanzbuchhaltung_Enabled;
				checkEdit_Kreditoren.Enabled = provider.chk_Kreditoren_Enabled;
				checkEdit_OpListen.Enabled = provider.chk_OpListen_Enabled;
				checkEdit_Sachkonten.Enabled = provider.chk_Sachkonten_Enabled;
				checkEdit_Saldenlisten.Enabled = provider.chk_SaldenListen_Enabled;

				checkEdit_Anlagenbuchhaltung.Checked = provider.chk_Anlagenbuchhaltung_Checked;
				checkEdit_Buchungen.Checked = provider.chk_Buchungen_Checked;
				checkEdit_Debitoren.Checked = provider.chk_Debitoren_Checked;
				checkEdit_Finanzbuchhaltung.Checked = provider.chk_Finanzbuchhaltung_Checked;
				checkEdit_Kreditoren.Checked = provider.chk_Kreditoren_Checked;
				checkEdit_OpListen.Checked = provider.chk_OpListen_Checked;
				checkEdit_Sachkonten.Checked = provider.chk_Sachkonten_Checked;
				checkEdit_Saldenlisten.Checked = provider.chk_SaldenListen_Checked;

				// Enabled is set before SelectedIndex, and both come from the provider.
				// Gdpdu_Import may override them later.
				comboBoxEdit_Einstellungen_Aufbereitung.Enabled = provider.cbx_Aufbereitung_Enabled;
				comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = provider.cbx_Aufbereitung;
				// Stored in a field because Gdpdu_Import reads it to decide whether the Skipkonten
				// page is shown.
				SkipKontenStandard = provider.skipKonten_Standard;
				checkEdit_Personen_Voranstellen.Checked = provider.Praefix_Chk_Voranstellen_Checked;
				checkEdit_Personen_Voranstellen.Enabled = provider.Praefix_Chk_Voranstellen_Enabled;
				checkEdit_Personen_Ersetzen.Checked = provider.Praefix_Chk_Ersetzen_Checked;
				checkEdit_Personen_Ersetzen.Enabled = provider.Praefix_Chk_Ersetzen_Enabled;

				// The prefix text boxes are filled even when Praefix_Freischalten disables their
				// group.
				textEdit_Skr_Debitoren_ErsteStelle.EditValue = provider.Praefix_Txt_Debitoren_Value;
				textEdit_Skr_Kreditoren_ErsteStelle.EditValue = provider.Praefix_Txt_Kreditoren_Value;

				if(provider.Praefix_Freischalten)
				{
					Grp_Skr_PraefixPersonen.Enabled = true;
				}
				else
				{
					Grp_Skr_PraefixPersonen.Enabled = false;
				}

				//Group Control für Aufbereitungen mit / ohne Dokumente
				groupControl_Dokumente.Enabled = provider.Dokumente_Aufbereiten;
				// The document combo is set to index 1 when documents are not prepared, and to
				// index 0 otherwise.
				if (provider.Dokumente_Aufbereiten == false)
				{
					comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex = 1;
				}
				else
				{
					comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex = 0;
				}
			}
		}
	}
}
