/*
 * Saves the skip-account list to a CSV file and sets up the read-only column layouts of six
 * DevExpress grids: Mandant, Debitoren, Kreditoren, Sachkonten, Unterkonten and Buchungen. Each
 * Init method walks the columns the view already holds. It makes each column non-editable and
 * gives it a default minimum width of 80, then matches the FieldName exactly to override position,
 * caption, width, alignment or highlight, or to hide the column. Debitoren, Kreditoren and
 * Buchungen hide every column no branch names. Mandant, Sachkonten and Unterkonten leave unnamed
 * columns as they found them. The columns must already exist in each view, because an empty
 * Columns collection leaves the grid unchanged.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelroVo.Toolbox.DatenKonverter
{
  public partial class FormMain : XtraForm
  {
    /// <summary>
    /// Writes the keys of Kontenrahmen_Alt.dictSkipkonten as a one-column text file, one key per
    /// line; the int values stored with them are not written. The target is picked in a save dialog
    /// that starts in the import folder with dtb_skipkonten.csv as the suggested name.
    /// </summary>
    private void Skipkonten_Speichern()
    {
      // Collects the keys so File.WriteAllLines can take a plain array. If the dialog is
      // cancelled, the list stays empty and is never used.
      List<string> list = new List<string>();
      string fileName = "dtb_skipkonten.csv";
      using (SaveFileDialog saveFileDialog = new SaveFileDialog())
      {
        // EditValue of the import path field must be non-null here. ToString is called on it
        // before the dialog opens and outside the try block below, so a null value throws rather
        // than showing a message.
        saveFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
        saveFileDialog.Filter = "Skipdateien (dtb_skipkonten.csv)|*.csv";
        saveFileDialog.FileName = fileName;
        // Any result other than OK, such as Cancel or closing the dialog window, returns before
        // anything touches the disk.
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
        {
          return;
        }

        // ToArray takes a snapshot of the pairs, so the loop reads a fixed copy. Dictionary
        // enumeration order is not defined, so the file's line order is whatever order the
        // dictionary yields. With an empty dictionary, a file with no lines is still written.
        foreach (KeyValuePair<string, int> item in Kontenrahmen_Alt.dictSkipkonten.ToArray())
        {
          list.Add(item.Key);
        }

        try
        {
          // After OK, FileName holds the full path the user chose. Path.Combine returns its second
          // argument unchanged when that argument is rooted, so the file goes to the chosen place.
          // Code page 1252 is a single-byte Western European encoding, so umlauts take one byte
          // each, and an existing file is overwritten.
          File.WriteAllLines(Path.Combine(saveFileDialog.InitialDirectory, saveFileDialog.FileName), list.ToArray(), Encoding.GetEncoding(1252));
        }
        catch (Exception ex)
        {
          // Write failures such as a locked file, missing rights or a bad path are only shown with
          // the exception text and not rethrown, so the caller cannot tell success from failure.
          MessageBox.Show(ex.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
    }
    /// <summary>
    /// Auswertung "Mandant"
    /// </summary>
    private void Init_GridControl_Mandant()
    {
      // Lays out the client grid. Every column is set read-only with a minimum width of 80 before
      // its field name is checked, and the matching branch then overrides what it needs and ends
      // with continue. Equals compares case-sensitively, so "jahr" would match no branch. There is
      // no hide at the end, so any field not named below keeps its current visibility.
      GridView gridView = gridView_Mandant;
      gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
      // Only columns already in the view are touched. If this runs before the grid has created its
      // columns, the loop body never executes.
      foreach (GridColumn column in gridView.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        column.MinWidth = 80;
        // The four Art_Laenge_* fields are hidden along with the extra name lines, contact, tax,
        // postbox and business-year detail fields. The grid instead shows the Laenge* columns and
        // the combined WjBeginn and WjEnde.
        if (column.FieldName.Equals("Art_Laenge_Sachkonten"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Art_Laenge_Debitoren"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Art_Laenge_Kreditoren"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Art_Laenge_Personenkonten"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Anrede"))
        {
          column.Visible = false;
          continue;
        }

        // The assigned positions run Provider 0, Beraternummer 1, Mandantennummer 2,
        // Kurzbezeichnung 3, Name1 4, SKR 5, LaengeSachkonten 6, LaengePersonenkonten 7,
        // VersteuerungsArt 8, VersteuerungsZeitraum 9, WjBeginn 10 and WjEnde 11. Columns shown
        // without an index, such as Jahr or Plz, keep the place they already had.
        if (column.FieldName.Equals("Beraternummer"))
        {
          column.VisibleIndex = 1;
          column.Caption = "Berater";
          continue;
        }

        if (column.FieldName.Equals("EuLand"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Email"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Fax"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("FinanzamtNummer"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Gegenstand"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Hauswaehrung"))
        {
          column.Visible = false;
          continue;
        }

        // Jahr drops to 40, below the default of 80 set at the top of the loop. The value is
        // centred but gets no position of its own.
        if (column.FieldName.Equals("Jahr"))
        {
          column.MinWidth = 40;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // Kurzbezeichnung sits at 3, between the client number and Name1, and is given 100 so the
        // short name has more room than the default.
        if (column.FieldName.Equals("Kurzbezeichnung"))
        {
          column.VisibleIndex = 3;
          column.MinWidth = 100;
          continue;
        }

        // The two Laenge* columns get short captions, Sachkonten and Personen, at width 70. This
        // is narrower than the default because they hold centred length values.
        if (column.FieldName.Equals("LaengeSachkonten"))
        {
          column.VisibleIndex = 6;
          column.MinWidth = 70;
          column.Caption = "Sachkonten";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("LaengePersonenkonten"))
        {
          column.VisibleIndex = 7;
          column.MinWidth = 70;
          column.Caption = "Personen";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // The four Laenge_*_Min/Max columns get width 90 and a two-word caption. They receive no
        // VisibleIndex, so they stay wherever the view already placed them.
        if (column.FieldName.Equals("Laenge_Debitoren_Min"))
        {
          column.MinWidth = 90;
          column.Caption = "Debitoren Min";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("Laenge_Debitoren_Max"))
        {
          column.MinWidth = 90;
          column.Caption = "Debitoren Max";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("Laenge_Kreditoren_Min"))
        {
          column.MinWidth = 90;
          column.Caption = "Kreditoren Min";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("Laenge_Kreditoren_Max"))
        {
          column.MinWidth = 90;
          column.Caption = "Kreditoren Max";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // Mandantennummer is centred at 60 under the caption Mandant, right after Provider and
        // Berater.
        if (column.FieldName.Equals("Mandantennummer"))
        {
          column.VisibleIndex = 2;
          column.MinWidth = 60;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.Caption = "Mandant";
          continue;
        }

        if (column.FieldName.Equals("Mandant_Nummer_Neu"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Mobiltelefon"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Name1"))
        {
          column.VisibleIndex = 4;
          continue;
        }

        if (column.FieldName.Equals("Name2"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Name3"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Name4"))
        {
          column.Visible = false;
          continue;
        }

        // PathOriginalFibu and Plz only change width, to 250 and 50. Their visibility and position
        // are left as found.
        if (column.FieldName.Equals("PathOriginalFibu"))
        {
          column.MinWidth = 250;
          continue;
        }

        if (column.FieldName.Equals("Plz"))
        {
          column.MinWidth = 50;
          continue;
        }

        if (column.FieldName.Equals("Postfach"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("PlzPostfach"))
        {
          column.Visible = false;
          continue;
        }

        // Provider takes index 0, the leftmost of the positioned columns, with the default width
        // restated.
        if (column.FieldName.Equals("Provider"))
        {
          column.VisibleIndex = 0;
          column.MinWidth = 80;
          continue;
        }

        if (column.FieldName.Equals("Result"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("SKR"))
        {
          column.VisibleIndex = 5;
          column.MinWidth = 40;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("SteuerNummer"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Telefon1"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Unternehmensform"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("Url"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("UstID"))
        {
          column.Visible = false;
          continue;
        }

        // VersteuerungsArt and VersteuerungsZeitraum follow the length columns at 8 and 9 under
        // the captions Ust-Art and Ust-Zeitraum.
        if (column.FieldName.Equals("VersteuerungsArt"))
        {
          column.VisibleIndex = 8;
          column.MinWidth = 70;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.Caption = "Ust-Art";
          continue;
        }

        if (column.FieldName.Equals("VersteuerungsZeitraum"))
        {
          column.VisibleIndex = 9;
          column.MinWidth = 70;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.Caption = "Ust-Zeitraum";
          continue;
        }

        // WjId and the six Wj*Tag, Wj*Monat and Wj*Jahr parts are hidden. The business year shows
        // only through WjBeginn and WjEnde at 10 and 11.
        if (column.FieldName.Equals("WjId"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjBeginnTag"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjBeginnMonat"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjBeginnJahr"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjEndeTag"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjEndeMonat"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjEndeJahr"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WjBeginn"))
        {
          column.VisibleIndex = 10;
          column.MinWidth = 80;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("WjEnde"))
        {
          column.VisibleIndex = 11;
          column.MinWidth = 80;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }
      }
    }

    /// <summary>
    /// Lays out the debtor grid as a whitelist. Every column starts read-only at width 80, and the
    /// named fields get positions from 0 to 40. Any field no branch names is hidden at the end of
    /// the loop, so a field added to the data source stays invisible until a branch is written for
    /// it. The Kreditoren method applies the same rules.
    /// </summary>
    private void Init_GridControl_Debitoren()
    {
      GridView gridView = gridView_Debitoren;
      gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
      foreach (GridColumn column in gridView.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        column.MinWidth = 80;
        // Abgelehnt is hidden explicitly, which gives the same result as the fall-through hide at
        // the end of the loop.
        if (column.FieldName.Equals("Abgelehnt"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("AltKonto"))
        {
          column.VisibleIndex = 0;
          continue;
        }

        // KONTO is centred and tinted light yellow in both header and cells. It sits at 1, right
        // after AltKonto at 0.
        if (column.FieldName.Equals("KONTO"))
        {
          column.VisibleIndex = 1;
          column.MinWidth = 80;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.AppearanceHeader.BackColor = Color.LightYellow;
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        if (column.FieldName.Equals("KURZBEZ"))
        {
          column.VisibleIndex = 2;
          column.MinWidth = 150;
          continue;
        }

        // VERDICHTKONTO appears under the caption Sammelkonto, centred at width 100.
        if (column.FieldName.Equals("VERDICHTKONTO"))
        {
          column.VisibleIndex = 3;
          column.MinWidth = 100;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.Caption = "Sammelkonto";
          continue;
        }

        if (column.FieldName.Equals("STRASSE"))
        {
          column.VisibleIndex = 4;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("PLZ"))
        {
          column.VisibleIndex = 5;
          column.MinWidth = 50;
          continue;
        }

        if (column.FieldName.Equals("ORT"))
        {
          column.VisibleIndex = 6;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("LAND"))
        {
          column.VisibleIndex = 7;
          column.MinWidth = 60;
          continue;
        }

        if (column.FieldName.Equals("PLZPOSTFACH"))
        {
          column.VisibleIndex = 8;
          column.MinWidth = 90;
          continue;
        }

        if (column.FieldName.Equals("POSTFACH"))
        {
          column.VisibleIndex = 9;
          continue;
        }

        if (column.FieldName.Equals("ANREDE"))
        {
          column.VisibleIndex = 10;
          continue;
        }

        if (column.FieldName.Equals("BRANCHE"))
        {
          column.VisibleIndex = 11;
          continue;
        }

        if (column.FieldName.Equals("STEUERNUMMER"))
        {
          column.VisibleIndex = 12;
          column.MinWidth = 110;
          continue;
        }

        if (column.FieldName.Equals("USTID"))
        {
          column.VisibleIndex = 13;
          continue;
        }

        if (column.FieldName.Equals("TELEFON1"))
        {
          column.VisibleIndex = 14;
          continue;
        }

        if (column.FieldName.Equals("TELEFON2"))
        {
          column.VisibleIndex = 15;
          continue;
        }

        // TELEFAX and WEBADRESSE get the shorter captions Fax and URL. The other contact fields
        // keep their field names as captions.
        if (column.FieldName.Equals("TELEFAX"))
        {
          column.VisibleIndex = 16;
          column.Caption = "Fax";
          continue;
        }

        if (column.FieldName.Equals("MOBIL"))
        {
          column.VisibleIndex = 17;
          continue;
        }

        if (column.FieldName.Equals("EMAIL"))
        {
          column.VisibleIndex = 18;
          continue;
        }

        if (column.FieldName.Equals("WEBADRESSE"))
        {
          column.VisibleIndex = 19;
          column.Caption = "URL";
          continue;
        }

        if (column.FieldName.Equals("KUNDENNUMMER"))
        {
          column.VisibleIndex = 20;
          column.MinWidth = 100;
          column.Caption = "Kunden-Nr";
          continue;
        }

        // The three bank blocks each hold BLZ, account, IBAN and SWIFT, at indexes 21–24, 26–29
        // and 31–34. No column in this method is given 25 or 30.
        if (column.FieldName.Equals("BLZ1"))
        {
          column.VisibleIndex = 21;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO1"))
        {
          column.VisibleIndex = 22;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN1"))
        {
          column.VisibleIndex = 23;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT1"))
        {
          column.VisibleIndex = 24;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("BLZ2"))
        {
          column.VisibleIndex = 26;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO2"))
        {
          column.VisibleIndex = 27;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN2"))
        {
          column.VisibleIndex = 28;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT2"))
        {
          column.VisibleIndex = 29;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("BLZ3"))
        {
          column.VisibleIndex = 31;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO3"))
        {
          column.VisibleIndex = 32;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN3"))
        {
          column.VisibleIndex = 33;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT3"))
        {
          column.VisibleIndex = 34;
          column.MinWidth = 100;
          continue;
        }

        // MANDANT filters on the text the cell shows rather than on its underlying value, so the
        // filter compares displayed strings. It is placed at 39, after the last bank block.
        if (column.FieldName.Equals("MANDANT"))
        {
          column.VisibleIndex = 39;
          column.MinWidth = 60;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.FilterMode = ColumnFilterMode.DisplayText;
          column.Caption = "Mandant";
          continue;
        }

        // BUCHUNGSDATUMTAG comes last at 40, centred and widened to 120.
        if (column.FieldName.Equals("BUCHUNGSDATUMTAG"))
        {
          column.VisibleIndex = 40;
          column.MinWidth = 120;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // Fall-through: any column that no branch above claimed is hidden.
        column.Visible = false;
      }
    }

    /// <summary>
    /// Lays out the creditor grid with the same field set, positions, widths and captions as the
    /// Debitoren method, but on gridView_Kreditoren. A change to one of the two layouts must be
    /// repeated in the other to keep both grids alike.
    /// </summary>
    private void Init_GridControl_Kreditoren()
    {
      GridView gridView = gridView_Kreditoren;
      gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
      foreach (GridColumn column in gridView.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        column.MinWidth = 80;
        if (column.FieldName.Equals("Abgelehnt"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("AltKonto"))
        {
          column.VisibleIndex = 0;
          continue;
        }

        // KONTO gets the same centred, light-yellow header and cells as in the debtor grid.
        if (column.FieldName.Equals("KONTO"))
        {
          column.VisibleIndex = 1;
          column.MinWidth = 80;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.AppearanceHeader.BackColor = Color.LightYellow;
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        if (column.FieldName.Equals("KURZBEZ"))
        {
          column.VisibleIndex = 2;
          column.MinWidth = 150;
          continue;
        }

        if (column.FieldName.Equals("VERDICHTKONTO"))
        {
          column.VisibleIndex = 3;
          column.MinWidth = 100;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.Caption = "Sammelkonto";
          continue;
        }

        if (column.FieldName.Equals("STRASSE"))
        {
          column.VisibleIndex = 4;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("PLZ"))
        {
          column.VisibleIndex = 5;
          column.MinWidth = 50;
          continue;
        }

        if (column.FieldName.Equals("ORT"))
        {
          column.VisibleIndex = 6;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("LAND"))
        {
          column.VisibleIndex = 7;
          column.MinWidth = 60;
          continue;
        }

        if (column.FieldName.Equals("PLZPOSTFACH"))
        {
          column.VisibleIndex = 8;
          column.MinWidth = 90;
          continue;
        }

        if (column.FieldName.Equals("POSTFACH"))
        {
          column.VisibleIndex = 9;
          continue;
        }

        if (column.FieldName.Equals("ANREDE"))
        {
          column.VisibleIndex = 10;
          continue;
        }

        if (column.FieldName.Equals("BRANCHE"))
        {
          column.VisibleIndex = 11;
          continue;
        }

        if (column.FieldName.Equals("STEUERNUMMER"))
        {
          column.VisibleIndex = 12;
          column.MinWidth = 110;
          continue;
        }

        if (column.FieldName.Equals("USTID"))
        {
          column.VisibleIndex = 13;
          continue;
        }

        if (column.FieldName.Equals("TELEFON1"))
        {
          column.VisibleIndex = 14;
          continue;
        }

        if (column.FieldName.Equals("TELEFON2"))
        {
          column.VisibleIndex = 15;
          continue;
        }

        if (column.FieldName.Equals("TELEFAX"))
        {
          column.VisibleIndex = 16;
          column.Caption = "Fax";
          continue;
        }

        if (column.FieldName.Equals("MOBIL"))
        {
          column.VisibleIndex = 17;
          continue;
        }

        if (column.FieldName.Equals("EMAIL"))
        {
          column.VisibleIndex = 18;
          continue;
        }

        if (column.FieldName.Equals("WEBADRESSE"))
        {
          column.VisibleIndex = 19;
          column.Caption = "URL";
          continue;
        }

        if (column.FieldName.Equals("KUNDENNUMMER"))
        {
          column.VisibleIndex = 20;
          column.MinWidth = 100;
          column.Caption = "Kunden-Nr";
          continue;
        }

        if (column.FieldName.Equals("BLZ1"))
        {
          column.VisibleIndex = 21;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO1"))
        {
          column.VisibleIndex = 22;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN1"))
        {
          column.VisibleIndex = 23;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT1"))
        {
          column.VisibleIndex = 24;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("BLZ2"))
        {
          column.VisibleIndex = 26;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO2"))
        {
          column.VisibleIndex = 27;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN2"))
        {
          column.VisibleIndex = 28;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT2"))
        {
          column.VisibleIndex = 29;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("BLZ3"))
        {
          column.VisibleIndex = 31;
          continue;
        }

        if (column.FieldName.Equals("BANKKONTO3"))
        {
          column.VisibleIndex = 32;
          column.MinWidth = 100;
          continue;
        }

        if (column.FieldName.Equals("IBAN3"))
        {
          column.VisibleIndex = 33;
          column.MinWidth = 120;
          continue;
        }

        if (column.FieldName.Equals("SWIFT3"))
        {
          column.VisibleIndex = 34;
          column.MinWidth = 100;
          continue;
        }

        // MANDANT filters on display text and sits at 39, matching the debtor grid.
        if (column.FieldName.Equals("MANDANT"))
        {
          column.VisibleIndex = 39;
          column.MinWidth = 60;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.FilterMode = ColumnFilterMode.DisplayText;
          column.Caption = "Mandant";
          continue;
        }

        if (column.FieldName.Equals("BUCHUNGSDATUMTAG"))
        {
          column.VisibleIndex = 40;
          column.MinWidth = 120;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // Fall-through: any unclaimed creditor column is hidden.
        column.Visible = false;
      }
    }

    /// <summary>
    /// Auswertung "Sachkonten"
    /// </summary>
    private void Init_GridControl_Sachkonten()
    {
      // Lays out the general-ledger grid. Helper fields are hidden by name and only AltKonto,
      // KONTO, KURZBEZ and BEZEICHNUNG get positions 0–3. There is no hide at the end, so any
      // other column keeps its current visibility. Unlike the debtor grid, BUCHUNGSDATUMTAG and
      // MANDANT are hidden here.
      GridView gridView = gridView_Sachkonten;
      gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
      foreach (GridColumn column in gridView.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        column.MinWidth = 80;
        if (column.FieldName.Equals("Abgelehnt"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("AltKonto"))
        {
          column.VisibleIndex = 0;
          column.MinWidth = 80;
          continue;
        }

        if (column.FieldName.Equals("BUCHUNGSDATUMTAG"))
        {
          column.Visible = false;
          continue;
        }

        // KONTO is tinted light yellow in header and cells but, unlike the debtor and creditor
        // grids, is not centred.
        if (column.FieldName.Equals("KONTO"))
        {
          column.VisibleIndex = 1;
          column.MinWidth = 80;
          column.AppearanceHeader.BackColor = Color.LightYellow;
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        // KURZBEZ and BEZEICHNUNG both get 130, sharing the space the debtor grid gives its single
        // 150-wide name column.
        if (column.FieldName.Equals("KURZBEZ"))
        {
          column.VisibleIndex = 2;
          column.MinWidth = 130;
          continue;
        }

        if (column.FieldName.Equals("BEZEICHNUNG"))
        {
          column.VisibleIndex = 3;
          column.MinWidth = 130;
          continue;
        }

        if (column.FieldName.Equals("MANDANT"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("SATZART"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("TypKonto"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("WAEHRUNGKONTO"))
        {
          column.Visible = false;
          continue;
        }

        // WID_KONTO is the last branch, so no continue is needed after hiding it.
        if (column.FieldName.Equals("WID_KONTO"))
        {
          column.Visible = false;
        }
      }
    }

    /// <summary>
    /// Auswertung "Unterkonten"
    /// </summary>
    private void Init_GridControl_Unterkonten()
    {
      // Lays out the sub-account grid. It sets no header alignment and no positions, and unnamed
      // columns keep their visibility.
      foreach (GridColumn column in gridView_Unterkonten.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        column.MinWidth = 80;
        if (column.FieldName.Equals("BUCHUNGSDATUMTAG"))
        {
          column.Visible = false;
          continue;
        }

        // UKTO_KONTONR narrows to 40 under the caption "Nr.", and UKTO_KONTOBEZEICHNUNG widens to
        // 150 under "Bezeichnung".
        if (column.FieldName.Equals("UKTO_KONTONR"))
        {
          column.MinWidth = 40;
          column.Caption = "Nr.";
          continue;
        }

        if (column.FieldName.Equals("UKTO_KONTOBEZEICHNUNG"))
        {
          column.MinWidth = 150;
          column.Caption = "Bezeichnung";
          continue;
        }

        // MANDANT and SATZARTUKTO are hidden. The last branch ends the loop body, so it needs no
        // continue.
        if (column.FieldName.Equals("MANDANT"))
        {
          column.Visible = false;
          continue;
        }

        if (column.FieldName.Equals("SATZARTUKTO"))
        {
          column.Visible = false;
        }
      }
    }

    /// <summary>
    /// Auswertung "Buchungen"
    /// </summary>
    private void Init_GridControl_Buchungen()
    {
      // Lays out the postings grid. Every column is first made visible, and any column not named
      // below is hidden at the end, so the shown set is exactly the named fields that exist in the
      // view.
      GridView gridView = gridView_Buchungen;
      gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
      foreach (GridColumn column in gridView.Columns)
      {
        column.OptionsColumn.AllowEdit = false;
        // Resets visibility on each pass. The branches never set Visible themselves, so without
        // this a named column hidden by an earlier setup would stay hidden.
        column.Visible = true;
        column.MinWidth = 80;
        if (column.FieldName.Equals("AltKonto"))
        {
          column.MinWidth = 80;
          continue;
        }

        // AltGegenkonto gets 100 and AltKonto restates the default 80. Neither gets a caption or
        // position.
        if (column.FieldName.Equals("AltGegenkonto"))
        {
          column.MinWidth = 100;
          continue;
        }

        // BUCHUNGSDATUMTAG is shown here, centred at 130, while the Sachkonten and Unterkonten
        // grids hide it.
        if (column.FieldName.Equals("BUCHUNGSDATUMTAG"))
        {
          column.MinWidth = 130;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("BUCHUNGSKREIS"))
        {
          column.MinWidth = 50;
          column.Caption = "BuKr";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          // The posting circle filters on display text, and so do BETRAG and WjMonat.
          column.FilterMode = ColumnFilterMode.DisplayText;
          continue;
        }

        // BUCHUNGSSL and BUCHSTEUERSL become the short captions BSl and StSl on narrow, centred
        // columns.
        if (column.FieldName.Equals("BUCHUNGSSL"))
        {
          column.MinWidth = 50;
          column.Caption = "BSl";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("BUCHSTEUERSL"))
        {
          column.MinWidth = 60;
          column.Caption = "StSl";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("BUCHUNGSTEXT"))
        {
          column.MinWidth = 200;
          column.Caption = "Text";
          continue;
        }

        // BETRAG uses the numeric pattern "#,##0.00", with a group separator and two decimals in
        // the current culture. For example, 1234.5 shows as 1.234,50 under German culture and
        // 1,234.50 under en-US. Because filtering uses display text, a filter compares these
        // formatted strings, not the numbers.
        if (column.FieldName.Equals("BETRAG"))
        {
          column.MinWidth = 90;
          column.Caption = "Betrag";
          column.DisplayFormat.FormatType = FormatType.Numeric;
          column.DisplayFormat.FormatString = "#,##0.00";
          column.FilterMode = ColumnFilterMode.DisplayText;
          continue;
        }

        // The format type is set to DateTime but no FormatString is given, so the grid's default
        // date pattern applies to BELEGDATUM.
        if (column.FieldName.Equals("BELEGDATUM"))
        {
          column.MinWidth = 90;
          column.DisplayFormat.FormatType = FormatType.DateTime;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        // The five free fields BU_FREIESFELD1–5 only get the short captions FF1–FF5 at the default
        // width.
        if (column.FieldName.Equals("BU_FREIESFELD1"))
        {
          column.Caption = "FF1";
          continue;
        }

        if (column.FieldName.Equals("BU_FREIESFELD2"))
        {
          column.Caption = "FF2";
          continue;
        }

        if (column.FieldName.Equals("BU_FREIESFELD3"))
        {
          column.Caption = "FF3";
          continue;
        }

        if (column.FieldName.Equals("BU_FREIESFELD4"))
        {
          column.Caption = "FF4";
          continue;
        }

        if (column.FieldName.Equals("BU_FREIESFELD5"))
        {
          column.Caption = "FF5";
          continue;
        }

        // BELEGNR and BELEGNR2 become Beleg1 and Beleg2 at width 90.
        if (column.FieldName.Equals("BELEGNR"))
        {
          column.MinWidth = 90;
          column.Caption = "Beleg1";
          continue;
        }

        if (column.FieldName.Equals("BELEGNR2"))
        {
          column.MinWidth = 90;
          column.Caption = "Beleg2";
          continue;
        }

        if (column.FieldName.Equals("BELEGLINK"))
        {
          column.MinWidth = 100;
          continue;
        }

        // GEGENKONTO and KONTO are both tinted light yellow in header and cells, marking the two
        // account columns of a posting.
        if (column.FieldName.Equals("GEGENKONTO"))
        {
          column.MinWidth = 90;
          column.AppearanceHeader.BackColor = Color.LightYellow;
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        // GKOST1, GKOST2, KOST1 and KOST2 have empty branches. Their only effect is to skip the
        // fall-through hide, so they stay visible at width 80.
        if (column.FieldName.Equals("GKOST1"))
        {
          continue;
        }

        if (column.FieldName.Equals("GKOST2"))
        {
          continue;
        }

        // KaldenderJahrJahr and KaldenderJahrMonat must match the field names exactly as spelled.
        // They show under the captions Jahr and Monat.
        if (column.FieldName.Equals("KaldenderJahrJahr"))
        {
          column.MinWidth = 50;
          column.Caption = "Jahr";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("KaldenderJahrMonat"))
        {
          column.MinWidth = 60;
          column.Caption = "Monat";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("KONTO"))
        {
          column.MinWidth = 80;
          column.AppearanceHeader.BackColor = Color.LightYellow;
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        if (column.FieldName.Equals("KOST1"))
        {
          continue;
        }

        if (column.FieldName.Equals("KOST2"))
        {
          continue;
        }

        // The two UKONTO_* columns are tinted in their cells only, while the header keeps the
        // default look, unlike KONTO and GEGENKONTO.
        if (column.FieldName.Equals("UKONTO_KONTO"))
        {
          column.MinWidth = 60;
          column.Caption = "Uk Kto";
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        if (column.FieldName.Equals("UKONTO_GKONTO"))
        {
          column.MinWidth = 60;
          column.Caption = "Uk GKto";
          column.AppearanceCell.BackColor = Color.LightYellow;
          continue;
        }

        // WAEHRUNGSID and WKURS are narrowed to 50 under the captions Whrg and Kurs. Only the
        // currency id is centred.
        if (column.FieldName.Equals("WAEHRUNGSID"))
        {
          column.MinWidth = 50;
          column.Caption = "Whrg";
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          continue;
        }

        if (column.FieldName.Equals("WKURS"))
        {
          column.MinWidth = 50;
          column.Caption = "Kurs";
          continue;
        }

        // WjMonat is centred at 70 and filters on display text.
        if (column.FieldName.Equals("WjMonat"))
        {
          column.MinWidth = 70;
          column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
          column.FilterMode = ColumnFilterMode.DisplayText;
          continue;
        }

        // Fall-through: any posting column that no branch claimed is hidden again after the reset
        // at the top of the loop.
        column.Visible = false;
      }
    }
  }
}
