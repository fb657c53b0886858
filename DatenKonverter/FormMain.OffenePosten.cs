/*
 * Configures the columns of three DevExpress grid views on the main form: a balance list for
 * creditors and two open-item lists, one for debtors and one for creditors. Each method centers
 * the view's header text, then walks the view's current Columns collection once. For each column
 * it makes the column read-only and gives it a default minimum width. It then matches the column's
 * FieldName against a fixed chain of names to set caption, width, alignment, number format, filter
 * mode and background color. Any column whose field name is not in the chain is hidden, so each
 * chain acts as a whitelist. The methods share no state but the form's grid view fields and only
 * touch columns that exist when they run, so columns added to a view afterwards keep their default
 * look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Lays out the creditor balance view: the account and company-code columns, a description,
        /// and a set of amount columns. Among the amount columns are the numbered Soll01–Soll15 and
        /// Haben01–Haben15 series, each of which gets the two-decimal amount format and
        /// display-text filtering. Every column the chain does not name ends up hidden.
        /// </summary>
        private void Init_GridControl_Saldenliste_Kreditoren()
        {
            // Centers the header text for the whole view in one place; the branches below only set
            // cell alignment, so this line governs every header in this grid.
            gridView_Salden_Kreditoren.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            // Iterates only the columns present at call time and creates none, so a listed field
            // that is absent from the view simply receives no settings, and a view with no columns
            // is left unchanged.
            foreach (GridColumn gtColumn in gridView_Salden_Kreditoren.Columns)
            {

                // Read-only is set before the name check, so it applies to every column, including
                // those hidden later, and no branch has to repeat it.
                gtColumn.OptionsColumn.AllowEdit = false;
                // 80 is the default minimum width; a branch that assigns MinWidth afterwards
                // overrides it, so for example BuKr ends at 50 and BEZEICHNUNG at 150, while
                // branches that assign 80 keep the same value.
                gtColumn.MinWidth = 80;
                gtColumn.OptionsColumn.AllowEdit = false;
                gtColumn.MinWidth = 80;
                
                // FieldName.Equals is an exact, case-sensitive comparison, so each name must match
                // the field's spelling character for character, as in 'JvkZHaben' with a capital Z
                // beside 'JvkzSoll'. A field spelled any other way falls through to the final else
                // and is hidden. The first matching branch wins and the rest are skipped.
                if (gtColumn.FieldName.Equals("BuKr"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "BuKr";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // DisplayText filter mode makes the column's filter work on the text shown in
                    // the cell rather than on the underlying value.
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("AltKonto"))
                {
                    gtColumn.MinWidth = 80;
                    // No FormatString is set for AltKonto, so unlike the amount columns it does
                    // not get the '#,##0.00' pattern; only the type is marked numeric.
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BEZEICHNUNG"))
                {
                    // The description gets the widest minimum in this view, 150, against 80 for
                    // the amount columns.
                    gtColumn.MinWidth = 150;
                    gtColumn.Caption = "Bezeichnung";
                }
                else if (gtColumn.FieldName.Equals("EbSoll"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    // The '#,##0.00' pattern forces two decimals and group separators; its ',' and
                    // '.' are replaced by the current culture's separators. So 1234567.5 shows as
                    // 1,234,567.50 under an English culture and 1.234.567,50 under a German one,
                    // and 0 shows as 0.00.
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("EbHaben"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("EbSaldo"))
                {
                    gtColumn.MinWidth = 80;
                    // EbSaldo and EndSaldo are the only columns in this view with an AliceBlue
                    // header and cell background, which sets these two balance columns apart from
                    // the other amount columns.
                    gtColumn.AppearanceHeader.BackColor = Color.AliceBlue;
                    gtColumn.AppearanceCell.BackColor = Color.AliceBlue;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("EndSaldo"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.AppearanceHeader.BackColor = Color.AliceBlue;
                    gtColumn.AppearanceCell.BackColor = Color.AliceBlue;
                    // The caption replaces the grid's default header text, so the field EndSaldo
                    // appears to the user as 'Saldo'.
                    gtColumn.Caption = "Saldo";
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("JvkzSoll"))
                {
                    // Matching is exact, so both the lower-case z here and the capital Z in
                    // JvkZHaben below must agree with the field names the view actually holds.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("JvkZHaben"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("JahrBewegung"))
                {
                    gtColumn.MinWidth = 80;
                    // JahrBewegung is shown under the shorter caption 'Bewegung'; its formatting
                    // is the same as the other amount columns.
                    gtColumn.Caption = "Bewegung";
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben01"))
                {
                    // Haben01 to Haben15 each have their own identical branch. A further numbered
                    // column, such as a sixteenth, would need a branch of its own, or the final
                    // else hides it.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben02"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben03"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben04"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben05"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben06"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben07"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben08"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben09"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                } 
                else if (gtColumn.FieldName.Equals("Haben10"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben11"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben12"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben13"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben14"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Haben15"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("KONTO"))
                {
                    // KONTO is the only column in this view given a LightYellow header and cell
                    // background, so the account column stands out from the balance columns. Like
                    // AltKonto, it is marked numeric but given no format string.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.AppearanceHeader.BackColor = Color.LightYellow;
                    gtColumn.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (gtColumn.FieldName.Equals("SaldoJahrSoll"))
                {
                    gtColumn.MinWidth = 80;
                    // SaldoJahrSoll and SaldoJahrHaben are shown under the shorter captions
                    // 'JahrSoll' and 'JahrHaben' with the usual amount format.
                    gtColumn.Caption = "JahrSoll";
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("SaldoJahrHaben"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.Caption = "JahrHaben";
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll01"))
                {
                    // Soll01 to Soll15 mirror the Haben series above branch for branch. A numbered
                    // column beyond 15 would likewise be hidden unless a branch is added.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll02"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll03"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll04"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll05"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll06"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll07"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll08"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll09"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll10"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll11"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll12"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll13"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll14"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("Soll15"))
                {
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Any field not named above is hidden, including one added to the data later.
                    // It is not removed, so the column object stays in the view's Columns
                    // collection but is not shown.
                    gtColumn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Lays out the debtor open-item view with the same rules, branch for branch, as
        /// Init_GridControl_Op_Kreditoren below. The two methods are independent copies, so a
        /// change made in one does not reach the other grid.
        /// </summary>
        private void Init_GridControl_Op_Debitoren()
        {
            // Centers all header text for this view; individual branches below set only cell
            // alignment and captions.
            gridView_Op_Debitoren.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            foreach (GridColumn gtColumn in gridView_Op_Debitoren.Columns)
            {
                // Every column is made read-only before the name check, hidden columns included.
                gtColumn.OptionsColumn.AllowEdit = false;
                // Default minimum width; branches that do not set MinWidth, such as AltKonto and
                // KONTO, keep this 80.
                gtColumn.MinWidth = 80;
                // Abgelehnt is hidden by name. The result is the same as for an unlisted field
                // reaching the final else.
                if (gtColumn.FieldName.Equals("Abgelehnt"))
                {
                    gtColumn.Visible = false;
                }
                else if (gtColumn.FieldName.Equals("AltKonto"))
                {
                    // AltKonto is marked numeric without a format string, centered, and filtered
                    // by its displayed text.
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BELEGDATUM"))
                {
                    // Date columns are centered and given a minimum of 90 or 100 so the full date
                    // fits without truncation.
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BELEGNR"))
                {
                    // BELEGNR and BELEGNR2 only get a wider minimum of 90; they keep their default
                    // caption and alignment.
                    gtColumn.MinWidth = 90;
                }
                else if (gtColumn.FieldName.Equals("BELEGNR2"))
                {
                    gtColumn.MinWidth = 90;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    // BUCHUNGSKREIS is captioned 'BuKr', the same header the balance view shows
                    // for its BuKr field. Both grids therefore use one label although the field
                    // names differ.
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "BuKr";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("BUCHSTEUERSL"))
                {
                    // Short abbreviated captions such as 'StSL' and 'Bsl' fit the narrow 50
                    // minimum used for these centered code columns.
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "StSL";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSSL"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Bsl";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    // BUCHUNGSDATUMTAG gets the largest minimum of the date-like columns, 130,
                    // against 90 or 100 for the others.
                    gtColumn.MinWidth = 130;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    // BUCHUNGSTEXT is shown as 'Text' with a minimum of 100.
                    gtColumn.MinWidth = 100;
                    gtColumn.Caption = "Text";
                }
                else if (gtColumn.FieldName.Equals("BETRAG"))
                {
                    // BETRAG is the only column in this view with the '#,##0.00' amount pattern,
                    // so -250 shows as -250.00, with culture-dependent separators. Its filter
                    // works on that formatted text.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("FaelligkeitsDatum"))
                {
                    // FaelligkeitsDatum is centered, given a minimum of 90 and captioned
                    // 'Fälligkeit'.
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.Caption = "Fälligkeit";
                }
                else if (gtColumn.FieldName.Equals("KURZBEZ"))
                {
                    // KURZBEZ is captioned 'Bezeichnung', the same header the balance view gives
                    // its BEZEICHNUNG field, and gets the widest minimum of 150.
                    gtColumn.MinWidth = 150;
                    gtColumn.Caption = "Bezeichnung";
                }
                else if (gtColumn.FieldName.Equals("KONTO"))
                {
                    // KONTO receives the same LightYellow header and cell background as in the
                    // balance view and keeps the default minimum of 80.
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.AppearanceHeader.BackColor = Color.LightYellow;
                    gtColumn.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (gtColumn.FieldName.Equals("MahnDatum"))
                {
                    // MahnDatum, Mahnstufe and MAHNSTATUS share a centered layout with a minimum
                    // of 90.
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("Mahnstufe"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("MAHNSTATUS"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("NETTODATUM"))
                {
                    // NETTODATUM, SKONTODATUM and VALUTADATUM share a centered layout with a
                    // minimum of 100.
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("OPSTEUERSL"))
                {
                    // OPSTEUERSL is captioned 'Op-StSL', which keeps it apart from BUCHSTEUERSL's
                    // 'StSL' header; its minimum of 60 fits the longer label.
                    gtColumn.MinWidth = 60;
                    gtColumn.Caption = "Op-StSL";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("SKONTODATUM"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("VALUTADATUM"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("WAEHRUNGSID"))
                {
                    // WAEHRUNGSID is shown as 'Whrg', centered, with a minimum of 50.
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Whrg";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("WKURS"))
                {
                    // WKURS is shown as 'Kurs' with a minimum of 50; unlike most short columns
                    // here it keeps the default cell alignment and format.
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Kurs";
                }
                else
                {
                    // Any field not named in the chain is hidden; it stays in the view's Columns
                    // collection but is not displayed.
                    gtColumn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Applies to the creditor open-item view the same chain as Init_GridControl_Op_Debitoren;
        /// only the target view differs. Both grids look alike only as long as the two methods are
        /// kept in step.
        /// </summary>
        private void Init_GridControl_Op_Kreditoren()
        {
            // Centers every header of the creditor open-item view at view level.
            gridView_Op_Kreditoren.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            foreach (GridColumn gtColumn in gridView_Op_Kreditoren.Columns)
            {
                // Read-only and the default minimum of 80 are applied to every column before the
                // name chain, so later branches only override what they set.
                gtColumn.OptionsColumn.AllowEdit = false;
                gtColumn.MinWidth = 80;
                // Abgelehnt is hidden explicitly, with the same effect as falling through to the
                // final else.
                if (gtColumn.FieldName.Equals("Abgelehnt"))
                {
                    gtColumn.Visible = false;
                }
                else if (gtColumn.FieldName.Equals("AltKonto"))
                {
                    // AltKonto is marked numeric but has no format string, so it does not get the
                    // two-decimal amount pattern that BETRAG uses.
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BELEGDATUM"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BELEGNR"))
                {
                    gtColumn.MinWidth = 90;
                }
                else if (gtColumn.FieldName.Equals("BELEGNR2"))
                {
                    gtColumn.MinWidth = 90;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    // The company-code column is labelled 'BuKr', matching the debtor view and the
                    // balance view.
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "BuKr";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("BUCHSTEUERSL"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "StSL";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSSL"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Bsl";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    gtColumn.MinWidth = 130;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.Caption = "Text";
                }
                else if (gtColumn.FieldName.Equals("BETRAG"))
                {
                    // BETRAG is the only amount column here; the '#,##0.00' pattern gives two
                    // decimals and culture-dependent separators, for example 1.234,50 under a
                    // German culture.
                    gtColumn.MinWidth = 80;
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.DisplayFormat.FormatString = "#,##0.00";
                    gtColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gtColumn.FieldName.Equals("FaelligkeitsDatum"))
                {
                    // The due-date column is centered, given a minimum of 90 and captioned
                    // 'Fälligkeit'.
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.Caption = "Fälligkeit";
                }
                else if (gtColumn.FieldName.Equals("KURZBEZ"))
                {
                    gtColumn.MinWidth = 150;
                    gtColumn.Caption = "Bezeichnung";
                }
                else if (gtColumn.FieldName.Equals("KONTO"))
                {
                    // KONTO gets the LightYellow highlight shared with the other two views and
                    // keeps the default minimum of 80.
                    gtColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gtColumn.AppearanceHeader.BackColor = Color.LightYellow;
                    gtColumn.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (gtColumn.FieldName.Equals("MahnDatum"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("Mahnstufe"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("MAHNSTATUS"))
                {
                    gtColumn.MinWidth = 90;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("NETTODATUM"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("OPSTEUERSL"))
                {
                    gtColumn.MinWidth = 60;
                    gtColumn.Caption = "Op-StSL";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("SKONTODATUM"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("VALUTADATUM"))
                {
                    gtColumn.MinWidth = 100;
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("WAEHRUNGSID"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Whrg";
                    gtColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (gtColumn.FieldName.Equals("WKURS"))
                {
                    gtColumn.MinWidth = 50;
                    gtColumn.Caption = "Kurs";
                }
                else
                {
                    // Any unlisted field is hidden here as in the other two views, so each new
                    // field must be added to this chain to become visible in the creditor
                    // open-item grid.
                    gtColumn.Visible = false;
                }
            }
        }
        
    }
}
