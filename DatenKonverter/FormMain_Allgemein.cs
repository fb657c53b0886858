/*
 * Handles the control events of the form's conversion settings. Choosing a standard chart of
 * accounts builds a new Kontenrahmen_Neu and fills the account range fields from it. Changing the
 * account lengths then rescales those base numbers by a factor read from the same object. The
 * other handlers show or hide tab pages and enable controls from the provider text and combo
 * selections, write a client template CSV, and build the Buchungskreise redirect dictionary in the
 * shared faktoren object. The length handlers read Kontenrahmen_Neu, so the standard-selection
 * handler must have assigned it before they run.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter
{
	public partial class FormMain
	{
		#region SKR-NEU EVENTS

		/// <summary>
		/// Runs only once a standard chart is selected, and reads the standard combo rather than a
		/// basis combo. SearchSkr turns the selected text into an index, starting from 0.
		/// Get_Skr_Neu then fills the new instance with the range values that are copied into the
		/// text fields below.
		/// </summary>
		private void comboBoxEdit_Skr_Skr_Basis_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboBoxEdit_Skr_Skr_Standard.EditValue != null)
			{
				// A fresh instance replaces the previous one on each selection, so the length
				// handlers always scale the values of the most recently chosen chart.
				Kontenrahmen_Neu = new Kontenrahmen();
				int iSkr = 0;
				iSkr = Kontenrahmen_Neu.SearchSkr(iSkr, comboBoxEdit_Skr_Skr_Standard.EditValue.ToString());

				// Convert.ToInt32 returns 0 for a null EditValue, so an unset length combo matches
				// no case in the switch below, and the conversion field keeps its previous text.
				int skr = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);
				int skrLaenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
				int skrLaengePers = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue);

				Kontenrahmen_Neu.Get_Skr_Neu(this.parameterImport, iSkr, skr, Kontenrahmen_Neu, skrLaenge, skrLaengePers);

				//Faktoren neu berechnen
				switch (skrLaenge)
				{
					case 4: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge4.ToString(); break;
					case 5: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge5.ToString(); break;
					case 6: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge6.ToString(); break;
					case 7: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge7.ToString(); break;
					case 8: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge8.ToString(); break;
					case 9: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge9.ToString(); break;
					case 10: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge10.ToString(); break;
					case 11: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge11.ToString(); break;
					case 12: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge12.ToString(); break;
					case 13: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge13.ToString(); break;
					case 14: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge14.ToString(); break;
					case 15: this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge15.ToString(); break;
				}

				// The ranges are written here exactly as Get_Skr_Neu produced them; only the
				// length handlers multiply them by a factor.
				this.textEdit_Skr_Von_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoVon;
				this.textEdit_Skr_Bis_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoBis;
				this.textEdit_Skr_Verrechnung_Sachkonten.EditValue = Kontenrahmen_Neu.Verrechnungskonto;
				this.textEdit_Skr_Von_Debitoren.EditValue = Kontenrahmen_Neu.DebitorVon;
				this.textEdit_Skr_Bis_Debitoren.EditValue = Kontenrahmen_Neu.DebitorBis;
				this.textEdit_Skr_Verrechnung_Debitoren.EditValue = Kontenrahmen_Neu.OpDebitoren;
				this.textEdit_Skr_Von_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorVon;
				this.textEdit_Skr_Bis_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorBis;
				this.textEdit_Skr_Verrechnung_Kreditoren.EditValue = Kontenrahmen_Neu.OpKreditoren;

				this.textEdit_Skr_SV_Debitoren.EditValue = Kontenrahmen_Neu.SvDebitoren;
				this.textEdit_Skr_SV_Kreditoren.EditValue = Kontenrahmen_Neu.SvKreditoren;
				this.textEdit_Skr_SV_Sachkonten.EditValue = Kontenrahmen_Neu.SvSachkonten;

				// The single & evaluates both sides, so the old-chart combo is always converted.
				// The redirect table is read only when a real chart (not 0) differs from the
				// client's old chart.
				if (skr != Convert.ToInt32(this.comboBoxEdit_Mandant_Skr_Alt.EditValue) & skr != 0)
				{
					KrUmleitung_Einlesen("", "", false);
				}

				// Revalidates the conversion settings after all fields have been refreshed.
				Pruefen_Convert();
			}
		}

		/// <summary>
		/// Picks a factor by the new Sachkonten length and applies it to the Sachkonten values, the
		/// two clearing accounts for debtors and creditors, and the three SV values. The index runs
		/// three below the length: length 4 takes Faktor1, length 9 takes Faktor6, length 15 takes
		/// Faktor12. Any other length keeps faktor at 1, which shows the unscaled base values.
		/// </summary>
		private void comboBoxEdit_Skr_Laenge_Sachkonten_SelectedValueChanged(object sender, EventArgs e)
		{
			long faktor = 1;
			int Skr = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);

			//Faktoren neu berechnen
			switch (Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue))
			{
				case 4: faktor = Kontenrahmen_Neu.Faktor1; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge4.ToString(); break;
				case 5: faktor = Kontenrahmen_Neu.Faktor2; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge5.ToString(); break;
				case 6: faktor = Kontenrahmen_Neu.Faktor3; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge6.ToString(); break;
				case 7: faktor = Kontenrahmen_Neu.Faktor4; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge7.ToString(); break;
				case 8: faktor = Kontenrahmen_Neu.Faktor5; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge8.ToString(); break;
				case 9: faktor = Kontenrahmen_Neu.Faktor6; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge9.ToString(); break;
				case 10: faktor = Kontenrahmen_Neu.Faktor7; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge10.ToString(); break;
				case 11: faktor = Kontenrahmen_Neu.Faktor8; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge11.ToString(); break;
				case 12: faktor = Kontenrahmen_Neu.Faktor9; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge12.ToString(); break;
				case 13: faktor = Kontenrahmen_Neu.Faktor10; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge13.ToString(); break;
				case 14: faktor = Kontenrahmen_Neu.Faktor11; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge14.ToString(); break;
				case 15: faktor = Kontenrahmen_Neu.Faktor12; this.textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge15.ToString(); break;
			}

			// Sachkontonummen neu berechnen
			this.textEdit_Skr_Von_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoVon * faktor;
			// Each result is the base value from Kontenrahmen_Neu times the factor, so repeated
			// length changes never compound.
			this.textEdit_Skr_Bis_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoBis * faktor;
			this.textEdit_Skr_Verrechnung_Sachkonten.EditValue = Kontenrahmen_Neu.Verrechnungskonto * faktor;
			// The OP clearing accounts for debtors and creditors follow the Sachkonten length. The
			// debtor and creditor ranges themselves are scaled in the Personen length handler.
			this.textEdit_Skr_Verrechnung_Debitoren.EditValue = Kontenrahmen_Neu.OpDebitoren * faktor;
			this.textEdit_Skr_Verrechnung_Kreditoren.EditValue = Kontenrahmen_Neu.OpKreditoren * faktor;

			// The three SV values also scale with the Sachkonten length, including the ones for
			// debtors and creditors.
			this.textEdit_Skr_SV_Debitoren.EditValue = Kontenrahmen_Neu.SvDebitoren * faktor;
			this.textEdit_Skr_SV_Kreditoren.EditValue = Kontenrahmen_Neu.SvKreditoren * faktor;
			this.textEdit_Skr_SV_Sachkonten.EditValue = Kontenrahmen_Neu.SvSachkonten * faktor;

			// wenn sich alter und neuer Kontenrahmen unterscheiden, ist eine Kontenumleitungstabelle erforderlich
			if (Skr != Convert.ToInt32(this.comboBoxEdit_Mandant_Skr_Alt.EditValue) & Skr != 0)
			{
				KrUmleitung_Einlesen("", "", false);
			}

			// Before the pre-check is done, the Personen length is not synced and no message
			// appears. After it, the Personen combo is set to the same index as the Sachkonten
			// combo, so the two lists are aligned by position, not by value.
			if (faktoren.Vorab_Pruefung_Erledigt)
			{
				// wenn SK-Länge neu kleiner als SK-Länge alt ist
				this.comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = this.comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;

				// The message only informs. The shorter length stays selected, and the user is
				// expected to supply an individual redirect table.
				if (Convert.ToInt32(this.comboBoxEdit_Skr_Laenge_Sachkonten.EditValue) < Convert.ToInt32(this.comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue))
				{
					MessageBox.Show("Die Länge der Sachkonten ist kleiner als beim abgebenden Kontenrahmen\r\n\r\n" +
						   "Bitte leiten Sie die Konten mit einer individuellen Umleitungstabelle um. ",
						   "SKR - Neu - Sachkontenlänge verkürzen", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			// wenn neuer Kontenrahmen = alter Kontenrahmen
			if (Skr == Convert.ToInt32(this.comboBoxEdit_Mandant_Skr_Alt.SelectedItem))
			{
				// wenn SK-Länge unterschiedlich, ist SKR oder Länge hier nicht änderbar
				if (this.comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex != this.comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex)
				{
					// With the old chart selected, the chart combo is disabled for as long as the
					// length index differs from the client's old length index. It is re-enabled
					// once they match again. When another chart is selected, neither branch runs
					// and Enabled keeps its last state.
					this.comboBoxEdit_Skr_Skr_Standard.Enabled = false;
				}
				else
				{
					this.comboBoxEdit_Skr_Skr_Standard.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Scales only the debtor and creditor ranges. The factor index runs four below the length:
		/// length 5 takes Faktor1, length 10 takes Faktor6, length 16 takes Faktor12. Lengths
		/// outside 5 to 16 leave faktor at 1.
		/// </summary>
		private void comboBoxEdit_Skr_Laenge_Personen_SelectedValueChanged(object sender, EventArgs e)
		{
			long faktor = 1;

			switch (Convert.ToInt32(this.comboBoxEdit_Skr_Laenge_Personen.EditValue))
			{
				case 5: faktor = Kontenrahmen_Neu.Faktor1; break;
				case 6: faktor = Kontenrahmen_Neu.Faktor2; break;
				case 7: faktor = Kontenrahmen_Neu.Faktor3; break;
				case 8: faktor = Kontenrahmen_Neu.Faktor4; break;
				case 9: faktor = Kontenrahmen_Neu.Faktor5; break;
				case 10: faktor = Kontenrahmen_Neu.Faktor6; break;
				case 11: faktor = Kontenrahmen_Neu.Faktor7; break;
				case 12: faktor = Kontenrahmen_Neu.Faktor8; break;
				case 13: faktor = Kontenrahmen_Neu.Faktor9; break;
				case 14: faktor = Kontenrahmen_Neu.Faktor10; break;
				case 15: faktor = Kontenrahmen_Neu.Faktor11; break;
				case 16: faktor = Kontenrahmen_Neu.Faktor12; break;
			}

			this.textEdit_Skr_Von_Debitoren.EditValue = Kontenrahmen_Neu.DebitorVon * faktor;
			this.textEdit_Skr_Bis_Debitoren.EditValue = Kontenrahmen_Neu.DebitorBis * faktor;
			this.textEdit_Skr_Von_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorVon * faktor;
			this.textEdit_Skr_Bis_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorBis * faktor;

			// After the pre-check, the Personen length cannot sit at a lower index than the
			// Sachkonten length. A lower index is raised to the Sachkonten index and its label
			// turned red. Otherwise the label colour is reset to the default.
			if (faktoren.Vorab_Pruefung_Erledigt)
			{
				if (this.comboBoxEdit_Skr_Laenge_Personen.SelectedIndex < this.comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
				{
					Lbl_Neu_Skr_Laenge_Personen.ForeColor = System.Drawing.Color.Red;
					this.comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = this.comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
				}
				else
				{
					Lbl_Neu_Skr_Laenge_Personen.ForeColor = System.Drawing.Color.Empty;
				}
			}
		}

		/// <summary>
		/// A change of the taxation type only triggers a new validation of the conversion settings.
		/// </summary>
		private void comboBoxEdit_Skr_Versteuerung_Art_SelectedValueChanged(object sender, EventArgs e)
		{
			Pruefen_Convert();
		}
		#endregion

		#region DOKUTYP EVENTS

		/// <summary>
		/// Does nothing while no provider is known. Index 0 shows the Belege statistics page and
		/// enables the Ablage and Bewegen combos. Every other index hides that page and disables
		/// both combos.
		/// </summary>
		private void comboBoxEdit_Dokumente_Aufbereiten_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
			{
				// Aufbereitung
				if (comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex == 0)
				{
					// Zeitraum
					this.Tp_Statistik_Belege.PageVisible = true;

					// Ablage
					this.comboBoxEdit_Dokumente_Ablage.Enabled = true;

					// Bewegen
					this.comboBoxEdit_Dokumente_Bewegen.Enabled = true;
				}
				else
				{
					// Zeitraum
					this.Tp_Statistik_Belege.PageVisible = false;

					// Ablage
					this.comboBoxEdit_Dokumente_Ablage.Enabled = false;

					// Bewegen
					this.comboBoxEdit_Dokumente_Bewegen.Enabled = false;
				}
			}
		}

		#endregion

		#region EINSTELLUNGEN EVENTS

		/// <summary>
		/// With a provider set, only index 1 shows the free-fields statistics page; every other
		/// index hides it.
		/// </summary>
		private void comboBoxEdit_Einstellungen_Aufbereitung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
			{
				if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 1)
				{
					this.Tp_Statistik_FreieFelder.PageVisible = true;
				}
				else
				{
					this.Tp_Statistik_FreieFelder.PageVisible = false;
				}
			}
		}

		/// <summary>
		/// The save button in the bar is usable only while index 1 of the save setting is selected.
		/// </summary>
		private void comboBoxEdit_Einstellungen_Speichern_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBoxEdit_Einstellungen_Speichern.SelectedIndex == 1)
			{
				bar_Btn_Safe.Enabled = true;
			}
			else
			{
				bar_Btn_Safe.Enabled = false;
			}
		}

		/// <summary>
		/// The output "akte-sbs" is matched case-insensitively. It hides the Kost, Ssl and BuKr
		/// pages, switches Buchungskreise off and resets Ablage to index 0. For a datev provider it
		/// also locks Aufbereitung at index 0.
		/// </summary>
		private void comboBoxEdit_Einstellungen_Ausgabe_WK_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower().Equals("akte-sbs"))
			{
				this.Tp_Kontenrahmen_Kost.PageVisible = false;
				this.Tp_Kontenrahmen_Ssl.PageVisible = false;
				this.Tp_Kontenrahmen_BuKr.PageVisible = false;

				faktoren.Buchungskreise = false;

				// OPKS aktuell nicht unterstützt
				this.comboBoxEdit_Dokumente_Ablage.SelectedIndex = 0;

				if (this.textEdit_Mandant_Provider.EditValue != null)
				{
					if (!string.IsNullOrEmpty(this.textEdit_Mandant_Provider.EditValue.ToString()))
					{
						// Setting Aufbereitung's SelectedIndex here raises its own
						// SelectedIndexChanged handler when the index changes, which hides the
						// free-fields page for index 0.
						if (this.textEdit_Mandant_Provider.EditValue.ToString().ToLower() == "datev")
						{
							this.comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = 0;
							this.comboBoxEdit_Einstellungen_Aufbereitung.Enabled = false;
						}
					}
				}
			}
			else
			{
				// For every other output, only a datev provider gets the pages and Buchungskreise
				// back, with Ablage at 1 and Aufbereitung at 2 and unlocked. Other providers keep
				// whatever the previous selection left.
				if (this.textEdit_Mandant_Provider.EditValue != null)
				{
					if (!string.IsNullOrEmpty(this.textEdit_Mandant_Provider.EditValue.ToString()))
					{
						if (this.textEdit_Mandant_Provider.EditValue.ToString().ToLower() == "datev")
						{
							this.Tp_Kontenrahmen_Kost.PageVisible = true;
							this.Tp_Kontenrahmen_Ssl.PageVisible = true;
							this.Tp_Kontenrahmen_BuKr.PageVisible = true;
							faktoren.Buchungskreise = true;

							this.comboBoxEdit_Dokumente_Ablage.SelectedIndex = 1;
							this.comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = 2;
							this.comboBoxEdit_Einstellungen_Aufbereitung.Enabled = true;
						}
					}
				}
			}
		}

		#endregion

		#region DATUM

		/// <summary>
		/// Leaving either date picker clears the label highlighting and revalidates, so the year
		/// range is checked on each exit.
		/// </summary>
		private void dTP_Jahr_Von_Leave(object sender, EventArgs e)
		{
			this.Lbl_Jahr_Von.ForeColor = System.Drawing.Color.Empty;
			this.Lbl_Jahr_Von.BackColor = System.Drawing.Color.Empty;
			Pruefen_Convert();
		}

		private void dTP_Jahr_Bis_Leave(object sender, EventArgs e)
		{
			this.Lbl_Jahr_Bis.ForeColor = System.Drawing.Color.Empty;
			this.Lbl_Jahr_Bis.BackColor = System.Drawing.Color.Empty;
			Pruefen_Convert();
		}

		/// <summary>
		/// Offered only for providers other than agenda, datev and eurodata, compared
		/// case-insensitively. The file is written only if the user answers Yes.
		/// </summary>
		private void groupControl_Mandant_DoubleClick(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.textEdit_Mandant_Provider.Text))
			{
				if (this.textEdit_Mandant_Provider.Text.ToLower() != "agenda" & this.textEdit_Mandant_Provider.Text.ToLower() != "datev" & this.textEdit_Mandant_Provider.Text.ToLower() != "eurodata")
				{
					if (MessageBox.Show("Wollen Sie für dieses Wirtschaftsjahr eine Mandantenvorlage anlegen?", "Mandantenvorlage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						List<string> line = new List<string>();
						string imPort_datei = "dtb_mandant2.csv";
						// The header and the values are packed into one string joined by \r\n.
						// WriteAllLines therefore writes a header row and one data row, separated
						// by ';'. Dates use the current culture's short date format.
						line.Add("MandantenNummer;WjBeginn;WjEnde;SkrAlt;Laenge_Sachkonten_Alt;Laenge_Personenkonten_Alt;Art_Versteuerung;Art_Zeitraum\r\n" +
							this.textEdit_Mandant_Nummer_Neu.Text + ";" +
							this.dTP_Jahr_Von.Value.ToShortDateString() + ";" +
							this.dTP_Jahr_Bis.Value.ToShortDateString() + ";" +
							this.comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() + ";" +
							this.comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue.ToString() + ";" +
							this.comboBoxEdit_Mandant_Laenge_Personen.EditValue.ToString() + ";" +
							this.comboBoxEdit_Skr_Versteuerung_Art.EditValue.ToString() + ";" +
							this.comboBoxEdit_Skr_Versteuerung_Zeitraum.EditValue.ToString());

						try
						{
							// Writes in Windows-1252 into faktoren.Path_Import and replaces any
							// file of the same name. Write errors are caught and shown as a
							// message instead of propagating.
							System.IO.File.WriteAllLines(Path.Combine(faktoren.Path_Import, imPort_datei), line.ToArray(), System.Text.Encoding.GetEncoding(1252));
							MessageBox.Show("Mandantenvorlage für das Wirtschaftsjahr erstellt",
								"Hinweis",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
						}
						catch (Exception e1)
						{
							MessageBox.Show(e1.Message, "Vorlage erstellen gescheitert", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						return;
					}
				}
			}
		}
		#endregion

		#region FIBU-ALLGEMEIN

		/// <summary>
		/// Clears the Finanzbuchhaltung check only when none of the six detail checks is set. If
		/// any of them is set, the master check is left as it is and is not switched on here. The
		/// single | reads all six values.
		/// </summary>
		private void Set_ChkFibu_Sammel()
		{
			if (this.checkEdit_Debitoren.Checked | this.checkEdit_Kreditoren.Checked | this.checkEdit_Sachkonten.Checked |
				this.checkEdit_Buchungen.Checked | this.checkEdit_Saldenlisten.Checked | this.checkEdit_OpListen.Checked)
			{
				// nichts 
			}
			else
			{
				this.checkEdit_Finanzbuchhaltung.Checked = false;
			}
		}
		#endregion

		#region ALLGEMEIN

		/// <summary>
		/// These toolbar buttons only forward to the import and save routines of their table; the
		/// delete buttons run no code.
		/// </summary>
		private void Ts_Skip_Btn_Folder_Open_Click(object sender, EventArgs e) { Skipkonten_Import(); }

		private void Ts_Skip_Btn_Safe_Click(object sender, EventArgs e) { Skipkonten_Speichern(); }

		private void Ts_Skip_Btn_Delete_Click(object sender, EventArgs e) { }

		private void Ts_BuKr_Btn_Folder_Open_Click(object sender, EventArgs e) { Buchungskreise_Import(); }

		private void Ts_BuKr_Btn_Safe_Click(object sender, EventArgs e) { Buchungskreise_Speichern(); }

		private void Ts_BuKr_Btn_Delete_Click(object sender, EventArgs e) { }

		/// <summary>
		/// Selecting "addison" fills Dict_Buchungskreise_Umleitung from Dict_Buchungskreise_Alt
		/// according to the provider. Any other logic clears the dictionary and unbinds the grid.
		/// Keys already present are never overwritten, so re-selecting "addison" keeps earlier
		/// entries.
		/// </summary>
		private void Ts_BuKr_Cbx_Logik_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.textEdit_Mandant_Provider.Text.ToLower() == "datev")
			{
				if (this.Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
				{
					if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
					{
						foreach (var item in faktoren.Dict_Buchungskreise_Alt)
						{
							// For datev, keys 0 and above 1 keep their value, and key 1 gets its
							// value minus one; for example an entry 1 → 5 becomes 1 → 4. Keys
							// below 0 are skipped.
							if (System.Convert.ToInt32(item.Key) == 0)
							{
								if (!faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(item.Key))
								{
									faktoren.Dict_Buchungskreise_Umleitung.Add(item.Key, item.Value);
								}
							}
							else if (System.Convert.ToInt32(item.Key) == 1)
							{
								if (!faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(item.Key))
								{
									faktoren.Dict_Buchungskreise_Umleitung.Add(item.Key, item.Value - 1);
								}
							}
							else if (System.Convert.ToInt32(item.Key) > 1)
							{
								if (!faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(item.Key))
								{
									faktoren.Dict_Buchungskreise_Umleitung.Add(item.Key, item.Value);
								}
							}
						}
					}
					// ToArray binds a snapshot of the key/value pairs, so later dictionary changes
					// appear only after the grid is bound again.
					this.gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();
				}
				else
				{
					this.gridControl_BuKr_Neu.DataSource = null;
					faktoren.Dict_Buchungskreise_Umleitung.Clear();
				}
			}
			else if (this.textEdit_Mandant_Provider.Text.ToLower() == "agenda")
			{
				if (this.Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
				{
					if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
					{
						foreach (var item in faktoren.Dict_Buchungskreise_Alt)
						{
							// For agenda, every old entry is taken over unchanged.
							if (!faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(item.Key))
							{
								faktoren.Dict_Buchungskreise_Umleitung.Add(item.Key, item.Value);
							}
						}
					}
					this.gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();
				}
				else
				{
					this.gridControl_BuKr_Neu.DataSource = null;
					faktoren.Dict_Buchungskreise_Umleitung.Clear();
				}
			}
			else
			{
				if (this.Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
				{
					if (faktoren.Dict_Buchungskreise_Alt.Count > 0)
					{
						foreach (var item in faktoren.Dict_Buchungskreise_Alt)
						{
							// For all other providers, every old key is redirected to 0.
							if (!faktoren.Dict_Buchungskreise_Umleitung.ContainsKey(item.Key))
							{
								faktoren.Dict_Buchungskreise_Umleitung.Add(item.Key, 0);
							}
						}
					}
					this.gridControl_BuKr_Neu.DataSource = faktoren.Dict_Buchungskreise_Umleitung.ToArray();
				}
				else
				{
					this.gridControl_BuKr_Neu.DataSource = null;
					faktoren.Dict_Buchungskreise_Umleitung.Clear();
				}
			}
			// Both grids are reinitialised after every change of logic, including the clearing
			// branches.
			Init_GridControl_BuKr_Alt();
			Init_GridControl_BuKr_Neu();
		}

		private void Ts_KrWechsel_Btn_Folder_Open_Click(object sender, EventArgs e) { KrUmleitung_Import(); }

		private void Ts_KrWechsel_Btn_Safe_Click(object sender, EventArgs e) { KrUmleitung_Speichern(); }

		private void Ts_KrWechsel_Btn_Delete_Click(object sender, EventArgs e) { }

		private void Ts_SSL_Btn_Folder_Open_Click(object sender, EventArgs e) { }

		private void Ts_SSL_Btn_Safe_Click(object sender, EventArgs e) { }

		private void Ts_SSL_Btn_Delete_Click(object sender, EventArgs e) { }

		private void Ts_Kost_Btn_Folder_Open_Click(object sender, EventArgs e) { Controlling_Import(); }

		private void Ts_Kost_Btn_Save_Click(object sender, EventArgs e) { Controlling_Speichern(); }

		private void Ts_Kost_Btn_Delete_Click(object sender, EventArgs e) { }
		#endregion

		#region TIPPFEHLERFIX

		/// <summary>
		/// With a provider set, an empty chart number is rejected. Focus returns to the field with
		/// its text selected, so the user must enter a value before moving on.
		/// </summary>
		private void textEdit_Skr_Tdconv_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.textEdit_Mandant_Provider.Text))
			{
				if (string.IsNullOrEmpty(this.textEdit_Skr_Tdconv.Text))
				{
					MessageBox.Show("Bitte tragen Sie eine gültige Kontenrahmennummer ein.", "Projektdatenimport", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.textEdit_Skr_Tdconv.Select();
					this.textEdit_Skr_Tdconv.SelectAll();
				}
			}
		}

		/// <summary>
		/// A double-click unlocks the read-only range start and marks it light yellow. This handler
		/// does not lock it again.
		/// </summary>
		private void textEdit_Skr_Von_Sachkonten_DoubleClick(object sender, EventArgs e)
		{
			this.textEdit_Skr_Von_Sachkonten.ReadOnly = false;
			this.textEdit_Skr_Von_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
		}

		/// <summary>
		/// Works the same for the debtor range start, which the Personen length handler otherwise
		/// overwrites with scaled values.
		/// </summary>
		private void textEdit_Skr_Von_Debitoren_DoubleClick(object sender, EventArgs e)
		{
			this.textEdit_Skr_Von_Debitoren.ReadOnly = false;
			this.textEdit_Skr_Von_Debitoren.BackColor = System.Drawing.Color.LightYellow;
		}

		#endregion


	}//END CLASS DEFINITION FormMain
}//END NAMESPACE TelroVo.Toolbox.DatenKonverter
