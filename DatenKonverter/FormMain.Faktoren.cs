/*
 * Builds the conversion factors for the account conversion by reading the form's settings and the
 * first imported client's master data into a fresh Faktoren object. The old chart of accounts
 * comes from Kontenrahmen_Alt and the new chart's differences from Kontenrahmen_Neu. Account
 * lengths from both sides give power-of-ten multipliers for ledger and personal account numbers.
 * Many text fields pass through Convert.ToInt64 or Convert.ToInt32, so an empty or non-numeric
 * entry throws FormatException partway through. In that case faktoren has already been replaced by
 * the new, partly filled object. MonateZaehlen runs last, after every other field is set.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;
using DevExpress.XtraBars;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        #region Arbeiten mit den Formulareinstellungen UND den Faktoren für die Kontenumsetzung

        /// <summary>
        /// Fills the shared faktoren field in place of returning a value, so callers read the
        /// result from faktoren after the call.
        /// </summary>
        private void Faktoren_Ermitteln()
        {
            // The new object is built from the current one. Any field this method leaves unset,
            // such as WkSoftware for an unmatched index, is whatever that constructor gives it
            // from the earlier object.
            faktoren = new Faktoren(faktoren);

            #region Allgemeines


            // Datenaufbereitung
            faktoren.Aufbereitung_Buchungssatz = comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex;

            // Only indexes 0 and 1 are handled. Any other value, including -1 when nothing is
            // selected, leaves WkSoftware unchanged.
            switch (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex)
            {
                case 0:
                    faktoren.WkSoftware = "Addison";
                    break;
                case 1:
                    faktoren.WkSoftware = "Akte";
                    break;
            }
            #endregion Allgemeines



            #region Kontenrahmen
            // Alter KR
            faktoren.Alt_Skr_Sv_Sach = Kontenrahmen_Alt.AltSvSachkonten1;
            faktoren.Alt_Skr_Sv_Sach2 = Kontenrahmen_Alt.AltSvSachkonten2;
            faktoren.Alt_Skr_Sv_Deb = Kontenrahmen_Alt.AltSvDebitoren;
            faktoren.Alt_Skr_Sv_Deb2 = Kontenrahmen_Alt.AltSvDebitoren2;
            faktoren.Alt_Skr_Sv_Kred = Kontenrahmen_Alt.AltSvKreditoren;
            faktoren.Alt_Skr_Sv_Kred2 = Kontenrahmen_Alt.AltSvKreditoren2;

            // Convert.ToInt64 on an object gives 0 for a null EditValue. These old lengths feed
            // the multiplier blocks further down.
            faktoren.Alt_Skr_Laenge_Sachkonten = Convert.ToInt64(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
            faktoren.Alt_Skr_Laenge_Personenkonten = Convert.ToInt64(comboBoxEdit_Mandant_Laenge_Personen.EditValue);
            // FirstOrDefault returns null on an empty client list; this line and the other reads
            // of the first client then give null, and the provider name keeps the import's.
            faktoren.Alt_Skr_Laenge_Debitoren = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.Laenge_Debitoren_Max;
            faktoren.Alt_Skr_Laenge_Kreditoren = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.Laenge_Kreditoren_Max;

            // The count check makes the unconditional FirstOrDefault() dereference below safe to
            // reach. With no clients, Beraternummer keeps its constructor value.
            if (thirdPartyProvidersImport.ListeStammMandanten.Count > 0)
            {
                faktoren.Beraternummer = Convert.ToInt64(thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Beraternummer);
            }

            // Personenkonten-Behandlung
            faktoren.Chk_PraefixPerskto = checkEdit_Personen_Ersetzen.Checked;
            // Chk_PraefixPerskto and Praefix_Personen_Ersetzen both come from the same check box,
            // so they always hold the same value.
            faktoren.Praefix_Personen_Ersetzen = checkEdit_Personen_Ersetzen.Checked;
            faktoren.Praefix_Personen_Voranstellen = checkEdit_Personen_Voranstellen.Checked;
            faktoren.Praefix_Debitor = textEdit_Skr_Debitoren_ErsteStelle.Text;
            faktoren.Praefix_Kreditor = textEdit_Skr_Kreditoren_ErsteStelle.Text;

            // Wenn Personenkonten weder ersetzt noch Voranstellen gewählt wurde, dann gibt es keinen Präfix
            if (faktoren.Praefix_Personen_Voranstellen == false && faktoren.Praefix_Personen_Ersetzen == false)
            {
                faktoren.Praefix_Debitor = string.Empty;
                faktoren.Praefix_Kreditor = string.Empty;
            }

            #endregion Kontenrahmen



            #region Zu importierende Buchungsstapel
            // The client batch is always included and payroll is always excluded, whatever the
            // form shows.
            faktoren.Chk_Mandant = true;
            faktoren.Chk_Finanzbuchhaltung = checkEdit_Finanzbuchhaltung.Checked;
            faktoren.Chk_Sachkonten = checkEdit_Sachkonten.Checked;
            faktoren.Chk_Debitoren = checkEdit_Debitoren.Checked;
            faktoren.Chk_Kreditoren = checkEdit_Kreditoren.Checked;
            faktoren.Chk_Buchungen = checkEdit_Buchungen.Checked;
            faktoren.Chk_Saldenlisten = checkEdit_Saldenlisten.Checked;
            faktoren.Chk_OpListen = checkEdit_OpListen.Checked;
            faktoren.Chk_Anlagenbuchhaltung = checkEdit_Anlagenbuchhaltung.Checked;
            faktoren.Chk_Lohnbuchhaltung = false;

            // Only index 0 turns document preparation on; every other index, including -1, turns
            // it off.
            if (comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex == 0)
            {
                faktoren.Dokumente_Aufbereiten = true;
            }
            else
            {
                faktoren.Dokumente_Aufbereiten = false;
            }

            faktoren.Dokumente_Bewegen = comboBoxEdit_Dokumente_Bewegen.SelectedIndex;
            // Index 0 means the files are split by month; any other index gives false.
            faktoren.Dateien_Monatlich = comboBoxEdit_Dateien_Monatlich.SelectedIndex == 0;          // Aufteilen

            // Both handled cases set Docuware to 0, so it is never switched on here. An index
            // other than 0 or 1 leaves all three storage flags as the constructor set them.
            switch (comboBoxEdit_Dokumente_Ablage.SelectedIndex)
            {
                case 0:                                                                 // Als Datei im Filesystem ablegen
                    faktoren.Dokumente_SBA = 0;
                    faktoren.Dokumente_Docuware = 0;
                    faktoren.Dokumente_Filesystem = 1;
                    break;
                case 1:
                    faktoren.Dokumente_SBA = 1;
                    faktoren.Dokumente_Docuware = 0;
                    faktoren.Dokumente_Filesystem = 0;
                    break;
            }

            // The non-short-circuit | evaluates both comparisons but gives the same result as ||.
            // Example: index 2 gives 1, and index 1 gives 0.
            if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 0 |
                comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 2)
            {
                faktoren.FreieFelderUebernehmen = 1;
            }
            else
            {
                faktoren.FreieFelderUebernehmen = 0;
            }

            // GdpduVersion is null when there is no imported client.
            faktoren.GdpduVersion = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.GdpduVersion;

            // The chart change flag follows the current redirections, so a value carried over from
            // the previous factors does not stay when none exist.
            if (Kontenrahmen_Alt.dictKrUmleitung.Count > 0)
            {
                faktoren.KrWechselAktiv = true;
            }
            else
            {
                faktoren.KrWechselAktiv = false;
            }

            faktoren.Mandant_Nummer_Alt = textEdit_Mandant_Nummer_Alt.Text;
            // The old client number stays text, while the new one must parse as a whole number or
            // FormatException is thrown.
            faktoren.Mandant_Nummer_Neu = Convert.ToInt64(textEdit_Mandant_Nummer_Neu.Text);
            faktoren.MehrJahresUebernahme = 0;
            faktoren.Mandant_Name = labelControl_Mandant_Name.Text;

            // Kontenrahmen
            faktoren.Neu_Skr_Sv_Sach = Convert.ToInt64(textEdit_Skr_SV_Sachkonten.Text);
            faktoren.Neu_Skr_Sv_Deb = Convert.ToInt64(textEdit_Skr_SV_Debitoren.Text);
            faktoren.Neu_Skr_Sv_Kred = Convert.ToInt64(textEdit_Skr_SV_Kreditoren.Text);
            // VerrechnungsKonto and Neu_Skr_Verrechnung_Op_Sachkonten below are both read from the
            // same text box.
            faktoren.Neu_Skr_VerrechnungsKonto = Convert.ToInt64(textEdit_Skr_Verrechnung_Sachkonten.Text);
            faktoren.Neu_Skr_Von_Sachkonten = Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text);
            faktoren.Neu_Skr_Bis_Sachkonten = Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text);
            faktoren.Neu_Skr_Von_Debitoren = Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text);
            faktoren.Neu_Skr_Bis_Debitoren = Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text);
            faktoren.Neu_Skr_Von_Kreditoren = Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text);
            faktoren.Neu_Skr_Bis_Kreditoren = Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Debitoren = Convert.ToInt64(textEdit_Skr_Verrechnung_Debitoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Kreditoren = Convert.ToInt64(textEdit_Skr_Verrechnung_Kreditoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Sachkonten = Convert.ToInt64(textEdit_Skr_Verrechnung_Sachkonten.Text);
            faktoren.Neu_Skr_Differenz_Sachkonten = Kontenrahmen_Neu.DifferenzenSachkonto;
            faktoren.Neu_Skr_Differenz_Debitoren = Kontenrahmen_Neu.DifferenzenDebitorenkonto;
            faktoren.Neu_Skr_Differenz_Kreditoren = Kontenrahmen_Neu.DifferenzenKreditorenkonto;
            // SelectedItem is converted as an object, so no selection gives length 0. That makes
            // the length difference negative, and the multiplier falls back to 1.
            faktoren.Neu_Skr_Laenge_Sachkonten = Convert.ToInt64(comboBoxEdit_Skr_Laenge_Sachkonten.SelectedItem);
            faktoren.Neu_Skr_Laenge_Personenkonten = Convert.ToInt64(comboBoxEdit_Skr_Laenge_Personen.SelectedItem);

            #region Multiplikator_Sachkonten
            // The multiplier is 10 raised to the length difference (new length minus old), for
            // differences 0 to 12. Example: old length 4 and new length 6 give a difference of 2
            // and a multiplier of 100. A negative difference, or one above 12, matches no branch
            // and leaves the starting value 1.
            long multiplikator = 1;
            if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 0)
            {
                multiplikator = 1;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 1)
            {
                multiplikator = 10;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 2)
            {
                multiplikator = 100;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 3)
            {
                multiplikator = 1000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 4)
            {
                multiplikator = 10000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 5)
            {
                multiplikator = 100000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 6)
            {
                multiplikator = 1000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 7)
            {
                multiplikator = 10000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 8)
            {
                multiplikator = 100000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 9)
            {
                multiplikator = 1000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 10)
            {
                multiplikator = 10000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 11)
            {
                multiplikator = 100000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten) == 12)
            {
                multiplikator = 1000000000000;
            }
            // Stored for scaling old ledger account numbers to the new length.
            faktoren.Multiplikator_Sachkonten = multiplikator;
            #endregion Multiplikator_Sachkonten

            #region Multiplikator_Personenkonten
            // Same scheme as for ledger accounts, using personal account lengths. Example: old 5
            // and new 8 give 1000.
            long multiplikator_personenkonten = 1;
            if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 0)
            {
                multiplikator_personenkonten = 1;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 1)
            {
                multiplikator_personenkonten = 10;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 2)
            {
                multiplikator_personenkonten = 100;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 3)
            {
                multiplikator_personenkonten = 1000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 4)
            {
                multiplikator_personenkonten = 10000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 5)
            {
                multiplikator_personenkonten = 100000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 6)
            {
                multiplikator_personenkonten = 1000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 7)
            {
                multiplikator_personenkonten = 10000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 8)
            {
                multiplikator_personenkonten = 100000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 9)
            {
                multiplikator_personenkonten = 1000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 10)
            {
                multiplikator_personenkonten = 10000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 11)
            {
                multiplikator_personenkonten = 100000000000;
            }
            else if ((faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten) == 12)
            {
                multiplikator_personenkonten = 1000000000000;
            }
            faktoren.Multiplikator_Personenkonten = multiplikator_personenkonten;
            // This field keeps the full factor even when the prefix reduces
            // Multiplikator_Personenkonten below.
            faktoren.Multiplikator_Personenkonten_VorPraefix = multiplikator_personenkonten;
            if (faktoren.Praefix_Personen_Voranstellen)
            {
                // With a prefix placed in front, one of the added digits is taken by the prefix,
                // so the number itself is scaled one place less. Example: old length 5, new length
                // 7 gives 100 before the prefix and 10 after it. A multiplier of 1 (equal lengths)
                // stays 1, so the number is kept as it is.
                faktoren.Multiplikator_Personenkonten = Math.Max(multiplikator_personenkonten / 10, 1);
            }
            #endregion Multiplikator_Personenkonten

            // EditValue.ToString() throws NullReferenceException when no path has been entered in
            // the toolbar field.
            faktoren.Path_Import = bar_Txt_Path_Import.EditValue.ToString();
            faktoren.Path_Export_Konvertierung = bar_Txt_Path_Export.EditValue.ToString();
            faktoren.Path_AddisonDaten = parameterImport.PathAddisonDaten;

            // Convert.ToInt32 on a null SelectedItem gives 0, so an empty period selection becomes
            // period 0.
            faktoren.PeriodeVon = Convert.ToInt32(comboBoxEdit_Mandant_Periode_Von.SelectedItem);
            faktoren.PeriodeBis = Convert.ToInt32(comboBoxEdit_Mandant_Periode_Bis.SelectedItem);

            // The provider name is lowercased when a client exists. Otherwise the ?? keeps the
            // value the new object already carries.
            faktoren.ProviderName = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.Provider.ToLower() ?? faktoren.ProviderName;

            // ToString() on a null EditValue throws, so both chart selections must have a value.
            faktoren.Skr_Alt = comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString();
            faktoren.Skr_Neu = comboBoxEdit_Skr_Skr_Standard.EditValue.ToString();
            // The text must parse as a 32-bit integer.
            faktoren.Skr_TdConv = Convert.ToInt32(textEdit_Skr_Tdconv.Text);

            // These skip flags are fixed: skip for bookings on, and skip for ledger trial balance
            // accounts off. Only the standard skip list comes from the form's SkipKontenStandard.
            faktoren.SkipKonten_Buchungen = true;
            faktoren.SkipKonten_SusaSachkonten = false;
            faktoren.SkipKonten_Standard = SkipKontenStandard;

            // The list index maps to a code that runs in reverse order: index 0 (soll) gives "2",
            // 1 (ist) gives "1", and 2 (frei) gives "0". Any other index, such as -1, falls back
            // to "1".
            switch (comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex)
            {
                case 1:                                                                 // Istversteuerung (ist)
                    faktoren.Versteuerung_Art = "1";
                    break;
                case 2:                                                                 // Unversteuert (frei)
                    faktoren.Versteuerung_Art = "0";
                    break;
                case 0:                                                                 // Sollversteuerung (soll)
                    faktoren.Versteuerung_Art = "2";
                    break;
                default:
                    faktoren.Versteuerung_Art = "1";
                    break;
            }

            // The same reversed mapping applies to the period: index 0 (monthly) gives "2", 1
            // (quarter) gives "1", and 2 (year) gives "0". Any other index falls back to "0".
            switch (comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex)
            {
                case 2:                                                                 // Jahr (jahr)
                    faktoren.Versteuerung_Zeitraum = "0";
                    break;
                case 0:                                                                 // Monat (monatlich)
                    faktoren.Versteuerung_Zeitraum = "2";
                    break;
                case 1:                                                                 // Quartal (quartal)
                    faktoren.Versteuerung_Zeitraum = "1";
                    break;
                default:
                    faktoren.Versteuerung_Zeitraum = "0";
                    break;
            }
            #endregion Zu importierende Buchungsstapel

            // The flag is set only if every conversion above succeeded, since an exception leaves
            // the method before reaching this line.
            faktoren.Vorab_Pruefung_Erledigt = true;
            // WjId is null when no client was imported.
            faktoren.Wj_Id = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault()?.WjId;
            // ToShortDateString formats with the current culture, so the stored dates follow the
            // machine's regional settings.
            faktoren.Wj_Beginn = dTP_Jahr_Von.Value.ToShortDateString();
            faktoren.Wj_Ende = dTP_Jahr_Bis.Value.ToShortDateString();
            // This call runs last, after PeriodeVon, PeriodeBis, Wj_Beginn and Wj_Ende have been
            // filled in above.
            faktoren.MonateZaehlen();
        }
        #endregion Arbeiten mit den Formulareinstellungen UND den Faktoren für die Kontenumsetzung
    }
}
