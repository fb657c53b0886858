/*
 * Fills the Mandant section of the main form from the first entry of ListeStammMandanten that a
 * provider import delivered, proposes target settings from it, and decides whether the Convert
 * button may be used. Analyse_Provider is the entry point. It resets the form when the check found
 * nothing, hides statistic tabs that the settings do not need and turns delivered text values into
 * combo indexes. It then copies those choices to the target combos, marks gaps with red or yellow
 * labels and ends by calling Pruefen_Convert. Pruefen_Convert reads only the resulting combo
 * values and label back colors, so those colors work as shared flags between the two methods.
 * Check_Folder_Exists separately builds the export folder path from the new Mandant number and the
 * business-year start, asks before overwriting, and reports the answer only through
 * faktoren.Abbruch.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Inside this method the parameters faktoren and thirdPartyProvidersImport hide the form
        /// members of the same names, which Check_Folder_Exists reads. When ListeStammMandanten is
        /// null the method does nothing at all: it neither resets the form nor calls
        /// Pruefen_Convert, so the Convert button keeps whatever state it had.
        /// </summary>
        void Analyse_Provider(Faktoren faktoren, IThirdPartyProvider provider, ThirdPartyProvidersImport thirdPartyProvidersImport)
        {
            if (thirdPartyProvidersImport.ListeStammMandanten != null)
            {
                // Wenn die Prüfung nichts fand, dann neuer Import
                if (thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.Result != true)
                {
                    // An empty list or a first entry with Result false means the check found
                    // nothing. The form is reset for a new import and the Convert state is left untouched.
                    Neuer_Import();
                    return;
                }

                // This method only ever sets PageVisible to false and never shows a page again.
                // Fibu needs the Finanzbuchhaltung box checked, Belege needs index 0 of
                // Dokumente_Aufbereiten, Inventar needs the Anlagenbuchhaltung box checked, and
                // FreieFelder needs index 1 of Einstellungen_Aufbereitung.
                if (checkEdit_Finanzbuchhaltung.Checked == false)
                {
                    // ganze Analyse TabPages   
                    Tp_Statistik_Fibu.PageVisible = false;
                }

                // Nicht benötigte Statistiken werden ausgeblendet.
                if (comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex != 0)
                {
                    Tp_Statistik_Belege.PageVisible = false;
                }
                if (checkEdit_Anlagenbuchhaltung.Checked == false)
                {
                    Tp_Statistik_Inventar.PageVisible = false;
                }

                if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex != 1)
                {
                    Tp_Statistik_FreieFelder.PageVisible = false;
                }

                // The grid is bound to the whole list, but every field filled below reads only
                // entry [0]. A second or later entry is therefore visible in the grid but is not
                // used for the proposals.
                gridControl_Mandant.DataSource = thirdPartyProvidersImport.ListeStammMandanten;
                Init_GridControl_Mandant();

                // Reaching this point means the list is not empty, because an empty list makes
                // FirstOrDefault return null and the method returns above. So this block runs
                // whenever the list exists and its first Result is true.
                if (thirdPartyProvidersImport.ListeStammMandanten.Count > 0)
                {
                    labelControl_Mandant_Name.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Kurzbezeichnung;
                    // The group title uses only the last dot-separated part of the provider class
                    // name. For example, "A.B.Provider" with the short name "Muster" gives
                    // "Provider  -  Muster", with two spaces on each side of the dash.
                    groupControl_Mandant.Text = provider.NameDerKlasse.Split('.').Last() + "  -  " + labelControl_Mandant_Name.Text;
                    labelControl_Mandant_Adresse_1.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Strasse;
                    labelControl_Mandant_Adresse_2.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Plz + " " + thirdPartyProvidersImport.ListeStammMandanten[0].Ort;

                    textEdit_Mandant_Nummer_Alt.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Mandantennummer;
                    // The new number starts as a text copy of the delivered number.
                    // Check_Folder_Exists builds the export path from this new-number field, so a
                    // user edit here changes the target folder.
                    textEdit_Mandant_Nummer_Neu.EditValue = textEdit_Mandant_Nummer_Alt.EditValue.ToString();
                    // DoEvents lets the form handle its pending messages, so the fields filled so
                    // far can repaint before the wait cursor is set and the mapping below runs.
                    // This method does not set the cursor back.
                    Application.DoEvents();
                    this.Cursor = Cursors.WaitCursor;


                    // SkrArt is shown here and tested again at the end of the method. There it
                    // decides, together with the mapped SKR index, whether the source SKR combo
                    // stays locked.
                    textEdit_Mandant_Art_Skr.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].SkrArt;

                    // Hier wird die Variable Art_Laenge_Sachkonten ausgewertet.
                    // Bedeutung:
                    // angeliefert kommt vom Provider und ist fix 
                    // Wertebereich bestimmt Sachkontenlänge für Personenkontenlänge
                    textEdit_Mandant_Art_Laenge_Sachkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Sachkonten;

                    // Wenn die Variable Art_Laenge_Sachkonten auf angeliefert steht, 
                    // dann wird die ComboBoxEdit_Mandant_Laenge_Sachkonten Disabled
                    // sonst Enabled
                    if (thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Sachkonten.Equals("angeliefert"))
                    {
                        // Locking only blocks the user. The combo's SelectedIndex is still set
                        // further down from LaengeSachkonten, and the target Sachkonten combo
                        // copies that index.
                        comboBoxEdit_Mandant_Laenge_Sachkonten.Enabled = false;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Laenge_Sachkonten.Enabled = true;

                    }


                    // Hier wird die Variable Art_Laenge_Personenkonten ausgewertet.
                    // Bedeutung:
                    // angeliefert kommt vom Provider und ist fix 
                    // Wertebereich Sachkontenlänge +1 und bestimmt Personenkontenlänge
                    textEdit_Mandant_Art_Laenge_Personenkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;

                    // Wenn die Variable Art_Laenge_Personenkonten auf "Sachkonten +1" steht,
                    // wird die comboBoxEdit_Mandant_Laenge_Personen disabled,
                    // sonst enabled
                    if (thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten.Equals("Sachkonten +1"))
                    {
                        // As with the Sachkonten combo, the locked Personen combo still gets its
                        // index from LaengePersonenkonten below. The target Personen combo is
                        // still raised to at least the Sachkonten index.
                        comboBoxEdit_Mandant_Laenge_Personen.Enabled = false;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Laenge_Personen.Enabled = true;
                    }

                    // Wenn die Länge von Debitoren_Min nicht angeliefert wurde,
                    // dann wird die Personenkontenlänge geholt und im TexboxEditor als Vorschlag abgelegt.
                    textEdit_Mandant_Von_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Min;

                    // Only null or an empty string triggers the fallback, while whitespace is kept
                    // as delivered. Min and max both fall back to the same LaengePersonenkonten,
                    // so when neither is delivered and that length is "5", both Von and Bis show
                    // "5".
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Min))
                    {
                        textEdit_Mandant_Von_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }


                    // Wenn die Länge von Debitoren_Max nicht angeliefert wurde,
                    // dann wird die Personenkontenlänge geholt und im TexboxEditor als Vorschlag abgelegt.
                    textEdit_Mandant_Bis_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Max;

                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Max))
                    {
                        textEdit_Mandant_Bis_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }


                    // Hier wird die Variable Art_Laenge_Debitoren ausgewertet.
                    // Bedeutung:
                    // angeliefert kommt vom Provider und ist fix 
                    // Wertebereich in Variable Art_Laenge_Personenkonten 
                    // und bestimmt Personenkontenlänge
                    textEdit_Mandant_Art_Laenge_Debitoren.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;

                    // Wenn die Länge von Kreditoren_Min nicht angeliefert wurde,
                    // dann wird die Personenkontenlänge geholt und im TexboxEditor als Vorschlag abgelegt.
                    textEdit_Mandant_Von_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Min;

                    // The Kreditor range follows the same fallback rule as the Debitor range
                    // above, again using LaengePersonenkonten for both bounds.
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Min))
                    {
                        textEdit_Mandant_Von_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }

                    // Wenn die Länge von Kreditoren_Max nicht angeliefert wurde,
                    // dann wird die Personenkontenlänge geholt und im TexboxEditor als Vorschlag abgelegt.
                    textEdit_Mandant_Bis_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Max;

                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Max))
                    {
                        textEdit_Mandant_Bis_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }

                    // Hier wird die Variable Art_Laenge_Kreditoren ausgewertet.
                    // Bedeutung:
                    // angeliefert kommt vom Provider und ist fix 
                    // Wertebereich in Variable Art_Laenge_Personenkonten 
                    // und bestimmt Personenkontenlänge
                    textEdit_Mandant_Art_Laenge_Kreditoren.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;


                    // Hier wird der Wirtschaftsjahrsbeginn/ende geprüft und gegebenfalls im DateTimePicker gesetzt:
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].WjBeginn))
                    {
                        // Jahr Von - Bis wird ausgefüllt.
                        dTP_Jahr_Von.Value = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjBeginn);
                        // WjEnde is converted only when WjBeginn is present. Both strings are
                        // parsed by Convert.ToDateTime with the current culture. Clearing the back
                        // colors matters because Pruefen_Convert enables Convert only while both
                        // year labels have the default BackColor.
                        dTP_Jahr_Bis.Value = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjEnde);
                        Lbl_Jahr_Von.BackColor = default;
                        Lbl_Jahr_Bis.BackColor = default;
                    }
                    else
                    {
                        // Kein Wirtschaftsjahrsbeginn/Ende geliefert ==> Wirtschaftsjahr = Kalenderjahr
                        dTP_Jahr_Von.Value = Convert.ToDateTime("01.01." + (DateTime.Today.Year - 1));
                        // With no delivered year, the previous calendar year is proposed: in year
                        // N the range runs from 01.01.(N-1) to 31.12.(N-1). The strings are built
                        // in day.month.year order and parsed with the current culture.
                        dTP_Jahr_Bis.Value = Convert.ToDateTime("31.12." + (DateTime.Today.Year - 1));
                        Lbl_Jahr_Von.ForeColor = Color.Red;
                        Lbl_Jahr_Bis.ForeColor = Color.Red;
                        // The yellow BackColor is what blocks conversion, because Pruefen_Convert
                        // tests BackColor and never ForeColor. Within these methods, only the
                        // delivered-year branch above resets these back colors.
                        Lbl_Jahr_Von.BackColor = Color.Yellow;
                        Lbl_Jahr_Bis.BackColor = Color.Yellow;
                        MessageBox.Show("Es konnte kein Wirtschaftsjahr erkannt werden. Bitte stellen Sie das korrekte Wirtschaftsjahr ein.", "Wirtschaftsjahr", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Hier wird geprüft ob der SKR (kommt als Zahlenwert) geliefert wurde.
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].SKR))
                    {
                        // wenn der alte SKR geliefert wurde, dann wird die ComboBoxEdit_Mandant_Skr_Alt dem Wert gleichgesetzt.
                        comboBoxEdit_Mandant_Skr_Alt.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].SKR;

                        // Eine Abfrage nach der SKR Zahl wird gemacht ==> als Index nötig.
                        if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 3)
                        {
                            // The delivered SKR text is first put into EditValue, and then its
                            // Text is parsed as an int and turned into a fixed index: 3→1, 4→2,
                            // 13→3, 45→4, 49→5, 51→6, 520→7, 521→8, 580→9, 581→10, 585→11 and
                            // 586→12. Any other number falls to index 0, the same index used when
                            // no SKR was delivered. For example, "45" selects index 4.
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 1;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 4)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 2;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 13)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 3;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 45)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 4;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 49)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 5;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 51)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 6;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 520)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 7;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 521)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 8;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 580)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 9;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 581)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 10;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 585)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 11;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 586)
                        {
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 12;
                        }
                        else
                        {
                            // Der Zustand hier ist möglich, kommt aber nicht vor. Weder beim Import noch beim Export
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
                        }

                        // hier wird nochmals geprüft ob der SKR bekannt ist.
                        if (comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() == "0")
                        {
                            // This reads EditValue after the index change. The string "0" is the
                            // value treated as unknown both here and in Pruefen_Convert, which
                            // later also sets the back colors of these two labels.
                            Lbl_Alt_Skr.ForeColor = Color.Red;
                            Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                        }
                        else
                        {
                            Lbl_Alt_Skr.ForeColor = default;
                            Lbl_Neu_Skr_Standard.ForeColor = default;
                        }
                    }
                    else
                    {
                        // In den Stammdaten stand kein SKR, daher wird der Index auf 0 = unbekannt, gesetzt.
                        // Dadurch kann der User ersehen, das nicht alle benötigten Daten gefunden wurden.
                        comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
                        // After this branch the target SKR combo copies the source index. A
                        // missing or unknown source SKR therefore also leaves the target proposal
                        // at index 0.
                        Lbl_Alt_Skr.ForeColor = Color.Red;
                        Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                    }

                    // Vorschlag für den SKR im Zielsystem
                    comboBoxEdit_Skr_Skr_Standard.SelectedIndex = comboBoxEdit_Mandant_Skr_Alt.SelectedIndex;

                    // Hier wird die angelieferte Sachkontenlänge geprüft und gegebenfalls im ComboBoxEdit gesetzt:
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].LaengeSachkonten))
                    {
                        // Wenn die Sachkontenlänge angeliefert wurde, dann muss der Index zum Sachkonto, den Vorschlag haben
                        comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengeSachkonten;

                        // Hier wird je nach Sachkontenlänge der Wert im Sachkontenlänge ComboBox gesetzt
                        if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 4)
                        {
                            // For lengths 4 to 15 the index equals the length minus 4, so "6"
                            // gives index 2. Any other number falls to index 0, the same as length
                            // 4, which means an unusual length is not visibly flagged.
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 5)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 1;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 6)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 2;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 7)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 3;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 8)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 4;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 9)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 5;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 10)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 6;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 11)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 7;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 12)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 8;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 13)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 9;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 14)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 10;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 15)
                        {
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 11;
                        }
                        else
                        {
                            // Aufspalten der Sachkontenlänge hat nicht geklappt.... also Default eingesetzt
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Sachkontenlänge wurde nicht angeliefert... also Default einsetzen

                        comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                    }




                    // Hier wird die angelieferte Personenkontenlänge geprüft und gegebenfalls im ComboBoxEdit gesetzt
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten))
                    {
                        // WEnn die Personenkontenlänge angeliefert wurde, dann muss der Index zum Personenkonto, den Vorschlag haben
                        comboBoxEdit_Mandant_Laenge_Personen.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;

                        // Hier wird je nach Personenkontenlänge der Wert im Personenkontenlänge ComboBox gesetzt
                        if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 5)
                        {
                            // For lengths 5 to 16 the index equals the length minus 5, so "7"
                            // gives index 2. Any other number, or a missing value, falls to index
                            // 0, the same as length 5.
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 6)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 1;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 7)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 2;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 8)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 3;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 9)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 4;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 10)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 5;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 11)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 6;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 12)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 7;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 13)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 8;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 14)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 9;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 15)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 10;
                        }
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 16)
                        {
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 11;
                        }
                        else
                        {
                            // Aufspalten der Personenkontenlänge hat nicht geklappt.... also Default eingesetzt
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Personenkontenlänge wurde nicht angeliefert... also Default einsetzen
                        comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                    }

                    // Da die Quelle und das Ziel von Datev sein kann
                    // müssen nun die Vorschläge aus aus der Quelle auf das Ziel übertagen werden:
                    comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
                    // The SKR and both length choices are copied to the target combos by index,
                    // not by value. The proposal equals the source value only while each target
                    // list has the same item order as its source list.
                    comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;

                    // Hier wird geprüft ob der Sachkontenlänge größer der Personenkontenlänge ist.
                    // Die neue Personenkontenlänge muss mindesten so groß sein wie die Sachkontenlänge
                    if (comboBoxEdit_Skr_Laenge_Personen.SelectedIndex <= comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
                    {
                        // In the source mappings, equal indexes mean a Personenkonten length one
                        // above the Sachkonten length, for example index 2 is 6 and 7. So if
                        // Sachkonten is 8 (index 4) and Personenkonten is 6 (index 1), the target
                        // Personen index is raised to 4. An equal index is reassigned unchanged.
                        comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
                    }

                    // Wenn der SKR angeliefert wurde und bekannt ist, 
                    // dann wird die comboBoxEdit_Mandant_Skr_Alt gesperrt, sonst freigegeben
                    if (thirdPartyProvidersImport.ListeStammMandanten[0].SkrArt.Equals("angeliefert") & comboBoxEdit_Mandant_Skr_Alt.SelectedIndex > 0)
                    {
                        // The single & evaluates both operands. The combo is locked only when
                        // SkrArt is "angeliefert" and the SKR mapped to a known index above 0. If
                        // the delivered SKR was unknown, the user can still choose one.
                        comboBoxEdit_Mandant_Skr_Alt.Enabled = false;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Skr_Alt.Enabled = true;

                    }

                    // getVersteuerungsArt
                    textEdit_Mandant_Versteuerung_Art.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].VersteuerungsArt;

                    // Matching ignores case through ToLower: "Soll" gives 0, "IST" gives 1, "frei"
                    // gives 2, and any other text gives 3. Pruefen_Convert keeps Convert disabled
                    // while the selected item of this target combo is "unbekannt".
                    if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "soll")
                    {
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 0;
                    }
                    else if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "ist")
                    {
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 1;
                    }
                    else if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "frei")
                    {
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 2;
                    }
                    else
                    {
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 3;
                    }



                    // getVersteuerungsZeitraum
                    textEdit_Mandant_Versteuerung_Zeitraum.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].VersteuerungsZeitraum;

                    // This uses the same case-insensitive pattern: "monatlich" gives 0, "quartal"
                    // gives 1, "jahr" gives 2, and anything else gives 3. Unlike the Versteuerung
                    // Art, this choice is not checked by Pruefen_Convert.
                    if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "monatlich")
                    {
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 0;
                    }
                    else if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "quartal")
                    {
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 1;
                    }
                    else if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "jahr")
                    {
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 2;
                    }
                    else
                    {
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 3;
                    }



                    // The flag is set only after all fields are filled. It stays as it was when
                    // the method returned early or the list was missing.
                    faktoren.Vorab_Pruefung_Erledigt = true;

                }

                // This runs for every non-null list whose first entry has Result true. It
                // re-evaluates the Convert button from the values just set, including the
                // year-label colors chosen above.
                Pruefen_Convert();
            }
        }

        /// <summary>
        /// Convert is enabled only when three checks pass and both year labels have the default
        /// BackColor. Check_3 needs a Versteuerung Art other than "unbekannt", Check_1 a source SKR
        /// other than "0", and Check_2 a target SKR other than "0". When the provider text is empty
        /// nothing is evaluated and the button keeps its current state.
        /// </summary>
        private void Pruefen_Convert()
        {
            bool Check_1 = false;
            bool Check_2 = false;
            bool Check_3 = false;
            if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {

                // A null EditValue leaves Check_3 false and does not recolor the label. Only a
                // non-null value leads to the red-on-yellow marking or its reset.
                if (comboBoxEdit_Skr_Versteuerung_Art.EditValue != null)
                {
                    if (comboBoxEdit_Skr_Versteuerung_Art.SelectedItem.ToString() != "unbekannt")
                    {
                        Check_3 = true;
                        Lbl_Neu_Versteuerung_Art.ForeColor = default;
                        Lbl_Neu_Versteuerung_Art.BackColor = default;
                    }
                    else
                    {
                        Check_3 = false;

                        Lbl_Neu_Versteuerung_Art.ForeColor = Color.Red;
                        Lbl_Neu_Versteuerung_Art.BackColor = Color.Yellow;

                    }
                }



                if (comboBoxEdit_Mandant_Skr_Alt.EditValue != null)
                {
                    if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
                    {
                        // EditValue is compared as text, so the string "0" counts as an unknown
                        // source SKR. Analyse_Provider uses the same value when coloring the SKR
                        // labels.
                        if (comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() != "0")
                        {
                            Check_1 = true;
                            Lbl_Alt_Skr.ForeColor = default;
                            Lbl_Alt_Skr.BackColor = default;
                        }
                        else
                        {
                            Check_1 = false;
                            Lbl_Alt_Skr.ForeColor = Color.Red;
                            Lbl_Alt_Skr.BackColor = Color.Yellow;
                        }
                    }

                }

                if (comboBoxEdit_Skr_Skr_Standard.EditValue != null)
                {
                    if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
                    {

                        // The target SKR was copied by index from the source SKR in
                        // Analyse_Provider. An unknown source left at index 0 therefore gives the
                        // target index 0 as well.
                        if (comboBoxEdit_Skr_Skr_Standard.EditValue.ToString() != "0")
                        {
                            Check_2 = true;
                            Lbl_Neu_Skr_Standard.ForeColor = default;
                            Lbl_Neu_Skr_Standard.BackColor = default;
                        }
                        else
                        {
                            Check_2 = false;
                            Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                            Lbl_Neu_Skr_Standard.BackColor = Color.Yellow;
                        }
                    }

                }



                // The year labels' back colors act as a flag set in Analyse_Provider: yellow means
                // no business year was delivered. For example, all three checks true but
                // Lbl_Jahr_Von still yellow keeps the button disabled.
                if ((Check_3 == true) && (Check_1 == true) && (Check_2 == true) && (Lbl_Jahr_Von.BackColor == default) && (Lbl_Jahr_Bis.BackColor == default))
                {
                    //Convert Button freigeschaltet
                    bar_Btn_Convert.Enabled = true;
                    bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = default;
                    // Disabled.BackColor is not reset here. The yellow set in the else branch
                    // therefore stays for any later disabled state, while the enabled button shows
                    // a light green normal background.
                    bar_Btn_Convert.ItemAppearance.Normal.BackColor = Color.LightGreen;


                }
                else
                {
                    //Convert Button bleibt gesperrt bis alle Daten ungleich 0 sind
                    bar_Btn_Convert.Enabled = false;
                    // The red-on-yellow colors apply only to the disabled appearance.
                    // Normal.BackColor is left as it was.
                    bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = Color.Red;
                    bar_Btn_Convert.ItemAppearance.Disabled.BackColor = Color.Yellow;

                }

            }

        }

        /// <summary>
        /// This check runs only when the check setting is at index 0. Abbruch is cleared first and
        /// set only when the folder already exists and the user declines to overwrite it.
        /// </summary>
        void Check_Folder_Exists()
        {
            // Here faktoren and thirdPartyProvidersImport are the form's own members, not the
            // parameters of Analyse_Provider. The method returns nothing and creates no folder;
            // its only result is the value left in faktoren.Abbruch.
            faktoren.Abbruch = false;

            // Exportpath + Berater + Mandantennummer + Fibu + Wirtschaftsjahr beginn
            // Ist das MandantenJahr schon vorhanden....


            if (comboBoxEdit_Einstellungen_Pruefen.SelectedIndex == 0)
            {

                string pfad = string.Empty;
                string path = string.Empty;
                string berater = string.Empty;
                string mandantennummer = string.Empty;
                string fibu = string.Empty;
                string wirtschaftsjahrbeginn = string.Empty;

                // The provider name is compared without regard to case. For "datev" the path is
                // export path, then the Beraternummer of the first list entry, then the new
                // Mandant number, then "Fibu", then the year start. For any other provider the
                // Beraternummer and Fibu levels are left out.
                if (textEdit_Mandant_Provider.Text.ToLower() == "datev")
                {
                    path = bar_Txt_Path_Export.EditValue.ToString();
                    berater = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Beraternummer;
                    mandantennummer = textEdit_Mandant_Nummer_Neu.Text;
                    fibu = "Fibu";
                    // ToShortDateString follows the current culture. With a DD.MM.YYYY short date,
                    // removing the dots gives DDMMYYYY. A culture with another separator keeps
                    // that separator in the folder name.
                    wirtschaftsjahrbeginn = dTP_Jahr_Von.Value.ToShortDateString().Replace(".", string.Empty);

                    pfad = Path.Combine(path, berater, mandantennummer, fibu, wirtschaftsjahrbeginn);
                }
                else
                {
                    path = bar_Txt_Path_Export.EditValue.ToString();
                    mandantennummer = textEdit_Mandant_Nummer_Neu.Text;
                    wirtschaftsjahrbeginn = dTP_Jahr_Von.Value.ToShortDateString().Replace(".", string.Empty);
                    pfad = Path.Combine(path,  mandantennummer, wirtschaftsjahrbeginn);
                }



                // Directory.Exists also returns false when the path names a file or cannot be
                // accessed, and in those cases no question is asked. With no folder, Abbruch keeps
                // the false value set at the start; Yes keeps it false, and No sets it to true.
                if (System.IO.Directory.Exists(pfad))
                {
                    if (MessageBox.Show("Unter dieser Mandantennummer ist das Wirtschaftsjahr im Ordner schon vorhanden.\r\n\r\nSollen Die Daten überschrieben werden?", "Hinweis Aufbereiten", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Daten werden überschrieben
                        faktoren.Abbruch = false;
                    }
                    else
                    {
                        // Vorgang wird abgebrochen
                        faktoren.Abbruch = true;
                    }
                }

            }


        }



    }
}
