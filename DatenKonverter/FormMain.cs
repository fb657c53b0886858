/*
 * Defines the fields and constructor of the application's main window, a DevExpress XtraForm. Its
 * own state is small: the public `SkipKontenStandard` flag, the private `parameterImport` holder
 * and the `Umgebung` property, which only code inside the class can assign. The parameterless
 * constructor hands off to the one-string constructor, so every instance built without arguments
 * goes through that overload's setup. The remaining fields are the form's controls: a bar manager
 * with its toolbar items, two kinds of tab containers, group panels, editors, grid/view pairs,
 * tool strips and many labels. Every control field is null until it is created, so nothing may
 * touch them before that point.
 */
using System.Windows.Forms;

using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region Instanzvariablen

        /*
         * Extended Fields
         */
        public bool SkipKontenStandard { get; set; }

        /*
         * Instanzvariablen
         */
        private ParameterImport parameterImport;
        /*
         * Properties
         */
        public string Umgebung { get; private set; }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Chains to the constructor that takes one string, passing a fixed literal. Any setup that
        /// overload performs therefore also runs for `new FormMain()`. Changing the literal changes
        /// what every argument-less construction receives, and no other path into the form is
        /// shown.
        /// </summary>
        public FormMain() : this("addison")
        {
        }

        #endregion

        #region Initialisierung
        /*
         *  IContainer Stuff 
         */
        private System.ComponentModel.IContainer components;
        
        #region
        /// <summary>
        /// The `BarManager` owns the bars and every `Bar*Item` declared below. Bar items appear on
        /// a bar only through the bar's links, so a declared item that has no link is never
        /// visible. Clicks reach code through the item's `ItemClick` event or the manager's.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_Main;
        /// <summary>
        /// Two toolbars hosted by `barManager_Main`. Which items each shows comes from its link
        /// collection, not from the order of these fields.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// One dock control per form edge. The bar manager places docked bars into them. If one is
        /// removed, bars docked to that edge have nowhere to go.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Toolbar buttons that only raise click events. Whatever they do lives in their handlers,
        /// so renaming a field means updating any handler wiring that refers to it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_Btn_New;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Safe;
        /// <summary>
        /// `BarStaticItem` shows fixed caption text. The `BarEditItem` that follows embeds an
        /// editor and exposes its content as `EditValue`, typed `object`. That value has to be
        /// converted to a string, and checked for empty, before it can be used as a path.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bar_Static_Path_Import;
        private DevExpress.XtraBars.BarEditItem bar_Txt_Path_Import;
        /// <summary>
        /// Repository items describe the editor a `BarEditItem` hosts. One repository item can back
        /// several bar items, so changing its properties changes every item that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Button next to the import path box. It only raises a click event. Any folder dialog and
        /// the write-back into the path box happen in its handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Folder_Import_Search;
        private DevExpress.XtraBars.BarStaticItem bar_Static_Path_Export;
        private DevExpress.XtraBars.BarEditItem bar_Txt_Path_Export;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Folder_Export_Search;
        /// <summary>
        /// A Navigation `TabPane` and its pages. Switching pages changes only which page is
        /// visible. Controls on hidden pages keep their contents, so data loaded into a hidden page
        /// stays in place. The selected page is read through `SelectedPage`.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane_Main;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Main;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Mandant;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Buchungen;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Sachkonten;
        /// <summary>
        /// Further toolbar buttons. Like the others, they carry no logic of their own beyond
        /// raising click events.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Convert;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Help;
        /// <summary>
        /// Captioned DevExpress panels. Setting `Enabled` to false on a panel also disables every
        /// child control inside it. That makes them a single switch for whole groups of inputs.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik;
        private DevExpress.XtraEditors.GroupControl groupControl_Kontenrahmen;
        private DevExpress.XtraEditors.GroupControl groupControl_Mandant;
        private DevExpress.XtraEditors.GroupControl groupControl_Dokumente;
        private DevExpress.XtraEditors.GroupControl groupControl_Bereich;
        /// <summary>
        /// `XtraTabControl` comes from a different DevExpress family than the `TabPane` above. Its
        /// current page is `SelectedTabPage`, not `SelectedPage`, so code handling both kinds of
        /// tabs must use the matching property.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtra_Tc_Statistik;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Fibu;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Belege;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Inventar;
        private DevExpress.XtraTab.XtraTabControl xtra_Tc_Kontenrahmen;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Skr;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_BuKr;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_KrWechsel;
        /// <summary>
        /// Check boxes read through `Checked`. `CheckedChanged` fires on every change, including
        /// assignments made in code, so setting them while loading values can trigger their
        /// handlers.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_Anlagenbuchhaltung;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OpListen;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Saldenlisten;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Buchungen;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Sachkonten;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Kreditoren;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Debitoren;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Finanzbuchhaltung;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Ssl;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Kost;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Skipkonten;
        /// <summary>
        /// Period combo boxes for a from/to pair. `SelectedIndex` is -1 when the text matches no
        /// list item, so reading by index needs that case covered. The two boxes are independent;
        /// nothing here keeps the start before the end.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandant_Periode_Bis;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandant_Periode_Von;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Dokumente_Ablage;
        /// <summary>
        /// Old and new number fields. `TextEdit` text is always a string, so a numeric check has to
        /// parse it and must handle empty input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Nummer_Neu;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Nummer_Alt;
        /// <summary>
        /// Static caption labels. The numbered names carry no role, so their captions are the only
        /// way to tell them apart.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl Lbl_Jahr_Bis;
        private DevExpress.XtraEditors.LabelControl Lbl_Jahr_Von;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Combo box for the `Alt` chart setting. The `Skr` combos declared later are separate
        /// controls with their own items and values.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandant_Skr_Alt;
        private DevExpress.XtraEditors.LabelControl Lbl_Alt_Skr;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandant_Name;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandant_Laenge_Sachkonten;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Each `GridControl` here is declared next to a `GridView`. The grid displays whatever
        /// view is assigned as its `MainView`, and the view defines the columns. Data assigned to a
        /// grid's `DataSource` appears through that view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Mandant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Mandant;
        private DevExpress.XtraGrid.GridControl gridControl_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Buchungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Buchungen;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Sachkonten;
        /// <summary>
        /// Labels and combo boxes for the `Neu` chart settings. The combo values arrive as
        /// `EditValue`/`Text` and must be converted before numeric use. For example, a length such
        /// as "4" has to be parsed before being compared with an account number's length.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Standard;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Versteuerung_Zeitraum;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skr_Skr_Standard;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Laenge_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Versteuerung_Art;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skr_Laenge_Sachkonten;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skr_Laenge_Personen;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Laenge_Personen;
        /// <summary>
        /// Plain Windows Forms `GroupBox` containers, unlike the DevExpress `GroupControl` panels.
        /// They have a different API and are not styled by DevExpress skins.
        /// </summary>
        private System.Windows.Forms.GroupBox Grp_Mandant_Nummer;
        private System.Windows.Forms.GroupBox Grp_Mandant_Skr;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Provider;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandant_Laenge_Personen;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.GroupBox Grp_Skr_Neu;
        /// <summary>
        /// Text field with its caption label. Its value is read as a string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Tdconv;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Tdconv;
        /// <summary>
        /// From, to and offset fields for three account types. All values are strings. Compared as
        /// strings, "9000" sorts after "10000", so range checks have to parse both ends to numbers
        /// first.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Verrechnung_Kreditoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Bis_Kreditoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Von_Kreditoren;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Verrechnung_Debitoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Bis_Debitoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Von_Debitoren;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Verrechnung_Sachkonten;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Bis_Sachkonten;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Von_Sachkonten;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Single-position fields for `Debitoren` and `Kreditoren`. `TextEdit` does not limit input
        /// length by itself, so a one-character rule holds only if a mask or `MaxLength` is set or
        /// the reader checks it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Kreditoren_ErsteStelle;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_Debitoren_ErsteStelle;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// `checkEdit_Personen_Ersetzen` and the later `checkEdit_Personen_Voranstellen` are
        /// independent check boxes. Nothing here stops both from being checked at once.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_Personen_Ersetzen;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Combo boxes with caption labels for document handling. Their chosen entries are read
        /// like the other combo boxes, with -1 meaning no list match.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Dokumente_Aufbereiten;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Dokumente_Bewegen;
        /// <summary>
        /// Settings panel and its combo boxes. Each value stays in its control until code reads it,
        /// so settings take effect only at the point where they are read.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Einstellungen;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Einstellungen_Ausgabe_WK;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Einstellungen_Speichern;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Einstellungen_Aufbereitung;
        /// <summary>
        /// Group box with labels for displaying stored data. Labels only show text; values must be
        /// formatted into strings before assignment.
        /// </summary>
        private System.Windows.Forms.GroupBox Grp_Mandant_Stammdaten;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandant_Adresse_1;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandant_Adresse_2;
        private DevExpress.XtraEditors.LabelControl Lc_Header_Mandant_Laenge_Debitoren;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skr_Versteuerung_Zeitraum;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skr_Versteuerung_Art;
        /// <summary>
        /// Each area has its own `ToolStrip` with open, save and delete buttons, separators and a
        /// text box labelled `Herkunft`. The `ToolStripButton` items act only through their `Click`
        /// handlers, and the text box content is a plain string.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tstrip_Buchungskreise;
        private System.Windows.Forms.GroupBox Grp_Skr_BuKr_Neu;
        private System.Windows.Forms.GroupBox Grp_Skr_BuKr_Alt;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Safe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Delete;
        private System.Windows.Forms.GroupBox Grp_Skr_Umleitungskonten;
        /// <summary>
        /// Tool strip for the `KrWechsel` area. It has the same open/save/delete/text-box layout as
        /// the other strips.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tstrip_KrWechsel;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Safe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_KrWechsel;
        private System.Windows.Forms.GroupBox Grp_Skr_Ssl_Neu;
        private System.Windows.Forms.GroupBox Grp_Skr_Ssl_Alt;
        /// <summary>
        /// Group boxes and tool strip for the `Ssl` area. They follow the same button and text-box
        /// layout.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tstrip_SSL;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Safe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_SSL;
        private System.Windows.Forms.GroupBox Grp_Skr_Kost2;
        private System.Windows.Forms.GroupBox Grp_Skr_Kost1;
        /// <summary>
        /// Group boxes and tool strip for `Kost1`/`Kost2`. Its save button is named
        /// `Ts_Kost_Btn_Save`, while the other strips use `_Safe`, so handler wiring must use the
        /// exact name.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tstrip_Kostenstellen;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Delete;
        private System.Windows.Forms.GroupBox Grp_Skr_Skipkonten;
        /// <summary>
        /// Group box and tool strip for `Skipkonten`.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tstrip_Skip;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Safe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_Skipkonten;
        /// <summary>
        /// The grid and view names here have different suffixes. Which view a grid shows is set by
        /// its `MainView`, not by the names, so check that assignment before renaming either one.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Skr_KrUmleitung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Skr_Umleitung;
        /// <summary>
        /// Bar edit items backed by a date repository item and a text repository item. A date
        /// editor can be cleared, so its `EditValue` may hold no `DateTime` and needs a type check
        /// before use.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Status-bar static item and header item. They show text only, set through `Caption`.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bar_StaticItem_Bottom_1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_FreieFelder;
        /// <summary>
        /// `bar_Btn_Options` and the later `bar_Btn_Option` are two separate buttons whose names
        /// differ by one letter. Make sure handlers reference the intended one.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Options;
        /// <summary>
        /// Text fields that show read-out values for the chart type and tax settings. Their content
        /// is read and written as strings.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Skr;
        private DevExpress.XtraGrid.GridControl gridControl_Unterkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Unterkonten;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Versteuerung_Zeitraum;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Versteuerung_Art;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Einstellungen_Pruefen;
        /// <summary>
        /// Grid/view pairs for `Skipkonten` and the old/new `BuKr` data. The same `MainView` rule
        /// applies.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Skipkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Skipkonten;
        private DevExpress.XtraGrid.GridControl gridControl_BuKr_Neu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BuKr_Neu;
        private DevExpress.XtraGrid.GridControl gridControl_BuKr_Alt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BuKr_Alt;
        /// <summary>
        /// Here `gridControl_Ssl_Missing` sits beside `gridView_Ssl_Neu`, and `gridControl_Ssl_Alt`
        /// beside `gridView_Ssl_Umleitung`. The names do not show the pairing, so confirm each
        /// grid's `MainView` before relying on it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Ssl_Missing;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ssl_Neu;
        private DevExpress.XtraGrid.GridControl gridControl_Ssl_Alt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ssl_Umleitung;
        /// <summary>
        /// Grid/view pairs for the `Kost1` and `Kost2` redirects. These names do match.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Kost2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Kost2;
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Kost1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Kost1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Personen_Voranstellen;
        /// <summary>
        /// Length fields. Like the other text edits, they return strings that must be parsed, with
        /// empty input handled, before use as numbers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Personenkonten;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Sachkonten;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Tool strip combo box for `BuKr` logic. Its `SelectedIndex` is -1 until an entry is
        /// chosen, so reading code must cover that case.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel Ts_BuKr_Lbl_Bukr_Logik;
        private System.Windows.Forms.ToolStripComboBox Ts_BuKr_Cbx_Logik;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_BuKr;
        private System.Windows.Forms.ToolStripSeparator Ts_BuKr_Separator_Logik;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_Controlling;
        /// <summary>
        /// Year pickers. A `DateTimePicker` always holds a `DateTime` in `Value`. Only the year
        /// part matters if they are used for years, and nothing links the two pickers to each
        /// other.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dTP_Jahr_Von;
        private System.Windows.Forms.DateTimePicker dTP_Jahr_Bis;
        /// <summary>
        /// From/to fields for `Debitor` and `Kreditor` ranges. They hold strings, so a numeric
        /// range check must parse both ends. For example, "100" and "99" compare in the wrong order
        /// as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Bis_Debitor;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Von_Debitor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Kreditoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Bis_Kreditor;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Von_Kreditor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Debitoren;
        /// <summary>
        /// Further numbered caption labels with no role in their names.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        /// <summary>
        /// Statistic labels display text only. Counts must be converted, and `ToString("N0")`
        /// follows the current culture: 1234 shows as "1.234" under German settings and "1,234"
        /// under English ones.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Debitoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Kreditoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Kreditoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Debitoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_BuKr_Neu;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Unterkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_BuKr_Alt;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Debitoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Kreditoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Sv;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Kost2;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Kost1;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Beleglinks;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Anzahl;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Unterkonten;
        /// <summary>
        /// `Lbl_Statiktik_FF1` to `FF5` are referenced by exactly these spellings. Any lookup or
        /// rename must use the names as written.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Lbl_Statiktik_FF5;
        private DevExpress.XtraEditors.LabelControl Lbl_Statiktik_FF1;
        private DevExpress.XtraEditors.LabelControl Lbl_Statiktik_FF4;
        private DevExpress.XtraEditors.LabelControl Lbl_Statiktik_FF2;
        private DevExpress.XtraEditors.LabelControl Lbl_Statiktik_FF3;
        /// <summary>
        /// Labels for stock and document statistics. Each one is set independently by whatever code
        /// assigns its `Text`.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Abgang;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Zugang;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Stamm;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Andere;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Jpg;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Pdf;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Tif;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Original;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Archiv;
        /// <summary>
        /// Numbered `GroupControl` panels. They group child controls and disable them together
        /// through `Enabled`.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik_Op;
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik_Salden;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Despite the `Grp_` prefix, `Grp_Skr_PraefixPersonen` is a DevExpress `GroupControl`, not
        /// a `GroupBox`, so it uses the DevExpress API.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl Grp_Skr_PraefixPersonen;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        /// <summary>
        /// `SV` fields for the three account types, read as strings like the other `Skr` text
        /// edits.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_SV_Kreditoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_SV_Debitoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Skr_SV_Sachkonten;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Option;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        /// <summary>
        /// Period statistic label and error header label. The header's text or visibility is
        /// controlled by whatever code assigns it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Periode;
        private DevExpress.XtraEditors.LabelControl Lbl_Header_PeriodeFehler;
        /// <summary>
        /// Combo box and label for monthly files. Its value is read like the other combo boxes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Dateien_Monatlich;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        #endregion

        #endregion
        
    }
}
