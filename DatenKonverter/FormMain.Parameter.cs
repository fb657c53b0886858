/*
 * Sets up the converter's main form and saves some of its settings when it closes. The constructor
 * fills the fixed combo boxes and gives them defaults. It hides the data tab pages, leaving the
 * Fibu statistics page visible, and disables the parameter groups. It then calls
 * ParameterEinlesen, which reads stored values from parameterImport and replaces several of those
 * defaults, so the lists it selects into must be filled before that call. On closing, the import
 * and export paths go into one ini file under Documents\DesktopToolbox and three combo indices go
 * into a second one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;
using DevExpress.Utils;

namespace TelroVo.Toolbox.DatenKonverter
{
   public partial class FormMain : XtraForm
   {
      Faktoren faktoren = new Faktoren();

      Kontenrahmen Kontenrahmen_Alt = new Kontenrahmen(); 
      Kontenrahmen Kontenrahmen_Neu = new Kontenrahmen();

      ThirdPartyProvidersImport thirdPartyProvidersImport = new ThirdPartyProvidersImport();      

      public FormMain(string umgebung)
      {
         // InitializeComponent creates the designer controls, so it must run before any of the
         // control settings below.
         InitializeComponent();           

         // Umgebung must be set before ParameterEinlesen runs, because that method passes it to
         // parameterImport.SetUmgebung.
         Umgebung = umgebung;         
         
         // parameterImport must exist before ParameterEinlesen and FormClosing, which both read
         // from it.
         parameterImport = new ParameterImport();
         Text = "GDPdU-Konverter";

         // New and Convert start disabled, and nothing in this file enables them.
         bar_Btn_New.Enabled = false;
         bar_Btn_Convert.Enabled = false;

         // Shows the last write date of DatenKonverter.exe in the startup folder as a short date
         // in the current culture. If the file is missing, File.GetLastWriteTime returns a fixed
         // placeholder date instead of throwing.
         bar_StaticItem_Bottom_1.Caption = "Stand: " + File.GetLastWriteTime(Path.Combine(Application.StartupPath, "DatenKonverter.exe")).ToShortDateString();

         labelControl_Mandant_Name.Text = "Mandant";
         labelControl_Mandant_Adresse_1.Text = string.Empty;
         labelControl_Mandant_Adresse_2.Text = string.Empty;

         // Among the tab pages listed here, only Tp_Statistik_Fibu is visible at start.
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

         // The parameter groups and the prefix group start disabled, and nothing in this file
         // enables them.
         groupControl_Bereich.Enabled = false;         
         groupControl_Dokumente.Enabled = false;
         groupControl_Einstellungen.Enabled = false;
         groupControl_Mandant.Enabled = false;
         groupControl_Kontenrahmen.Enabled = false;
         groupControl_Statistik.Enabled = false;

         Grp_Skr_PraefixPersonen.Enabled = false;

         comboBoxEdit_Dokumente_Aufbereiten.Properties.Items.Add("Ja");
         comboBoxEdit_Dokumente_Aufbereiten.Properties.Items.Add("Nein");
         comboBoxEdit_Dokumente_Aufbereiten.SelectedIndex = 0;

         comboBoxEdit_Dokumente_Ablage.Properties.Items.Add("Filesystem");
         comboBoxEdit_Dokumente_Ablage.Properties.Items.Add("SBA");
         // Index 1 makes "SBA" the default storage, not "Filesystem".
         comboBoxEdit_Dokumente_Ablage.SelectedIndex = 1;

         comboBoxEdit_Dokumente_Bewegen.Properties.Items.Add("Kopieren");
         comboBoxEdit_Dokumente_Bewegen.Properties.Items.Add("Verschieben");
         comboBoxEdit_Dokumente_Bewegen.SelectedIndex = 0;

         comboBoxEdit_Einstellungen_Ausgabe_WK.Properties.Items.Add("ADDISON");
         comboBoxEdit_Einstellungen_Ausgabe_WK.Properties.Items.Add("AKTE-SBS");
         comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex = 0;

         comboBoxEdit_Einstellungen_Aufbereitung.Properties.Items.Add("Buchung BSl 4");
         comboBoxEdit_Einstellungen_Aufbereitung.Properties.Items.Add("Verrechnung");
         comboBoxEdit_Einstellungen_Aufbereitung.Properties.Items.Add("Buchung StSl");
         comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = 0;

         comboBoxEdit_Einstellungen_Speichern.Properties.Items.Add("Automatisch");
         comboBoxEdit_Einstellungen_Speichern.Properties.Items.Add("Manuell");
         comboBoxEdit_Einstellungen_Speichern.SelectedIndex = 0;

         comboBoxEdit_Einstellungen_Pruefen.Properties.Items.Add("Ja");
         comboBoxEdit_Einstellungen_Pruefen.Properties.Items.Add("Nein");
         comboBoxEdit_Einstellungen_Pruefen.SelectedIndex = 0;

         // Adds the ints 4 to 15, so index i stands for a length of i + 4. Index 0 selects 4, and
         // the Skr combo copies the Mandant index.
         for (int i = 4; i <= 15; i++)
         {
            comboBoxEdit_Mandant_Laenge_Sachkonten.Properties.Items.Add(i);
            comboBoxEdit_Skr_Laenge_Sachkonten.Properties.Items.Add(i);
         }
         comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
         comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;

         // Adds the ints 5 to 16, so index i stands for a length of i + 5. Index 0 selects 5.
         for (int i = 5; i <= 16; i++)
         {
            comboBoxEdit_Mandant_Laenge_Personen.Properties.Items.Add(i);
            comboBoxEdit_Skr_Laenge_Personen.Properties.Items.Add(i);
         }
         comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
         comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;

         // Adds the periods 1 to 16. Von at index 0 (period 1) and Bis at index 15 (period 16)
         // cover the full range.
         for (int i = 1; i <= 16; i++)
         {
            comboBoxEdit_Mandant_Periode_Von.Properties.Items.Add(i);
            comboBoxEdit_Mandant_Periode_Bis.Properties.Items.Add(i);
         }
         comboBoxEdit_Mandant_Periode_Von.SelectedIndex = 0;
         comboBoxEdit_Mandant_Periode_Bis.SelectedIndex = 15;

         comboBoxEdit_Dateien_Monatlich.Properties.Items.Add("Aufteilen");                  
         comboBoxEdit_Dateien_Monatlich.Properties.Items.Add("Standard");
         // Index 1 selects "Standard", not "Aufteilen".
         comboBoxEdit_Dateien_Monatlich.SelectedIndex = 1;

         // These two items must exist before ParameterEinlesen sets this combo's SelectedIndex.
         // Index 0 is "ADDISON" and index 1 is "Original".
         Ts_BuKr_Cbx_Logik.Items.Add("ADDISON");
         Ts_BuKr_Cbx_Logik.Items.Add("Original");

         Ts_SSL_Btn_Folder_Open.Enabled = false;
         Ts_SSL_Btn_Safe.Enabled = false;
         Ts_SSL_Btn_Delete.Enabled = false;

         // Overwrites defaults set above for Bewegen, Ausgabe_WK, Speichern and Pruefen, and fills
         // the Skr combos and both path fields. The combos it selects into must already hold their
         // items at this point.
         ParameterEinlesen();

         comboBoxEdit_Skr_Versteuerung_Art.Properties.Items.Add("soll");
         comboBoxEdit_Skr_Versteuerung_Art.Properties.Items.Add("ist");
         comboBoxEdit_Skr_Versteuerung_Art.Properties.Items.Add("frei");
         comboBoxEdit_Skr_Versteuerung_Art.Properties.Items.Add("unbekannt");
         // Index 3 selects "unbekannt" as the default tax type. The same holds for the period
         // combo below.
         comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 3;

         comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Items.Add("monatlich");
         comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Items.Add("quartal");
         comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Items.Add("jahr");
         comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Items.Add("unbekannt");
         comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 3;

         dTP_Jahr_Von.Format = DateTimePickerFormat.Short;
         dTP_Jahr_Bis.Format = DateTimePickerFormat.Short;

         // Both pickers default to the full previous calendar year, e.g. in 2024 from 01.01.2023
         // to 31.12.2023. The string is parsed in its own day-first format, whatever the current
         // culture.
         dTP_Jahr_Von.Value = DateTime.ParseExact("01." + "01." + (DateTime.Today.Year - 1), "dd.MM.yyyy", CultureInfo.InvariantCulture);
         dTP_Jahr_Bis.Value = DateTime.ParseExact("31." + "12." + (DateTime.Today.Year - 1), "dd.MM.yyyy", CultureInfo.InvariantCulture);
         
         // The free field labels start empty, and every statistics counter starts at "0".
         Lbl_Statiktik_FF1.Text = string.Empty;
         Lbl_Statiktik_FF2.Text = string.Empty;
         Lbl_Statiktik_FF3.Text = string.Empty;
         Lbl_Statiktik_FF4.Text = string.Empty;
         Lbl_Statiktik_FF5.Text = string.Empty;

         Lbl_Statistik_Belege_Original.Text = "0";
         Lbl_Statistik_Belege_Andere.Text = "0";
         Lbl_Statistik_Belege_Andere_Andere.Text = "0";
         Lbl_Statistik_Belege_Archiv.Text = "0";
         Lbl_Statistik_Belege_Andere_Jpg.Text = "0";
         Lbl_Statistik_Belege_Andere_Pdf.Text = "0";
         Lbl_Statistik_Belege_Andere_Tif.Text = "0";

         Lbl_Statistik_Buchungen_Anzahl.Text = "0";
         Lbl_Statistik_Buchungen_Beleglinks.Text = "0";
         Lbl_Statistik_Buchungen_Kost1.Text = "0";
         Lbl_Statistik_Buchungen_Kost2.Text = "0";
         Lbl_Statistik_Buchungen_Periode.Text = "0";
         Lbl_Statistik_Buchungen_Sv.Text = "0";
         Lbl_Statistik_Buchungen_Unterkonten.Text = "0";

         Lbl_Statistik_Inventar_Abgang.Text = "0";
         Lbl_Statistik_Inventar_Stamm.Text = "0";
         Lbl_Statistik_Inventar_Zugang.Text = "0";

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

         // The first digit fields for debitors and creditors start at "0" and cannot be edited.
         textEdit_Skr_Debitoren_ErsteStelle.EditValue = "0";
         textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;

         textEdit_Skr_Kreditoren_ErsteStelle.EditValue = "0";
         textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;

         textEdit_Skr_Tdconv.EditValue = "0";

         // This runs after ParameterEinlesen, so it tests the stored output format. Index 1 is
         // "AKTE-SBS".
         if (comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex == 1)
         {
            Tp_Kontenrahmen_Kost.PageVisible = false;
         }

         // EditValue was set in ParameterEinlesen, so the tooltip holds the loaded or fallback
         // import path. With FixedTooltipWidth off and MaxWidth 1000, a long path can widen the
         // tooltip up to 1000 pixels.
         bar_Txt_Path_Import.SuperTip = new SuperToolTip();
         bar_Txt_Path_Import.SuperTip.FixedTooltipWidth = false;
         bar_Txt_Path_Import.SuperTip.MaxWidth = 1000;
         bar_Txt_Path_Import.SuperTip.Items.Add(bar_Txt_Path_Import.EditValue.ToString());

         bar_Txt_Path_Export.SuperTip = new SuperToolTip();
         bar_Txt_Path_Export.SuperTip.FixedTooltipWidth = false;
         bar_Txt_Path_Export.SuperTip.MaxWidth = 1000;
         bar_Txt_Path_Export.SuperTip.Items.Add(bar_Txt_Path_Export.EditValue.ToString());
      }

      private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Resolves to DesktopToolbox inside the user's Documents folder. Both ini files are
         // written there.
         string strDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"DesktopToolbox");
         string strMessage;

         string pfadImport = bar_Txt_Path_Import.EditValue.ToString();
         string pfadExport = bar_Txt_Path_Export.EditValue.ToString();

         string datenkonvertierungPfadeIni = "pfadangabendatenkonverter.ini";
         List<string> liste = new List<string>();

         // Creates the folder if it is missing. Unlike the two writes below, a failure here is not
         // caught.
         if (!Directory.Exists(strDirectory))
         {
            Directory.CreateDirectory(strDirectory);
         }

         #region Speichern der Pfadangaben in ini

         try
         {
            liste.Add(pfadImport + "\r\n" + pfadExport);

            // Overwrites any earlier file, using code page 1252.
            File.WriteAllLines(Path.Combine(strDirectory, datenkonvertierungPfadeIni), liste.ToArray(), System.Text.Encoding.GetEncoding(1252));
         }
         catch (Exception e1)
         {
            // The error is only shown. Closing is not cancelled, and the second ini file is still
            // written.
            strMessage = e1.Message;
            MessageBox.Show(strMessage, "Beenden - Speichern der Pfadangaben", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

         #endregion

         string datenkonvertierungIni = "datenkonverter.ini";

         // Normally true after the creation step above. If the folder still does not exist, the
         // settings file is skipped without a message.
         if (Directory.Exists(strDirectory))
         {
            try
            {
               List<string> liste1 = new List<string>();
               // Starts from the stored Datev logic index. The current Logik combo selection
               // replaces it only when the provider text lowercases to "datev", e.g. "DATEV". For
               // any other provider the stored value is written back unchanged.
               int indexBuKr = parameterImport.Buchungskreis_Aufbereitung_Datev;

               if (textEdit_Mandant_Provider.Text.ToLower().Equals("datev"))
               {
                  indexBuKr = Ts_BuKr_Cbx_Logik.SelectedIndex;
               }

               // Writes a section header line followed by three indices: Bewegen, Pruefen and the
               // Buchungskreis logic. For example, "Kopieren", "Ja" and "Original" produce 0, 0
               // and 1.
               liste1.Add("[Einstellungen 202303]" + "\r\n" +
                  comboBoxEdit_Dokumente_Bewegen.SelectedIndex.ToString() + "\r\n" +
                  comboBoxEdit_Einstellungen_Pruefen.SelectedIndex.ToString() + "\r\n" +
                  indexBuKr.ToString());               

               // Overwrites datenkonverter.ini, also in code page 1252.
               File.WriteAllLines(Path.Combine(strDirectory, datenkonvertierungIni), liste1, System.Text.Encoding.GetEncoding(1252));
            }
            catch (Exception e2)
            {
               strMessage = e2.Message;
               MessageBox.Show(strMessage, "Speichern Einstellungen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }
      }

      private void ParameterEinlesen()
      {
         // Passes the environment before Set_Values is called. Every parameterImport property read
         // below is read after both calls.
         parameterImport.SetUmgebung(Umgebung);
         parameterImport.Set_Values();

         List<Skr> skrs = new List<Skr>();
         skrs.Add(new Skr() { SKR = 0, Bezeichnung = "Leer" });
         skrs.Add(new Skr() { SKR = 3, Bezeichnung = "SKR 03" });
         skrs.Add(new Skr() { SKR = 4, Bezeichnung = "SKR 04" });
         skrs.Add(new Skr() { SKR = 13, Bezeichnung = "SKR 13" });
         skrs.Add(new Skr() { SKR = 45, Bezeichnung = "Pflegekontenrahmen" });
         skrs.Add(new Skr() { SKR = 49, Bezeichnung = "Vereine" });
         skrs.Add(new Skr() { SKR = 51, Bezeichnung = "Kfz-Kontenrahmen" });
         skrs.Add(new Skr() { SKR = 520, Bezeichnung = "Hannibal" });
         skrs.Add(new Skr() { SKR = 521, Bezeichnung = "Hannibal mit Textschlüssel" });
         skrs.Add(new Skr() { SKR = 580, Bezeichnung = "Zahnärzte (Basis SKR 03)" });
         skrs.Add(new Skr() { SKR = 581, Bezeichnung = "Zahnärzte (Basis SKR 04)" });
         skrs.Add(new Skr() { SKR = 585, Bezeichnung = "Ärzte (Basis SKR 03)" });
         skrs.Add(new Skr() { SKR = 586, Bezeichnung = "Ärzte (Basis SKR 04)" });

         // Adds each chart's Skr text to both combos in the same order, so the same index means
         // the same entry in both. Replace changes every "Frei" to "0", so the entry "Frei"
         // appears as "0".
         foreach (Kontenrahmen kontenrahmen in parameterImport.ListeKontenrahmen)
         {
            comboBoxEdit_Mandant_Skr_Alt.Properties.Items.Add(kontenrahmen.Skr.Replace("Frei", "0"));
            comboBoxEdit_Skr_Skr_Standard.Properties.Items.Add(kontenrahmen.Skr.Replace("Frei", "0"));
         }

         // Ausgabe_WK is only set to the stored Ausgabeformat a few lines below, so the branch reads
         // the stored format itself (0 = "ADDISON"): only then the stored Datev logic index applies.
         if (parameterImport.Ausgabeformat == 0)
         {
            Ts_BuKr_Cbx_Logik.SelectedIndex = parameterImport.Buchungskreis_Aufbereitung_Datev;
         }
         else
         {
            Ts_BuKr_Cbx_Logik.SelectedIndex = 1; // Umgekehrte Logik vordefiniert
         }

         // Both combos start on the first chart entry, and Skr_Standard copies the Mandant index.
         comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
         comboBoxEdit_Skr_Skr_Standard.SelectedIndex = comboBoxEdit_Mandant_Skr_Alt.SelectedIndex;
         // The stored value is used as an index: 0 is "Kopieren" and 1 is "Verschieben".
         comboBoxEdit_Dokumente_Bewegen.SelectedIndex = parameterImport.DokumenteBewegen;
         // Ausgabeformat is the index of one of the two entries "ADDISON" and "AKTE-SBS",
         // so only 0 or 1 are valid values.
         comboBoxEdit_Einstellungen_Ausgabe_WK.SelectedIndex = parameterImport.Ausgabeformat;
         // Because the index is set to 0 ("Automatisch") just above, the check below takes the
         // else branch and bar_Btn_Safe ends up disabled. Only index 1 ("Manuell") enables it.
         comboBoxEdit_Einstellungen_Speichern.SelectedIndex = 0;

         if (comboBoxEdit_Einstellungen_Speichern.SelectedIndex == 1)
         {
            bar_Btn_Safe.Enabled = true;
         }
         else
         {
            bar_Btn_Safe.Enabled = false;
         }

         // The stored value is used as an index: 0 is "Ja" and 1 is "Nein".
         comboBoxEdit_Einstellungen_Pruefen.SelectedIndex = parameterImport.Pruefen_Folder;

         // An empty stored import path falls back to the user's Documents folder.
         bar_Txt_Path_Import.EditValue = parameterImport.PathImport;
         if (bar_Txt_Path_Import.EditValue.ToString() == string.Empty)
         {
            bar_Txt_Path_Import.EditValue = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
         }

         // An empty stored conversion export path falls back to PathExportStandard.
         bar_Txt_Path_Export.EditValue = parameterImport.PathExportKonvertierung;
         if (bar_Txt_Path_Export.EditValue.ToString() == string.Empty)
         {
            bar_Txt_Path_Export.EditValue = parameterImport.PathExportStandard;
         }
      }
   }
}
