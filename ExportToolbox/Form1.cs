/*
 * The main window of the export tool: the constructor works out a default export folder from a
 * registry path, fills the shared parameter object via GetParameter, and connects through
 * steuerung using those parameters. It then lists the clients returned by steuerung in a combo box
 * and sets up the initial enabled, visible and checked state of the selection and settings
 * controls. The fields created at construction (steuerung, parameter, the registry path and the
 * config path) are shared by the constructor and the rest of the form. The order matters:
 * GetParameter must run before the default path is chosen and before the connection is made,
 * because both read the filled parameter object. A small Base64 helper encodes text using the
 * platform's default encoding.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created with the form and passed nothing here; after DatenbankVerbinden runs in the
        /// constructor, its ListMandantenauswahl supplies the count in the status bar and the items
        /// of the client combo box.
        /// </summary>
        readonly Steuerung steuerung = new Steuerung();
        /// <summary>
        /// Unlike the neighbouring fields this one is not readonly, so the instance can be replaced
        /// after construction.
        /// </summary>
        Faktoren faktoren = new Faktoren();
        /// <summary>
        /// One shared instance that GetParameter fills and DatenbankVerbinden receives; the
        /// constructor reads its PathExportStandard right after GetParameter, so that call has to
        /// come first.
        /// </summary>
        readonly Parameter parameter = new Parameter();
        readonly Standard standard = new Standard();
        /// <summary>
        /// Registry.GetValue returns null when the key is missing and the given default ("") only
        /// when the key exists without the value, so a missing key is taken as "" as well.
        /// </summary>
        readonly object PathZmis = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations", "ZMIS", "") ?? "";
        /// <summary>
        /// Built from the executable's folder at construction time, giving a path of the form
        /// &lt;startup folder&gt;\desktoptoolbox\Config; no check is made here that the folder
        /// exists.
        /// </summary>
        readonly string PathConfig = Path.Combine(Application.StartupPath, "desktoptoolbox", "Config");
        /// <summary>
        /// These three flags all start false and the constructor leaves them unchanged.
        /// </summary>
        bool Version_2022 = false;
        bool Version_2023_09 = false;
        bool Version_2024_01 = false;

        /// <summary>
        /// Holds designer-created components such as toolTip1, so they can be disposed together
        /// with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Control fields from here down are assigned by InitializeComponent; the constructor
        /// dereferences many of them right after that call, so they must not be null by then.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsStatusLblDatum;
        private ToolStrip toolStrip_Main;
        private ToolStripButton neuToolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton hilfeToolStripButton;
        private ToolStripTextBox tsTxtPathExport;
        private ToolStripLabel ts_Lbl_PathExport;
        private ToolStripButton tsBtnFolderExport;
        private TabControl Tc_Main;
        private TabPage Tp_Main_Auswahl;
        private TabPage Tp_Main_Einstellungen;
        private ToolStripStatusLabel tsStatusLbAnzMandanten;
        private ToolStripStatusLabel tsStatusLblAnzahlMandantenCount;
        internal GroupBox Grp_Statistiken;
        internal Label LblCountPersonalstamm;
        internal Label LblCountKontenblattKreditoren;
        internal Label Label18;
        internal Label Label17;
        internal Label LblCountKontenblattDebitoren;
        internal Label Label14;
        internal Label LblCountKostentraeger;
        internal Label LblCountSusaKreditoren;
        internal Label LblCountSusaDebitoren;
        internal Label Label15;
        internal Label LblUeUnterkonten;
        internal Label LblCountUnterkontenStamm;
        internal Label LblCountSusaSachkonten;
        internal Label LblCountOpKreditoren;
        internal Label LblCountKostenstellen;
        internal Label LblCountOpDebitoren;
        internal Label Label13;
        internal Label LblCountKontenblattSachkonten;
        internal Label LblCountSachkontenStamm;
        internal Label LblCountkreditorenStamm;
        internal Label Label3;
        internal Label LblCountDebitorenStamm;
        internal Label Label9;
        internal Label Label10;
        internal Label Label11;
        internal Label Label5;
        internal Label Label6;
        internal Label Label7;
        internal Label Label2;
        internal Label Label1;
        internal GroupBox Grp_Lohn;
        internal CheckBox Chk_PersonalStamm;
        internal RadioButton Opt_KostAuft_Kost2;
        internal RadioButton Opt_KostAuft_Kost1;
        internal GroupBox Grp_Ausgezifferte;
        internal TextBox Txt_AusgezifferteDebitoren_Bis;
        internal TextBox Txt_AusgezifferteDebitoren_Von;
        internal GroupBox Grp_Kost;
        internal CheckBox Chk_Kost2Stamm;
        internal CheckBox Chk_Kost1Stamm;
        internal GroupBox Grp_Programme;
        internal CheckBox Chk_Programm_Individual;
        internal CheckBox Chk_Programm_Mandant;
        internal CheckBox Chk_Programm_Lohn;
        internal CheckBox Chk_Programm_Kost;
        internal CheckBox Chk_Programm_Fibu;
        internal GroupBox Grp_Finanzbuchhaltung;
        internal Label Label16;
        internal Label Label12;
        internal Label Label4;
        internal ComboBox Cbo_Periode_Bis;
        internal ComboBox Cbo_Periode_Von;
        internal ComboBox Cbo_WirtschaftsJahr;
        internal CheckBox Chk_Fibu_Ausgezifferte_Debitoren;
        internal CheckBox Chk_Fibu_Unterkonten;
        internal CheckBox Chk_Fibu_Kontenblaetter_Kreditoren;
        internal CheckBox Chk_Fibu_Kontenblaetter_Debitoren;
        internal CheckBox Chk_Fibu_Saldenliste_Kreditoren;
        internal CheckBox Chk_Fibu_Saldenliste_Debitoren;
        internal CheckBox Chk_Fibu_Kontenblaetter_Sachkonten;
        internal CheckBox Chk_Fibu_Op_Debitoren;
        internal CheckBox Chk_Fibu_Saldenliste_Sachkonten;
        internal CheckBox Chk_Fibu_Sachkonten;
        internal CheckBox Chk_Fibu_Kreditoren;
        internal CheckBox Chk_Fibu_Debitoren;
        internal GroupBox Grp_Mandantauswahl;
        internal Label LblMandatAuswahl;
        internal ComboBox cbxMandantAuswahl;
        internal GroupBox Grp_Formate_Export;
        internal CheckBox Chk_Skip_Saldenlisten;
        internal CheckBox Chk_Skip_Kontenblatt;
        internal GroupBox grp_Einstellung_Semikolon;
        internal CheckBox Chk_Replace_Semikolon_Stammdaten;
        internal CheckBox Chk_Replace_Semikolon_Buchungstext;
        internal RadioButton Opt_VerdichtungExpandieren_Yes;
        internal RadioButton Opt_VerdichtungExpandieren_No;
        internal Label label8;
        private ToolStripButton tsBtnDatenAbruf;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsBtnAutomatik;
        private ToolStripSeparator toolStripSeparator4;
        private RadioButton Opt_Fibu_Einzeln;
        private RadioButton Opt_Fibu_Alle;
        private TextBox Txt_Replace_Stammdaten;
        private TextBox Txt_Replace_Buchung;
        private RadioButton Opt_TimeStamp_Yes;
        private RadioButton Opt_TimeStamp_No;
        private ComboBox Cbo_Zeichensatz;
        private ToolStripStatusLabel tsStatusLblExportMandantNummer;
        private ToolStripStatusLabel tsStatusLblExportMandantJahr;
        private ToolStripStatusLabel tsStatusLblExportBereich;
        private DateTimePicker Dtp_AuszifferDatumBis;
        private DateTimePicker Dtp_AuszifferDatumVon;
        private GroupBox grp_Einstellung_KontenauswahlSachkonten;
        private TextBox txtKontenBisKreditoren;
        private TextBox txtKontenVonKreditoren;
        private RadioButton optVonBisKreditoren;
        private RadioButton optAlleKreditoren;
        private Label label21;
        private TextBox txtKontenBisDebitoren;
        private TextBox txtKontenVonDebitoren;
        private RadioButton optVonBisDebitoren;
        private RadioButton optAlleDebitoren;
        private Label label20;
        private TextBox txtKontenBisSachkonten;
        private TextBox txtKontenVonSachkonten;
        private RadioButton optVonBisSachkonten;
        private RadioButton optAlleSachkonten;
        private Label label19;
        private RadioButton Opt_DirektAusgabe_No;
        private RadioButton Opt_DirektAusgabe_Yes;
        private RadioButton Opt_Export_Sql;
        private RadioButton Opt_Export_Txt;
        private RadioButton Opt_Export_Csv;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsBtnSafe;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        internal TextBox Txt_AusgezifferteKreditoren_Bis;
        internal TextBox Txt_AusgezifferteKreditoren_Von;
        private RadioButton Opt_Ausgezifferte_Auswahl;
        private RadioButton Opt_Ausgezifferte_Alle;
        private GroupBox grp_Einstellung_Allgemein;
        private Panel panel3;
        private Label label30;
        private Panel panel4;
        private Label label31;
        private Panel panel2;
        private Label label29;
        private Panel panel1;
        private Label label28;
        private Panel panel5;
        private Label label32;
        internal CheckBox Chk_Fibu_SslZkd;
        internal CheckBox Chk_Fibu_Ausgezifferte_Kreditoren;
        internal CheckBox Chk_Fibu_Op_Kreditoren;
        internal Label label34;
        internal Label label35;
        internal Label lblStatistikAusgezDebitoren;
        internal Label lblStatistikAusgezKreditoren;
        private ToolTip toolTip1;
        private TabControl Tc_Einstellungen;
        private TabPage Tp_Opt_Allgemein;
        private TabPage Tp_Opt_Connection;
        private TabPage Tp_Opt_Ausgezifferte;
        private TabPage Tp_Opt_Automatik_Select;
        private TabPage Tp_Opt_Automatik_Mandanten;
        private TabPage Tp_Opt_SpeicherOrte;
        internal TextBox Txt_Path_Einstellungen;
        private GroupBox grpAddisonConnect;
        internal TextBox Txt_Addison_User;
        internal Label label36;
        internal TextBox Txt_Addison_Passwort;
        internal Label label37;
        private GroupBox grpSqlConnect;
        private RadioButton Opt_SQL_Delete_No;
        private RadioButton Opt_SQL_Delete_Yes;
        internal Label label38;
        private TextBox Txt_Sql_User;
        internal TextBox Txt_Sql_Datenbank;
        internal Label label39;
        internal Label lblSqlUser;
        internal Label label40;
        internal TextBox Txt_Sql_Server;
        internal TextBox Txt_Sql_Password;
        internal Label lblSqlPassword;
        internal GroupBox groupBox1;
        private Label lblAusgezifferKreditorentStrich;
        private RadioButton opt_Ausgeziffert_Auswahl;
        private RadioButton opt_Ausgeziffert_Alle;
        private TextBox Txt_Opt_AusgeziffertKreditorenBis;
        private Label label41;
        private TextBox Txt_Opt_AusgeziffertKreditorenVon;
        private Label label42;
        private TextBox Txt_Opt_AusgeziffertDebitorenVon;
        private TextBox Txt_Opt_AusgeziffertDebitorenBis;
        private Label lblAusgezifferDebitorentStrich;
        internal GroupBox GroupBoxAutoJahre;
        internal RadioButton Opt_Auto_Wj9;
        internal RadioButton Opt_Auto_Wj0;
        internal RadioButton Opt_Auto_Wj3;
        internal RadioButton Opt_Auto_Wj8;
        internal RadioButton Opt_Auto_Wj2;
        internal RadioButton Opt_Auto_Wj4;
        internal RadioButton Opt_Auto_Wj7;
        internal RadioButton Opt_Auto_Wj1;
        internal RadioButton Opt_Auto_Wj5;
        internal RadioButton Opt_Auto_Wj6;
        internal GroupBox grpIndivAutomatik;
        internal CheckBox Chk_Auto_Individual;
        internal GroupBox GroupBoxAutoMandant;
        internal CheckBox Chk_Auto_Mandant;
        internal GroupBox GroupBoxAutoLohn;
        internal CheckBox Chk_Auto_Personal;
        internal GroupBox GroupBoxAutoKost;
        internal CheckBox Chk_Auto_Kost2;
        internal CheckBox Chk_Auto_Kost1;
        internal GroupBox GroupBoxAutoFibu;
        internal CheckBox Chk_Auto_SslZkd;
        internal CheckBox Chk_Auto_AusgezifferteKreditoren;
        internal CheckBox Chk_Auto_OpListe_Kreditoren;
        internal CheckBox Chk_Auto_AusgezifferteDebitoren;
        internal CheckBox Chk_Auto_OpListe_Debitoren;
        internal CheckBox Chk_Auto_Susa_Kreditoren;
        internal CheckBox Chk_Auto_Susa_Debitoren;
        internal CheckBox Chk_Auto_Susa_Sachkonten;
        internal CheckBox Chk_Auto_Kblatt_Kreditoren;
        internal CheckBox Chk_Auto_Kblatt_Debitoren;
        internal CheckBox Chk_Auto_Kblatt_Sachkonten;
        internal CheckBox Chk_Auto_Kreditoren;
        internal CheckBox Chk_Auto_Debitoren;
        internal CheckBox Chk_Auto_Unterkonten;
        internal CheckBox Chk_Auto_Sachkonten;
        private GroupBox groupBox2;
        private RadioButton Opt_Automatik_Mandanten_Alle;
        private RadioButton Opt_Automatik_Mandanten_Auswahl;
        internal Label label43;
        internal Label LblUebMandantLoadFile;
        internal Button Btn_Opt_MandantSaveFile;
        internal TextBox Txt_Opt_MandantLoadFile;
        internal Button Btn_Opt_MandantLoadFile;
        internal GroupBox GroupBoxMandantenAutomatik;
        internal DataGridView dgvMandantenAutomatikExport;
        private DataGridViewTextBoxColumn Column1;
        internal GroupBox GrpExportStandard;
        internal TextBox txtPathExportStandard;
        internal GroupBox GroupBoxPfade;
        internal DataGridView dgvPathMandantenExport;
        private DataGridViewTextBoxColumn Mandant;
        private DataGridViewTextBoxColumn Speicherort;
        private GroupBox groupBox3;
        internal GroupBox groupBox4;
        private Panel panel8;
        private RadioButton Opt_BuchId_No;
        private Label label45;
        private RadioButton Opt_BuchId_Yes;
        private Panel panel7;
        private RadioButton Opt_FF_No;
        private Label label44;
        private RadioButton Opt_FF_Yes;
        private TabPage Tp_Opt_Lizenz;
        internal GroupBox grpLizenz;
        private ComboBox cbxLizenzart;
        internal Label label33;
        internal TextBox txtStand;
        internal Label label46;
        internal TextBox txtKundenNr;
        internal Label label47;
        internal TextBox txtVersion;
        internal Label label48;
        internal TextBox txtName1;
        internal Label label49;
        internal Label label50;
        internal TextBox txtPlzOrt;
        private ToolStrip toolStrip_SqlServer;
        private ToolStripButton Ts_Sql_Btn_New;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Ts_Sql_Btn_TestConnect;
        private ToolStrip toolStrip1;
        private ToolStripButton Ts_Addison_Btn_TestConnect;
        private Button Btn_Auto_Fibu_Alle;
        private Button Btn_Auto_Fibu_Keine;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Ts_Sql_Btn_VersionsCheck;
        private Label label51;
        private GroupBox groupBox5;
        private Label label52;
        private TextBox Txt_AlterWjMax;
        private TextBox Txt_BuKrSaldenliste;
        private Panel panel6;
        private Panel panel9;
        private Panel panel10;

        public Form1()
        {
            // Must run before every other statement, because the rest of the constructor sets
            // properties on controls that only exist after this call.
            InitializeComponent();
            this.Text = "Export-Toolbox";
            // The client-count caption stays hidden until the client list has been loaded further
            // down, so no empty count is shown if the connection step throws.
            tsStatusLbAnzMandanten.Visible = false;
            tsStatusLblAnzahlMandantenCount.Text = string.Empty;
            tsStatusLblExportMandantJahr.Text = string.Empty;
            tsStatusLblExportMandantNummer.Text = string.Empty;
            tsStatusLblExportBereich.Text = string.Empty;
            // The "Stand" date is the last write time of ExportToolbox.exe in the startup folder,
            // shown as a short date, so it reflects when that file was last replaced rather than
            // the current date.
            tsStatusLblDatum.Text = "Stand: " + File.GetLastWriteTime(Path.Combine(Application.StartupPath, "ExportToolbox.exe")).ToShortDateString();
            statusStrip1.SizingGrip = false;
            // Einstellungen
            Txt_Replace_Buchung.Visible = false;
            Txt_Replace_Stammdaten.Visible = false;
            // Eight encoding names are added as plain strings in a fixed order, and the
            // constructor selects none of them.
            Cbo_Zeichensatz.Items.Add("ANSI");
            Cbo_Zeichensatz.Items.Add("ASCII");
            Cbo_Zeichensatz.Items.Add("Default");
            Cbo_Zeichensatz.Items.Add("Mac");
            Cbo_Zeichensatz.Items.Add("Unicode");
            Cbo_Zeichensatz.Items.Add("UTF7");
            Cbo_Zeichensatz.Items.Add("UTF8");
            Cbo_Zeichensatz.Items.Add("UTF32");

            // The default export folder is the registry base path plus
            // Daten\DesktopToolbox\Exporttoolbox; PathZmis is an object, so ToString is used to
            // get the path text.
            string pathExportStandard = Path.Combine(PathZmis.ToString(), "Daten", "DesktopToolbox", "Exporttoolbox");
            // Receives the computed default folder, and the parameter field is read right after
            // this call, so the branch below sees whatever GetParameter stored.
            GetParameter(pathExportStandard);

            // A saved export path wins; only a null or empty PathExportStandard falls back to the
            // registry-based default, so a blank setting behaves like a missing one.
            if (string.IsNullOrEmpty(parameter.PathExportStandard))
            {
                tsTxtPathExport.Text = pathExportStandard;
            }
            else
            {
                tsTxtPathExport.Text = parameter.PathExportStandard;
            }


            // Uses the parameter object filled above, so connection settings loaded by
            // GetParameter take effect here; the client list is read only after this call.
            steuerung.DatenbankVerbinden(parameter);
            // Shows the number of entries returned by steuerung, for example "12" when
            // ListMandantenauswahl holds twelve clients.
            tsStatusLblAnzahlMandantenCount.Text = steuerung.ListMandantenauswahl.Count.ToString();
            tsStatusLbAnzMandanten.Visible = true;
            // A blank first item means client i from the list ends up at combo index i + 1, and
            // index 0 stands for "no client chosen".
            cbxMandantAuswahl.Items.Add("");
            for (int i = 0; i < steuerung.ListMandantenauswahl.Count; i++)
            {
                cbxMandantAuswahl.Items.Add(steuerung.ListMandantenauswahl[i]);
            }
            // The program, Fibu, Lohn and Kost groups start disabled and the statistics group
            // starts hidden; nothing in the constructor turns them back on.
            Grp_Programme.Enabled = false;
            Grp_Finanzbuchhaltung.Enabled = false;
            Grp_Lohn.Enabled = false;
            Grp_Kost.Enabled = false;
            Grp_Statistiken.Visible = false;
            // Periods 1 to 14 are added as integers to both combo boxes, so item index k holds
            // period k + 1.
            for (int i = 1; i <= 14; i++)
            {
                Cbo_Periode_Von.Items.Add(i);
                Cbo_Periode_Bis.Items.Add(i);
            }
            // Index 0 is period 1 and index 13 is period 14, so the default range covers every
            // listed period, from 1 to 14.
            Cbo_Periode_Von.SelectedIndex = 0;
            Cbo_Periode_Bis.SelectedIndex = 13;

            // The client program export is checked and then disabled, so the user cannot untick it
            // from the form.
            Chk_Programm_Mandant.Checked = true;
            Chk_Programm_Mandant.Enabled = false;
            Grp_Ausgezifferte.Enabled = false;
            // The automatic run is available from the start, while the manual data fetch button
            // starts disabled.
            tsBtnAutomatik.Enabled = true;
            tsBtnDatenAbruf.Enabled = false;
            // The settlement date pickers start disabled but already use the short date format, so
            // they look right as soon as they are enabled.
            Dtp_AuszifferDatumBis.Enabled = false;
            Dtp_AuszifferDatumVon.Enabled = false;
            Dtp_AuszifferDatumVon.Format = DateTimePickerFormat.Short;
            Dtp_AuszifferDatumBis.Format = DateTimePickerFormat.Short;
            // Checking the "all" option for debtors, creditors and general ledger accounts makes
            // the full account range the default in each of the three groups.
            optAlleDebitoren.Checked = true;
            optAlleKreditoren.Checked = true;
            optAlleSachkonten.Checked = true;
            
        }

        #region Txt
        /// <summary>
        /// Turns the text into bytes with Encoding.Default and Base64-encodes them; for example
        /// "AB" becomes the bytes 0x41 0x42 and then "QUI=". Because Encoding.Default depends on
        /// the runtime and system, characters outside ASCII can give different bytes, so decoding
        /// must use the same encoding. Passing null makes GetBytes throw ArgumentNullException.
        /// </summary>
        private static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.Default.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }
        #endregion
    }
}
