/*
 * Sets up the display of two read-only balance grids, one on the Sachkonten view and one on the
 * Debitoren view, by walking the columns each grid view already holds and adjusting them by field
 * name. Both methods follow one pattern. Every column is first made non-editable and given a
 * default minimum width. A chain of exact field-name checks then sets width, caption, alignment,
 * number format, filter mode and highlight colours. Any column whose name matches no branch is
 * hidden. The two methods recognise the same 43 field names with the same settings, so a change
 * made in one is not carried over to the other. Only columns that exist when a method runs are
 * visited, so each method has to be called after its view's columns have been created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        #region Saldenliste Sachkonten

        /// <summary>
        /// Initializes the grid control.
        /// </summary>
        private void Init_GridControl_Saldenliste_Sachkonten()
        {
            // Centres the header text of every column in this view with one view-wide setting;
            // cell alignment is not affected here and is set per column in the branches below.
            gridView_Salden_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Visits only the columns present at call time, so any column created after this call
            // gets none of these settings and is not hidden by the fallback branch.
            foreach (GridColumn column in gridView_Salden_Sachkonten.Columns)
            {
                // Defaults come before the name checks: no column of this view accepts in-place
                // editing, hidden columns included, and 80 is the starting minimum width.
                column.OptionsColumn.AllowEdit = false;
                // Every matched branch below assigns its own MinWidth, so editing this default on
                // its own only changes columns that end up hidden; visible widths have to be
                // changed inside the branches.
                column.MinWidth = 80;

                // string.Equals compares ordinally and case-sensitively, so a field named "bukr"
                // or "Konto" would not match and would fall through to the hidden branch; the
                // first matching branch wins and the rest are skipped.
                if (column.FieldName.Equals("BuKr"))
                {
                    // BuKr is the only column allowed a minimum width below the default of 80.
                    column.MinWidth = 50;
                    // Setting Caption to the field name pins the header text and replaces any
                    // caption the column held before this call.
                    column.Caption = "BuKr";

                    // Centres the cell text of this column; the view-wide alignment set before the
                    // loop covers headers only.
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // DisplayText filter mode makes the column filter compare against the text
                    // shown in the cell rather than against the underlying value.
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("AltKonto"))
                {
                    // AltKonto gets the numeric format type but no format string, so the
                    // "#,##0.00" pattern used by the amount columns (grouping separators and two
                    // fixed decimals) is not applied to it.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    // AltKonto and KONTO are the numeric columns with centred cells; the amount
                    // columns keep the grid's default cell alignment.
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (column.FieldName.Equals("BEZEICHNUNG"))
                {
                    // BEZEICHNUNG gets the widest minimum, 150, and no format or filter mode, so
                    // its filter runs in the grid's default mode.
                    column.MinWidth = 150;
                    // Only the header text changes; the upper-case FieldName is still what the
                    // comparison above and the data binding use.
                    column.Caption = "Bezeichnung";
                }
                else if (column.FieldName.Equals("EbSoll"))
                {
                    // EbSoll starts the group of amount columns, which share numeric display with
                    // the "#,##0.00" pattern and display-text filtering.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Worked example: 1234567.5 renders as 1,234,567.50 under an English or
                    // invariant culture and as 1.234.567,50 under a German culture, because ','
                    // and '.' in a .NET custom format stand for the current culture's group and
                    // decimal separators. 0 renders as 0.00 and -42.1 as -42.10.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    // With display-text filtering, text typed into this column's filter is matched
                    // against formatted strings such as 1.234,50, not against the number 1234.5,
                    // so it has to follow the displayed separators.
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbHaben"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbSaldo"))
                {
                    column.MinWidth = 80;
                    // EbSaldo and EndSaldo are the two columns with an AliceBlue header and cell
                    // background, which sets them apart visually from the other amount columns.
                    column.AppearanceHeader.BackColor = Color.AliceBlue;
                    column.AppearanceCell.BackColor = Color.AliceBlue;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EndSaldo"))
                {
                    column.MinWidth = 80;
                    column.AppearanceHeader.BackColor = Color.AliceBlue;
                    column.AppearanceCell.BackColor = Color.AliceBlue;
                    // Only the header reads "Saldo"; code that looks this column up by field name
                    // still has to use EndSaldo.
                    column.Caption = "Saldo";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkzSoll"))
                {
                    // JvkzSoll is spelled with a lower-case z, while its counterpart below uses an
                    // upper-case Z.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkZHaben"))
                {
                    // The comparison is case-sensitive, so "JvkZHaben" must match the data field's
                    // spelling exactly, capital Z included, or that column falls to the hidden
                    // branch.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JahrBewegung"))
                {
                    column.MinWidth = 80;
                    // The caption is shortened to "Bewegung", but filtering, sorting and binding
                    // still refer to the field JahrBewegung.
                    column.Caption = "Bewegung";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben01"))
                {
                    // Haben01 through Haben15 form a run of fifteen numbered columns with
                    // identical settings. A sixteenth numbered field such as Haben16 matches no
                    // branch and is hidden.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben02"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben13"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben15"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("KONTO"))
                {
                    // KONTO is the only column with a LightYellow header and cell. Like AltKonto
                    // it is centred and numeric without a format string, but unlike AltKonto it
                    // sets no filter mode, so its filter uses the grid default.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceHeader.BackColor = Color.LightYellow;
                    column.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (column.FieldName.Equals("SaldoJahrSoll"))
                {
                    column.MinWidth = 80;
                    // The caption drops the "Saldo" prefix; the "Jahr" prefix that remains keeps
                    // these headers apart from the numbered Soll and Haben headers.
                    column.Caption = "JahrSoll";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("SaldoJahrHaben"))
                {
                    column.MinWidth = 80;
                    // Paired with SaldoJahrSoll above; both captions are shortened the same way,
                    // and both fields keep their full names for binding.
                    column.Caption = "JahrHaben";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll01"))
                {
                    // Soll01 through Soll15 mirror the Haben run: fifteen numbered columns with
                    // identical amount settings, and no match for any higher number.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll02"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll13"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll15"))
                {
                    // Soll15 is the last recognised name. With 15 numbered Soll columns, 15
                    // numbered Haben columns and 13 named fields, the method recognises 43 names
                    // in total.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Columns not listed above are hidden rather than removed, so they stay in the
                    // view's Columns collection and can be made visible again. No matched branch
                    // sets Visible to true, so a column that was already hidden before this call
                    // stays hidden.
                    column.Visible = false; // Deaktiviert alle unbekannten Felder -> #611
                }
            }
        }

        #endregion

        #region Saldenliste Debitoren

        /// <summary>
        /// Initializes the grid control.
        /// </summary>
        private void Init_GridControl_Saldenliste_Debitoren()
        {
            // Applies the same header centring to the Debitoren view. The two grid views are set
            // up separately, so this call does not touch the Sachkonten view.
            gridView_Salden_Debitoren.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // If this runs before the Debitoren view has columns, the loop body never executes:
            // nothing is formatted, locked or hidden, and a later call is needed once the columns
            // exist.
            foreach (GridColumn column in gridView_Salden_Debitoren.Columns)
            {
                // Locks editing for every column of this view and sets the same starting minimum
                // of 80 as the Sachkonten method; the branches below override the width again.
                column.OptionsColumn.AllowEdit = false;
                column.MinWidth = 80;

                // The field names in this chain are all distinct, so branch order does not change
                // the outcome. The ordinal, case-sensitive match means a name differing only in
                // case is hidden.
                if (column.FieldName.Equals("BuKr"))
                {
                    // BuKr again gets the smallest minimum in the view, 50, with a caption pinned
                    // to the field name and centred cells.
                    column.MinWidth = 50;
                    column.Caption = "BuKr";

                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("AltKonto"))
                {
                    column.MinWidth = 80;
                    // A numeric format type without a format string leaves AltKonto values free of
                    // the two-decimal grouping pattern that the amount columns below use.
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (column.FieldName.Equals("BEZEICHNUNG"))
                {
                    column.MinWidth = 150;
                    column.Caption = "Bezeichnung";
                }
                else if (column.FieldName.Equals("EbSoll"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Example under an invariant culture: 1000 shows as 1,000.00 and 0.5 as 0.50;
                    // a German culture swaps the separators to 1.000,00 and 0,50.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    // Display-text filtering means filter input is compared with the formatted
                    // string, including its separators and two decimals.
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbHaben"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbSaldo"))
                {
                    column.MinWidth = 80;
                    // Highlights EbSaldo with AliceBlue in both header and cells, matching
                    // EndSaldo below and the same pair in the Sachkonten view.
                    column.AppearanceHeader.BackColor = Color.AliceBlue;
                    column.AppearanceCell.BackColor = Color.AliceBlue;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EndSaldo"))
                {
                    column.MinWidth = 80;
                    column.AppearanceHeader.BackColor = Color.AliceBlue;
                    column.AppearanceCell.BackColor = Color.AliceBlue;
                    // The header reads "Saldo" while the field stays EndSaldo, so lookups by
                    // FieldName must keep using EndSaldo.
                    column.Caption = "Saldo";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkzSoll"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkZHaben"))
                {
                    // Matched with an upper-case Z, unlike JvkzSoll; renaming the data field to a
                    // different case would hide this column.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JahrBewegung"))
                {
                    column.MinWidth = 80;
                    // Only the header is shortened to "Bewegung"; the JahrBewegung field name is
                    // unchanged.
                    column.Caption = "Bewegung";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben01"))
                {
                    // Haben01 to Haben15 share one set of amount settings; a field numbered beyond
                    // 15 is hidden by the fallback branch.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben02"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben13"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben15"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("KONTO"))
                {
                    // KONTO gets the LightYellow header and cell colour and centred text. No
                    // filter mode is set, so, unlike AltKonto, its filter does not switch to
                    // display text.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceHeader.BackColor = Color.LightYellow;
                    column.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (column.FieldName.Equals("SaldoJahrSoll"))
                {
                    column.MinWidth = 80;
                    // "JahrSoll" and "JahrHaben" become the visible headers; the SaldoJahr field
                    // names are kept for binding and lookup.
                    column.Caption = "JahrSoll";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("SaldoJahrHaben"))
                {
                    column.MinWidth = 80;
                    column.Caption = "JahrHaben";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll01"))
                {
                    // Soll01 to Soll15 carry the same amount settings as the Haben run, including
                    // display-text filtering.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll02"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll13"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll15"))
                {
                    // Soll15 closes the list of 43 recognised names, the same list as the
                    // Sachkonten method.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Hides any column of the Debitoren view that matched no name above; hidden
                    // columns keep AllowEdit false and the minimum width of 80 set at the top of
                    // the loop.
                    column.Visible = false; // Deaktiviert alle unbekannten Felder -> #611
                }
            }
        }

        #endregion
    }
}
