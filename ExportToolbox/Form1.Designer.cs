using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {

        #region Variablendefinition
        /// <summary>
        /// Builds every control; SuspendLayout before and ResumeLayout after the setup keep layout
        /// from running once per property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatusLblDatum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLbAnzMandanten = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblAnzahlMandantenCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblExportMandantNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblExportMandantJahr = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblExportBereich = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSafe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_Lbl_PathExport = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtPathExport = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnFolderExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDatenAbruf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAutomatik = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Tc_Main = new System.Windows.Forms.TabControl();
            this.Tp_Main_Auswahl = new System.Windows.Forms.TabPage();
            this.Grp_Formate_Export = new System.Windows.Forms.GroupBox();
            this.Opt_Export_Sql = new System.Windows.Forms.RadioButton();
            this.Opt_Export_Txt = new System.Windows.Forms.RadioButton();
            this.Opt_Export_Csv = new System.Windows.Forms.RadioButton();
            this.Grp_Statistiken = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStatistikAusgezDebitoren = new System.Windows.Forms.Label();
            this.lblStatistikAusgezKreditoren = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.LblCountSusaKreditoren = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.LblCountSusaSachkonten = new System.Windows.Forms.Label();
            this.LblCountOpDebitoren = new System.Windows.Forms.Label();
            this.LblCountSusaDebitoren = new System.Windows.Forms.Label();
            this.LblCountKontenblattKreditoren = new System.Windows.Forms.Label();
            this.LblCountOpKreditoren = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.LblCountKontenblattSachkonten = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.LblCountPersonalstamm = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.LblCountKontenblattDebitoren = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.LblCountDebitorenStamm = new System.Windows.Forms.Label();
            this.LblCountKostentraeger = new System.Windows.Forms.Label();
            this.LblCountkreditorenStamm = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.LblCountSachkontenStamm = new System.Windows.Forms.Label();
            this.LblCountKostenstellen = new System.Windows.Forms.Label();
            this.LblCountUnterkontenStamm = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.LblUeUnterkonten = new System.Windows.Forms.Label();
            this.Grp_Lohn = new System.Windows.Forms.GroupBox();
            this.Chk_PersonalStamm = new System.Windows.Forms.CheckBox();
            this.Grp_Ausgezifferte = new System.Windows.Forms.GroupBox();
            this.Opt_Ausgezifferte_Auswahl = new System.Windows.Forms.RadioButton();
            this.Opt_Ausgezifferte_Alle = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Dtp_AuszifferDatumVon = new System.Windows.Forms.DateTimePicker();
            this.Dtp_AuszifferDatumBis = new System.Windows.Forms.DateTimePicker();
            this.Txt_AusgezifferteKreditoren_Bis = new System.Windows.Forms.TextBox();
            this.Txt_AusgezifferteKreditoren_Von = new System.Windows.Forms.TextBox();
            this.Txt_AusgezifferteDebitoren_Bis = new System.Windows.Forms.TextBox();
            this.Txt_AusgezifferteDebitoren_Von = new System.Windows.Forms.TextBox();
            this.Grp_Kost = new System.Windows.Forms.GroupBox();
            this.Chk_Kost2Stamm = new System.Windows.Forms.CheckBox();
            this.Chk_Kost1Stamm = new System.Windows.Forms.CheckBox();
            this.Grp_Programme = new System.Windows.Forms.GroupBox();
            this.Chk_Programm_Individual = new System.Windows.Forms.CheckBox();
            this.Chk_Programm_Mandant = new System.Windows.Forms.CheckBox();
            this.Chk_Programm_Lohn = new System.Windows.Forms.CheckBox();
            this.Chk_Programm_Kost = new System.Windows.Forms.CheckBox();
            this.Chk_Programm_Fibu = new System.Windows.Forms.CheckBox();
            this.Grp_Finanzbuchhaltung = new System.Windows.Forms.GroupBox();
            this.Chk_Fibu_SslZkd = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Ausgezifferte_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Opt_Fibu_Einzeln = new System.Windows.Forms.RadioButton();
            this.Chk_Fibu_Op_Kreditoren = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Opt_Fibu_Alle = new System.Windows.Forms.RadioButton();
            this.Label16 = new System.Windows.Forms.Label();
            this.Chk_Fibu_Ausgezifferte_Debitoren = new System.Windows.Forms.CheckBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Chk_Fibu_Op_Debitoren = new System.Windows.Forms.CheckBox();
            this.Cbo_Periode_Bis = new System.Windows.Forms.ComboBox();
            this.Cbo_Periode_Von = new System.Windows.Forms.ComboBox();
            this.Cbo_WirtschaftsJahr = new System.Windows.Forms.ComboBox();
            this.Chk_Fibu_Unterkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Kontenblaetter_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Kontenblaetter_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Saldenliste_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Saldenliste_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Kontenblaetter_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Saldenliste_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Fibu_Debitoren = new System.Windows.Forms.CheckBox();
            this.Grp_Mandantauswahl = new System.Windows.Forms.GroupBox();
            this.LblMandatAuswahl = new System.Windows.Forms.Label();
            this.cbxMandantAuswahl = new System.Windows.Forms.ComboBox();
            this.Tp_Main_Einstellungen = new System.Windows.Forms.TabPage();
            this.Tc_Einstellungen = new System.Windows.Forms.TabControl();
            this.Tp_Opt_Connection = new System.Windows.Forms.TabPage();
            this.grpAddisonConnect = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Ts_Addison_Btn_TestConnect = new System.Windows.Forms.ToolStripButton();
            this.Txt_Addison_User = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.Txt_Addison_Passwort = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.grpSqlConnect = new System.Windows.Forms.GroupBox();
            this.toolStrip_SqlServer = new System.Windows.Forms.ToolStrip();
            this.Ts_Sql_Btn_New = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Sql_Btn_TestConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Sql_Btn_VersionsCheck = new System.Windows.Forms.ToolStripButton();
            this.Opt_SQL_Delete_No = new System.Windows.Forms.RadioButton();
            this.Opt_SQL_Delete_Yes = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.Txt_Sql_User = new System.Windows.Forms.TextBox();
            this.Txt_Sql_Datenbank = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lblSqlUser = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.Txt_Sql_Server = new System.Windows.Forms.TextBox();
            this.Txt_Sql_Password = new System.Windows.Forms.TextBox();
            this.lblSqlPassword = new System.Windows.Forms.Label();
            this.Tp_Opt_Allgemein = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.Txt_AlterWjMax = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.Txt_BuKrSaldenliste = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Cbo_Zeichensatz = new System.Windows.Forms.ComboBox();
            this.grp_Einstellung_Allgemein = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Opt_BuchId_No = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.Opt_BuchId_Yes = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Opt_FF_No = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.Opt_FF_Yes = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Chk_Skip_Saldenlisten = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Chk_Skip_Kontenblatt = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Opt_VerdichtungExpandieren_No = new System.Windows.Forms.RadioButton();
            this.Opt_VerdichtungExpandieren_Yes = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Opt_KostAuft_Kost2 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.Opt_KostAuft_Kost1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Opt_TimeStamp_No = new System.Windows.Forms.RadioButton();
            this.Opt_TimeStamp_Yes = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Opt_DirektAusgabe_No = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.Opt_DirektAusgabe_Yes = new System.Windows.Forms.RadioButton();
            this.txtKontenBisDebitoren = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtKontenVonDebitoren = new System.Windows.Forms.TextBox();
            this.optAlleDebitoren = new System.Windows.Forms.RadioButton();
            this.optVonBisDebitoren = new System.Windows.Forms.RadioButton();
            this.grp_Einstellung_Semikolon = new System.Windows.Forms.GroupBox();
            this.Txt_Replace_Stammdaten = new System.Windows.Forms.TextBox();
            this.Txt_Replace_Buchung = new System.Windows.Forms.TextBox();
            this.Chk_Replace_Semikolon_Stammdaten = new System.Windows.Forms.CheckBox();
            this.Chk_Replace_Semikolon_Buchungstext = new System.Windows.Forms.CheckBox();
            this.txtKontenBisKreditoren = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtKontenVonKreditoren = new System.Windows.Forms.TextBox();
            this.optAlleKreditoren = new System.Windows.Forms.RadioButton();
            this.optVonBisKreditoren = new System.Windows.Forms.RadioButton();
            this.grp_Einstellung_KontenauswahlSachkonten = new System.Windows.Forms.GroupBox();
            this.txtKontenBisSachkonten = new System.Windows.Forms.TextBox();
            this.txtKontenVonSachkonten = new System.Windows.Forms.TextBox();
            this.optVonBisSachkonten = new System.Windows.Forms.RadioButton();
            this.optAlleSachkonten = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.Tp_Opt_Ausgezifferte = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAusgezifferKreditorentStrich = new System.Windows.Forms.Label();
            this.opt_Ausgeziffert_Auswahl = new System.Windows.Forms.RadioButton();
            this.opt_Ausgeziffert_Alle = new System.Windows.Forms.RadioButton();
            this.Txt_Opt_AusgeziffertKreditorenBis = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Txt_Opt_AusgeziffertKreditorenVon = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Txt_Opt_AusgeziffertDebitorenVon = new System.Windows.Forms.TextBox();
            this.Txt_Opt_AusgeziffertDebitorenBis = new System.Windows.Forms.TextBox();
            this.lblAusgezifferDebitorentStrich = new System.Windows.Forms.Label();
            this.Tp_Opt_Automatik_Select = new System.Windows.Forms.TabPage();
            this.GroupBoxAutoJahre = new System.Windows.Forms.GroupBox();
            this.Opt_Auto_Wj9 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj0 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj3 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj8 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj2 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj4 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj7 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj1 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj5 = new System.Windows.Forms.RadioButton();
            this.Opt_Auto_Wj6 = new System.Windows.Forms.RadioButton();
            this.grpIndivAutomatik = new System.Windows.Forms.GroupBox();
            this.Chk_Auto_Individual = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoMandant = new System.Windows.Forms.GroupBox();
            this.Chk_Auto_Mandant = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoLohn = new System.Windows.Forms.GroupBox();
            this.Chk_Auto_Personal = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoKost = new System.Windows.Forms.GroupBox();
            this.Chk_Auto_Kost2 = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Kost1 = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoFibu = new System.Windows.Forms.GroupBox();
            this.Btn_Auto_Fibu_Keine = new System.Windows.Forms.Button();
            this.Btn_Auto_Fibu_Alle = new System.Windows.Forms.Button();
            this.Chk_Auto_SslZkd = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_AusgezifferteKreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_OpListe_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_AusgezifferteDebitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_OpListe_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Susa_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Susa_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Susa_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Kblatt_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Kblatt_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Kblatt_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Kreditoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Debitoren = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Unterkonten = new System.Windows.Forms.CheckBox();
            this.Chk_Auto_Sachkonten = new System.Windows.Forms.CheckBox();
            this.Tp_Opt_Automatik_Mandanten = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Opt_Automatik_Mandanten_Alle = new System.Windows.Forms.RadioButton();
            this.Opt_Automatik_Mandanten_Auswahl = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.LblUebMandantLoadFile = new System.Windows.Forms.Label();
            this.Btn_Opt_MandantSaveFile = new System.Windows.Forms.Button();
            this.Txt_Opt_MandantLoadFile = new System.Windows.Forms.TextBox();
            this.Btn_Opt_MandantLoadFile = new System.Windows.Forms.Button();
            this.GroupBoxMandantenAutomatik = new System.Windows.Forms.GroupBox();
            this.dgvMandantenAutomatikExport = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tp_Opt_SpeicherOrte = new System.Windows.Forms.TabPage();
            this.GrpExportStandard = new System.Windows.Forms.GroupBox();
            this.txtPathExportStandard = new System.Windows.Forms.TextBox();
            this.GroupBoxPfade = new System.Windows.Forms.GroupBox();
            this.dgvPathMandantenExport = new System.Windows.Forms.DataGridView();
            this.Mandant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speicherort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tp_Opt_Lizenz = new System.Windows.Forms.TabPage();
            this.grpLizenz = new System.Windows.Forms.GroupBox();
            this.cbxLizenzart = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtStand = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKundenNr = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtPlzOrt = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Txt_Path_Einstellungen = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.Tc_Main.SuspendLayout();
            this.Tp_Main_Auswahl.SuspendLayout();
            this.Grp_Formate_Export.SuspendLayout();
            this.Grp_Statistiken.SuspendLayout();
            this.Grp_Lohn.SuspendLayout();
            this.Grp_Ausgezifferte.SuspendLayout();
            this.Grp_Kost.SuspendLayout();
            this.Grp_Programme.SuspendLayout();
            this.Grp_Finanzbuchhaltung.SuspendLayout();
            this.Grp_Mandantauswahl.SuspendLayout();
            this.Tp_Main_Einstellungen.SuspendLayout();
            this.Tc_Einstellungen.SuspendLayout();
            this.Tp_Opt_Connection.SuspendLayout();
            this.grpAddisonConnect.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grpSqlConnect.SuspendLayout();
            this.toolStrip_SqlServer.SuspendLayout();
            this.Tp_Opt_Allgemein.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grp_Einstellung_Allgemein.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp_Einstellung_Semikolon.SuspendLayout();
            this.grp_Einstellung_KontenauswahlSachkonten.SuspendLayout();
            this.Tp_Opt_Ausgezifferte.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Tp_Opt_Automatik_Select.SuspendLayout();
            this.GroupBoxAutoJahre.SuspendLayout();
            this.grpIndivAutomatik.SuspendLayout();
            this.GroupBoxAutoMandant.SuspendLayout();
            this.GroupBoxAutoLohn.SuspendLayout();
            this.GroupBoxAutoKost.SuspendLayout();
            this.GroupBoxAutoFibu.SuspendLayout();
            this.Tp_Opt_Automatik_Mandanten.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GroupBoxMandantenAutomatik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMandantenAutomatikExport)).BeginInit();
            this.Tp_Opt_SpeicherOrte.SuspendLayout();
            this.GrpExportStandard.SuspendLayout();
            this.GroupBoxPfade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathMandantenExport)).BeginInit();
            this.Tp_Opt_Lizenz.SuspendLayout();
            this.grpLizenz.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLblDatum,
            this.tsStatusLbAnzMandanten,
            this.tsStatusLblAnzahlMandantenCount,
            this.tsStatusLblExportMandantNummer,
            this.tsStatusLblExportMandantJahr,
            this.tsStatusLblExportBereich});
            this.statusStrip1.Location = new System.Drawing.Point(0, 434);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(804, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatusLblDatum
            // 
            this.tsStatusLblDatum.Name = "tsStatusLblDatum";
            this.tsStatusLblDatum.Size = new System.Drawing.Size(43, 17);
            this.tsStatusLblDatum.Text = "Datum";
            // 
            // tsStatusLbAnzMandanten
            // 
            this.tsStatusLbAnzMandanten.Margin = new System.Windows.Forms.Padding(30, 3, 0, 2);
            this.tsStatusLbAnzMandanten.Name = "tsStatusLbAnzMandanten";
            this.tsStatusLbAnzMandanten.Size = new System.Drawing.Size(113, 17);
            this.tsStatusLbAnzMandanten.Text = "Anzahl Mandanten: ";
            // 
            // tsStatusLblAnzahlMandantenCount
            // 
            this.tsStatusLblAnzahlMandantenCount.Name = "tsStatusLblAnzahlMandantenCount";
            this.tsStatusLblAnzahlMandantenCount.Size = new System.Drawing.Size(43, 17);
            this.tsStatusLblAnzahlMandantenCount.Text = "Anzahl";
            this.tsStatusLblAnzahlMandantenCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsStatusLblExportMandantNummer
            // 
            this.tsStatusLblExportMandantNummer.AutoSize = false;
            this.tsStatusLblExportMandantNummer.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.tsStatusLblExportMandantNummer.Name = "tsStatusLblExportMandantNummer";
            this.tsStatusLblExportMandantNummer.Size = new System.Drawing.Size(118, 17);
            this.tsStatusLblExportMandantNummer.Text = "MandantNummer";
            this.tsStatusLblExportMandantNummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsStatusLblExportMandantJahr
            // 
            this.tsStatusLblExportMandantJahr.AutoSize = false;
            this.tsStatusLblExportMandantJahr.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.tsStatusLblExportMandantJahr.Name = "tsStatusLblExportMandantJahr";
            this.tsStatusLblExportMandantJahr.Size = new System.Drawing.Size(118, 17);
            this.tsStatusLblExportMandantJahr.Text = "Jahr";
            this.tsStatusLblExportMandantJahr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsStatusLblExportBereich
            // 
            this.tsStatusLblExportBereich.AutoSize = false;
            this.tsStatusLblExportBereich.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.tsStatusLblExportBereich.Name = "tsStatusLblExportBereich";
            this.tsStatusLblExportBereich.Size = new System.Drawing.Size(200, 17);
            this.tsStatusLblExportBereich.Text = "Bereich";
            this.tsStatusLblExportBereich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip_Main
            // 
            this.toolStrip_Main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.toolStripSeparator5,
            this.tsBtnSafe,
            this.toolStripSeparator6,
            this.ts_Lbl_PathExport,
            this.tsTxtPathExport,
            this.tsBtnFolderExport,
            this.toolStripSeparator7,
            this.tsBtnDatenAbruf,
            this.toolStripSeparator3,
            this.tsBtnAutomatik,
            this.toolStripSeparator4,
            this.hilfeToolStripButton});
            this.toolStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolStrip_Main.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip_Main.Size = new System.Drawing.Size(804, 29);
            this.toolStrip_Main.TabIndex = 2;
            this.toolStrip_Main.Text = "toolStrip1";
            // 
            // neuToolStripButton
            // 
            this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.neuToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripButton.Image")));
            this.neuToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.neuToolStripButton.Name = "neuToolStripButton";
            this.neuToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.neuToolStripButton.Text = "&Neu";
            this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBtnSafe
            // 
            this.tsBtnSafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSafe.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSafe.Image")));
            this.tsBtnSafe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSafe.Name = "tsBtnSafe";
            this.tsBtnSafe.Size = new System.Drawing.Size(23, 20);
            this.tsBtnSafe.Text = "Speichern Einstellungen";
            this.tsBtnSafe.Click += new System.EventHandler(this.tsBtnSafe_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // ts_Lbl_PathExport
            // 
            this.ts_Lbl_PathExport.DoubleClickEnabled = true;
            this.ts_Lbl_PathExport.Name = "ts_Lbl_PathExport";
            this.ts_Lbl_PathExport.Size = new System.Drawing.Size(71, 20);
            this.ts_Lbl_PathExport.Text = "Exportpfad: ";
            this.ts_Lbl_PathExport.DoubleClick += new System.EventHandler(this.ts_Lbl_PathExport_DoubleClick);
            this.ts_Lbl_PathExport.MouseEnter += new System.EventHandler(this.ts_Lbl_PathExport_MouseEnter);
            // 
            // tsTxtPathExport
            // 
            this.tsTxtPathExport.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsTxtPathExport.Name = "tsTxtPathExport";
            this.tsTxtPathExport.Size = new System.Drawing.Size(420, 23);
            this.tsTxtPathExport.Leave += new System.EventHandler(this.tsTxtPathExport_Leave);
            this.tsTxtPathExport.MouseEnter += new System.EventHandler(this.tsTxtPathExport_MouseEnter);
            // 
            // tsBtnFolderExport
            // 
            this.tsBtnFolderExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnFolderExport.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnFolderExport.Image")));
            this.tsBtnFolderExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFolderExport.Name = "tsBtnFolderExport";
            this.tsBtnFolderExport.Size = new System.Drawing.Size(23, 20);
            this.tsBtnFolderExport.Text = "Export Ordner wählen";
            this.tsBtnFolderExport.Click += new System.EventHandler(this.tsBtnFolderExport_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBtnDatenAbruf
            // 
            this.tsBtnDatenAbruf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDatenAbruf.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDatenAbruf.Image")));
            this.tsBtnDatenAbruf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDatenAbruf.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsBtnDatenAbruf.Name = "tsBtnDatenAbruf";
            this.tsBtnDatenAbruf.Size = new System.Drawing.Size(70, 20);
            this.tsBtnDatenAbruf.Text = "Datenabruf";
            this.tsBtnDatenAbruf.Click += new System.EventHandler(this.tsBtnDatenAbruf_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBtnAutomatik
            // 
            this.tsBtnAutomatik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAutomatik.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAutomatik.Image")));
            this.tsBtnAutomatik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAutomatik.Name = "tsBtnAutomatik";
            this.tsBtnAutomatik.Size = new System.Drawing.Size(67, 20);
            this.tsBtnAutomatik.Text = "Automatik";
            this.tsBtnAutomatik.Click += new System.EventHandler(this.tsBtnAutomatik_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("hilfeToolStripButton.Image")));
            this.hilfeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.hilfeToolStripButton.Text = "Hi&lfe";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // Tc_Main
            // 
            this.Tc_Main.Controls.Add(this.Tp_Main_Auswahl);
            this.Tc_Main.Controls.Add(this.Tp_Main_Einstellungen);
            this.Tc_Main.Location = new System.Drawing.Point(12, 33);
            this.Tc_Main.Name = "Tc_Main";
            this.Tc_Main.SelectedIndex = 0;
            this.Tc_Main.Size = new System.Drawing.Size(784, 394);
            this.Tc_Main.TabIndex = 3;
            // 
            // Tp_Main_Auswahl
            // 
            this.Tp_Main_Auswahl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Formate_Export);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Statistiken);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Lohn);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Ausgezifferte);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Kost);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Programme);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Finanzbuchhaltung);
            this.Tp_Main_Auswahl.Controls.Add(this.Grp_Mandantauswahl);
            this.Tp_Main_Auswahl.Cursor = System.Windows.Forms.Cursors.Default;
            this.Tp_Main_Auswahl.Location = new System.Drawing.Point(4, 22);
            this.Tp_Main_Auswahl.Name = "Tp_Main_Auswahl";
            this.Tp_Main_Auswahl.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Main_Auswahl.Size = new System.Drawing.Size(776, 368);
            this.Tp_Main_Auswahl.TabIndex = 0;
            this.Tp_Main_Auswahl.Text = "Auswahl";
            // 
            // Grp_Formate_Export
            // 
            this.Grp_Formate_Export.Controls.Add(this.Opt_Export_Sql);
            this.Grp_Formate_Export.Controls.Add(this.Opt_Export_Txt);
            this.Grp_Formate_Export.Controls.Add(this.Opt_Export_Csv);
            this.Grp_Formate_Export.Location = new System.Drawing.Point(387, 262);
            this.Grp_Formate_Export.Name = "Grp_Formate_Export";
            this.Grp_Formate_Export.Size = new System.Drawing.Size(170, 96);
            this.Grp_Formate_Export.TabIndex = 10;
            this.Grp_Formate_Export.TabStop = false;
            this.Grp_Formate_Export.Text = "Formate Export";
            // 
            // Opt_Export_Sql
            // 
            this.Opt_Export_Sql.AutoSize = true;
            this.Opt_Export_Sql.Location = new System.Drawing.Point(6, 66);
            this.Opt_Export_Sql.Name = "Opt_Export_Sql";
            this.Opt_Export_Sql.Size = new System.Drawing.Size(126, 17);
            this.Opt_Export_Sql.TabIndex = 35;
            this.Opt_Export_Sql.TabStop = true;
            this.Opt_Export_Sql.Text = "Microsoft SQL-Server";
            this.Opt_Export_Sql.UseVisualStyleBackColor = true;
            this.Opt_Export_Sql.CheckedChanged += new System.EventHandler(this.optExportSql_CheckedChanged);
            // 
            // Opt_Export_Txt
            // 
            this.Opt_Export_Txt.AutoSize = true;
            this.Opt_Export_Txt.Location = new System.Drawing.Point(6, 43);
            this.Opt_Export_Txt.Name = "Opt_Export_Txt";
            this.Opt_Export_Txt.Size = new System.Drawing.Size(67, 17);
            this.Opt_Export_Txt.TabIndex = 34;
            this.Opt_Export_Txt.TabStop = true;
            this.Opt_Export_Txt.Text = "Datei .txt";
            this.Opt_Export_Txt.UseVisualStyleBackColor = true;
            this.Opt_Export_Txt.CheckedChanged += new System.EventHandler(this.optExportTxt_CheckedChanged);
            // 
            // Opt_Export_Csv
            // 
            this.Opt_Export_Csv.AutoSize = true;
            this.Opt_Export_Csv.Location = new System.Drawing.Point(6, 22);
            this.Opt_Export_Csv.Name = "Opt_Export_Csv";
            this.Opt_Export_Csv.Size = new System.Drawing.Size(73, 17);
            this.Opt_Export_Csv.TabIndex = 33;
            this.Opt_Export_Csv.TabStop = true;
            this.Opt_Export_Csv.Text = "Datei .csv";
            this.Opt_Export_Csv.UseVisualStyleBackColor = true;
            this.Opt_Export_Csv.CheckedChanged += new System.EventHandler(this.optExportCsv_CheckedChanged);
            // 
            // Grp_Statistiken
            // 
            this.Grp_Statistiken.Controls.Add(this.label34);
            this.Grp_Statistiken.Controls.Add(this.label35);
            this.Grp_Statistiken.Controls.Add(this.lblStatistikAusgezDebitoren);
            this.Grp_Statistiken.Controls.Add(this.lblStatistikAusgezKreditoren);
            this.Grp_Statistiken.Controls.Add(this.Label11);
            this.Grp_Statistiken.Controls.Add(this.Label10);
            this.Grp_Statistiken.Controls.Add(this.Label6);
            this.Grp_Statistiken.Controls.Add(this.Label9);
            this.Grp_Statistiken.Controls.Add(this.Label5);
            this.Grp_Statistiken.Controls.Add(this.LblCountSusaKreditoren);
            this.Grp_Statistiken.Controls.Add(this.Label7);
            this.Grp_Statistiken.Controls.Add(this.LblCountSusaSachkonten);
            this.Grp_Statistiken.Controls.Add(this.LblCountOpDebitoren);
            this.Grp_Statistiken.Controls.Add(this.LblCountSusaDebitoren);
            this.Grp_Statistiken.Controls.Add(this.LblCountKontenblattKreditoren);
            this.Grp_Statistiken.Controls.Add(this.LblCountOpKreditoren);
            this.Grp_Statistiken.Controls.Add(this.Label3);
            this.Grp_Statistiken.Controls.Add(this.LblCountKontenblattSachkonten);
            this.Grp_Statistiken.Controls.Add(this.Label1);
            this.Grp_Statistiken.Controls.Add(this.Label18);
            this.Grp_Statistiken.Controls.Add(this.LblCountPersonalstamm);
            this.Grp_Statistiken.Controls.Add(this.Label14);
            this.Grp_Statistiken.Controls.Add(this.Label2);
            this.Grp_Statistiken.Controls.Add(this.LblCountKontenblattDebitoren);
            this.Grp_Statistiken.Controls.Add(this.Label17);
            this.Grp_Statistiken.Controls.Add(this.LblCountDebitorenStamm);
            this.Grp_Statistiken.Controls.Add(this.LblCountKostentraeger);
            this.Grp_Statistiken.Controls.Add(this.LblCountkreditorenStamm);
            this.Grp_Statistiken.Controls.Add(this.Label15);
            this.Grp_Statistiken.Controls.Add(this.LblCountSachkontenStamm);
            this.Grp_Statistiken.Controls.Add(this.LblCountKostenstellen);
            this.Grp_Statistiken.Controls.Add(this.LblCountUnterkontenStamm);
            this.Grp_Statistiken.Controls.Add(this.Label13);
            this.Grp_Statistiken.Controls.Add(this.LblUeUnterkonten);
            this.Grp_Statistiken.Location = new System.Drawing.Point(563, 6);
            this.Grp_Statistiken.Name = "Grp_Statistiken";
            this.Grp_Statistiken.Size = new System.Drawing.Size(203, 352);
            this.Grp_Statistiken.TabIndex = 30;
            this.Grp_Statistiken.TabStop = false;
            this.Grp_Statistiken.Text = "Statistiken";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 193);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(114, 13);
            this.label34.TabIndex = 56;
            this.label34.Text = "Ausgeziffert Debitoren:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 212);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(116, 13);
            this.label35.TabIndex = 57;
            this.label35.Text = "Ausgeziffert Kreditoren:";
            // 
            // lblStatistikAusgezDebitoren
            // 
            this.lblStatistikAusgezDebitoren.Location = new System.Drawing.Point(122, 192);
            this.lblStatistikAusgezDebitoren.Name = "lblStatistikAusgezDebitoren";
            this.lblStatistikAusgezDebitoren.Size = new System.Drawing.Size(66, 13);
            this.lblStatistikAusgezDebitoren.TabIndex = 58;
            this.lblStatistikAusgezDebitoren.Text = "Label12";
            this.lblStatistikAusgezDebitoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatistikAusgezKreditoren
            // 
            this.lblStatistikAusgezKreditoren.Location = new System.Drawing.Point(122, 211);
            this.lblStatistikAusgezKreditoren.Name = "lblStatistikAusgezKreditoren";
            this.lblStatistikAusgezKreditoren.Size = new System.Drawing.Size(66, 13);
            this.lblStatistikAusgezKreditoren.TabIndex = 59;
            this.lblStatistikAusgezKreditoren.Text = "Label12";
            this.lblStatistikAusgezKreditoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(6, 231);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(95, 13);
            this.Label11.TabIndex = 37;
            this.Label11.Text = "Susa Sachkonten:";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(6, 250);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(83, 13);
            this.Label10.TabIndex = 38;
            this.Label10.Text = "Susa Debitoren:";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(6, 155);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(74, 13);
            this.Label6.TabIndex = 35;
            this.Label6.Text = "OP Debitoren:";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(6, 269);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(85, 13);
            this.Label9.TabIndex = 39;
            this.Label9.Text = "Susa Kreditoren:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(6, 174);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(76, 13);
            this.Label5.TabIndex = 36;
            this.Label5.Text = "OP Kreditoren:";
            // 
            // LblCountSusaKreditoren
            // 
            this.LblCountSusaKreditoren.Location = new System.Drawing.Point(122, 268);
            this.LblCountSusaKreditoren.Name = "LblCountSusaKreditoren";
            this.LblCountSusaKreditoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountSusaKreditoren.TabIndex = 49;
            this.LblCountSusaKreditoren.Text = "Label12";
            this.LblCountSusaKreditoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(6, 98);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(102, 13);
            this.Label7.TabIndex = 34;
            this.Label7.Text = "K-Blatt Sachkonten:";
            // 
            // LblCountSusaSachkonten
            // 
            this.LblCountSusaSachkonten.Location = new System.Drawing.Point(122, 230);
            this.LblCountSusaSachkonten.Name = "LblCountSusaSachkonten";
            this.LblCountSusaSachkonten.Size = new System.Drawing.Size(66, 13);
            this.LblCountSusaSachkonten.TabIndex = 47;
            this.LblCountSusaSachkonten.Text = "Label15";
            this.LblCountSusaSachkonten.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountOpDebitoren
            // 
            this.LblCountOpDebitoren.Location = new System.Drawing.Point(122, 154);
            this.LblCountOpDebitoren.Name = "LblCountOpDebitoren";
            this.LblCountOpDebitoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountOpDebitoren.TabIndex = 45;
            this.LblCountOpDebitoren.Text = "Label12";
            this.LblCountOpDebitoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountSusaDebitoren
            // 
            this.LblCountSusaDebitoren.Location = new System.Drawing.Point(122, 249);
            this.LblCountSusaDebitoren.Name = "LblCountSusaDebitoren";
            this.LblCountSusaDebitoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountSusaDebitoren.TabIndex = 48;
            this.LblCountSusaDebitoren.Text = "Label12";
            this.LblCountSusaDebitoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountKontenblattKreditoren
            // 
            this.LblCountKontenblattKreditoren.Location = new System.Drawing.Point(122, 135);
            this.LblCountKontenblattKreditoren.Name = "LblCountKontenblattKreditoren";
            this.LblCountKontenblattKreditoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountKontenblattKreditoren.TabIndex = 53;
            this.LblCountKontenblattKreditoren.Text = "Label12";
            this.LblCountKontenblattKreditoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountOpKreditoren
            // 
            this.LblCountOpKreditoren.Location = new System.Drawing.Point(122, 173);
            this.LblCountOpKreditoren.Name = "LblCountOpKreditoren";
            this.LblCountOpKreditoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountOpKreditoren.TabIndex = 46;
            this.LblCountOpKreditoren.Text = "Label12";
            this.LblCountOpKreditoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(6, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(68, 13);
            this.Label3.TabIndex = 31;
            this.Label3.Text = "Sachkonten:";
            // 
            // LblCountKontenblattSachkonten
            // 
            this.LblCountKontenblattSachkonten.Location = new System.Drawing.Point(122, 97);
            this.LblCountKontenblattSachkonten.Name = "LblCountKontenblattSachkonten";
            this.LblCountKontenblattSachkonten.Size = new System.Drawing.Size(66, 13);
            this.LblCountKontenblattSachkonten.TabIndex = 44;
            this.LblCountKontenblattSachkonten.Text = "Label12";
            this.LblCountKontenblattSachkonten.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(6, 60);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(56, 13);
            this.Label1.TabIndex = 29;
            this.Label1.Text = "Debitoren:";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(6, 136);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(92, 13);
            this.Label18.TabIndex = 52;
            this.Label18.Text = "K-Blatt Kreditoren:";
            // 
            // LblCountPersonalstamm
            // 
            this.LblCountPersonalstamm.Location = new System.Drawing.Point(122, 325);
            this.LblCountPersonalstamm.Name = "LblCountPersonalstamm";
            this.LblCountPersonalstamm.Size = new System.Drawing.Size(66, 13);
            this.LblCountPersonalstamm.TabIndex = 55;
            this.LblCountPersonalstamm.Text = "Label12";
            this.LblCountPersonalstamm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(6, 117);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(90, 13);
            this.Label14.TabIndex = 50;
            this.Label14.Text = "K-Blatt Debitoren:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 79);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(58, 13);
            this.Label2.TabIndex = 30;
            this.Label2.Text = "Kreditoren:";
            // 
            // LblCountKontenblattDebitoren
            // 
            this.LblCountKontenblattDebitoren.Location = new System.Drawing.Point(122, 116);
            this.LblCountKontenblattDebitoren.Name = "LblCountKontenblattDebitoren";
            this.LblCountKontenblattDebitoren.Size = new System.Drawing.Size(66, 13);
            this.LblCountKontenblattDebitoren.TabIndex = 51;
            this.LblCountKontenblattDebitoren.Text = "Label12";
            this.LblCountKontenblattDebitoren.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(6, 326);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(81, 13);
            this.Label17.TabIndex = 54;
            this.Label17.Text = "Personalstamm:";
            // 
            // LblCountDebitorenStamm
            // 
            this.LblCountDebitorenStamm.Location = new System.Drawing.Point(122, 59);
            this.LblCountDebitorenStamm.Name = "LblCountDebitorenStamm";
            this.LblCountDebitorenStamm.Size = new System.Drawing.Size(66, 13);
            this.LblCountDebitorenStamm.TabIndex = 29;
            this.LblCountDebitorenStamm.Text = "Label12";
            this.LblCountDebitorenStamm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountKostentraeger
            // 
            this.LblCountKostentraeger.Location = new System.Drawing.Point(122, 306);
            this.LblCountKostentraeger.Name = "LblCountKostentraeger";
            this.LblCountKostentraeger.Size = new System.Drawing.Size(66, 13);
            this.LblCountKostentraeger.TabIndex = 53;
            this.LblCountKostentraeger.Text = "Label12";
            this.LblCountKostentraeger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountkreditorenStamm
            // 
            this.LblCountkreditorenStamm.Location = new System.Drawing.Point(122, 78);
            this.LblCountkreditorenStamm.Name = "LblCountkreditorenStamm";
            this.LblCountkreditorenStamm.Size = new System.Drawing.Size(66, 13);
            this.LblCountkreditorenStamm.TabIndex = 40;
            this.LblCountkreditorenStamm.Text = "Label12";
            this.LblCountkreditorenStamm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(6, 307);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(70, 13);
            this.Label15.TabIndex = 52;
            this.Label15.Text = "Kostenträger:";
            // 
            // LblCountSachkontenStamm
            // 
            this.LblCountSachkontenStamm.Location = new System.Drawing.Point(122, 21);
            this.LblCountSachkontenStamm.Name = "LblCountSachkontenStamm";
            this.LblCountSachkontenStamm.Size = new System.Drawing.Size(66, 13);
            this.LblCountSachkontenStamm.TabIndex = 41;
            this.LblCountSachkontenStamm.Text = "Label12";
            this.LblCountSachkontenStamm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountKostenstellen
            // 
            this.LblCountKostenstellen.Location = new System.Drawing.Point(122, 287);
            this.LblCountKostenstellen.Name = "LblCountKostenstellen";
            this.LblCountKostenstellen.Size = new System.Drawing.Size(66, 13);
            this.LblCountKostenstellen.TabIndex = 51;
            this.LblCountKostenstellen.Text = "Label12";
            this.LblCountKostenstellen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCountUnterkontenStamm
            // 
            this.LblCountUnterkontenStamm.Location = new System.Drawing.Point(122, 40);
            this.LblCountUnterkontenStamm.Name = "LblCountUnterkontenStamm";
            this.LblCountUnterkontenStamm.Size = new System.Drawing.Size(66, 13);
            this.LblCountUnterkontenStamm.TabIndex = 42;
            this.LblCountUnterkontenStamm.Text = "Label12";
            this.LblCountUnterkontenStamm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(6, 288);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(73, 13);
            this.Label13.TabIndex = 50;
            this.Label13.Text = "Kostenstellen:";
            // 
            // LblUeUnterkonten
            // 
            this.LblUeUnterkonten.AutoSize = true;
            this.LblUeUnterkonten.Location = new System.Drawing.Point(6, 41);
            this.LblUeUnterkonten.Name = "LblUeUnterkonten";
            this.LblUeUnterkonten.Size = new System.Drawing.Size(69, 13);
            this.LblUeUnterkonten.TabIndex = 32;
            this.LblUeUnterkonten.Text = "Unterkonten:";
            // 
            // Grp_Lohn
            // 
            this.Grp_Lohn.Controls.Add(this.Chk_PersonalStamm);
            this.Grp_Lohn.Location = new System.Drawing.Point(387, 220);
            this.Grp_Lohn.Name = "Grp_Lohn";
            this.Grp_Lohn.Size = new System.Drawing.Size(170, 41);
            this.Grp_Lohn.TabIndex = 9;
            this.Grp_Lohn.TabStop = false;
            this.Grp_Lohn.Text = "Lohnbuchhaltung";
            // 
            // Chk_PersonalStamm
            // 
            this.Chk_PersonalStamm.AutoSize = true;
            this.Chk_PersonalStamm.Location = new System.Drawing.Point(6, 18);
            this.Chk_PersonalStamm.Name = "Chk_PersonalStamm";
            this.Chk_PersonalStamm.Size = new System.Drawing.Size(97, 17);
            this.Chk_PersonalStamm.TabIndex = 24;
            this.Chk_PersonalStamm.Text = "Personalstamm";
            this.Chk_PersonalStamm.UseVisualStyleBackColor = true;
            // 
            // Grp_Ausgezifferte
            // 
            this.Grp_Ausgezifferte.Controls.Add(this.Opt_Ausgezifferte_Auswahl);
            this.Grp_Ausgezifferte.Controls.Add(this.Opt_Ausgezifferte_Alle);
            this.Grp_Ausgezifferte.Controls.Add(this.label27);
            this.Grp_Ausgezifferte.Controls.Add(this.label26);
            this.Grp_Ausgezifferte.Controls.Add(this.label25);
            this.Grp_Ausgezifferte.Controls.Add(this.label24);
            this.Grp_Ausgezifferte.Controls.Add(this.label23);
            this.Grp_Ausgezifferte.Controls.Add(this.label22);
            this.Grp_Ausgezifferte.Controls.Add(this.Dtp_AuszifferDatumVon);
            this.Grp_Ausgezifferte.Controls.Add(this.Dtp_AuszifferDatumBis);
            this.Grp_Ausgezifferte.Controls.Add(this.Txt_AusgezifferteKreditoren_Bis);
            this.Grp_Ausgezifferte.Controls.Add(this.Txt_AusgezifferteKreditoren_Von);
            this.Grp_Ausgezifferte.Controls.Add(this.Txt_AusgezifferteDebitoren_Bis);
            this.Grp_Ausgezifferte.Controls.Add(this.Txt_AusgezifferteDebitoren_Von);
            this.Grp_Ausgezifferte.Location = new System.Drawing.Point(6, 262);
            this.Grp_Ausgezifferte.Name = "Grp_Ausgezifferte";
            this.Grp_Ausgezifferte.Size = new System.Drawing.Size(375, 96);
            this.Grp_Ausgezifferte.TabIndex = 6;
            this.Grp_Ausgezifferte.TabStop = false;
            this.Grp_Ausgezifferte.Text = "Ausgezifferte OP - Auswahl";
            // 
            // Opt_Ausgezifferte_Auswahl
            // 
            this.Opt_Ausgezifferte_Auswahl.AutoSize = true;
            this.Opt_Ausgezifferte_Auswahl.Location = new System.Drawing.Point(6, 45);
            this.Opt_Ausgezifferte_Auswahl.Name = "Opt_Ausgezifferte_Auswahl";
            this.Opt_Ausgezifferte_Auswahl.Size = new System.Drawing.Size(65, 17);
            this.Opt_Ausgezifferte_Auswahl.TabIndex = 1;
            this.Opt_Ausgezifferte_Auswahl.TabStop = true;
            this.Opt_Ausgezifferte_Auswahl.Text = "Auswahl";
            this.Opt_Ausgezifferte_Auswahl.UseVisualStyleBackColor = true;
            this.Opt_Ausgezifferte_Auswahl.CheckedChanged += new System.EventHandler(this.optAusgeziffertAuswahl_CheckedChanged);
            // 
            // Opt_Ausgezifferte_Alle
            // 
            this.Opt_Ausgezifferte_Alle.AutoSize = true;
            this.Opt_Ausgezifferte_Alle.Location = new System.Drawing.Point(6, 22);
            this.Opt_Ausgezifferte_Alle.Name = "Opt_Ausgezifferte_Alle";
            this.Opt_Ausgezifferte_Alle.Size = new System.Drawing.Size(42, 17);
            this.Opt_Ausgezifferte_Alle.TabIndex = 1;
            this.Opt_Ausgezifferte_Alle.TabStop = true;
            this.Opt_Ausgezifferte_Alle.Text = "Alle";
            this.Opt_Ausgezifferte_Alle.UseVisualStyleBackColor = true;
            this.Opt_Ausgezifferte_Alle.CheckedChanged += new System.EventHandler(this.optAusgeziffertAlle_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(255, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(10, 13);
            this.label27.TabIndex = 13;
            this.label27.Text = "-";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(255, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "-";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(255, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(77, 70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Datumsbereich";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(77, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 9;
            this.label23.Text = "Kreditoren";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(77, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "Debitoren";
            // 
            // Dtp_AuszifferDatumVon
            // 
            this.Dtp_AuszifferDatumVon.Location = new System.Drawing.Point(164, 67);
            this.Dtp_AuszifferDatumVon.Name = "Dtp_AuszifferDatumVon";
            this.Dtp_AuszifferDatumVon.Size = new System.Drawing.Size(80, 20);
            this.Dtp_AuszifferDatumVon.TabIndex = 7;
            // 
            // Dtp_AuszifferDatumBis
            // 
            this.Dtp_AuszifferDatumBis.Location = new System.Drawing.Point(279, 67);
            this.Dtp_AuszifferDatumBis.Name = "Dtp_AuszifferDatumBis";
            this.Dtp_AuszifferDatumBis.Size = new System.Drawing.Size(80, 20);
            this.Dtp_AuszifferDatumBis.TabIndex = 8;
            // 
            // Txt_AusgezifferteKreditoren_Bis
            // 
            this.Txt_AusgezifferteKreditoren_Bis.Location = new System.Drawing.Point(279, 43);
            this.Txt_AusgezifferteKreditoren_Bis.Name = "Txt_AusgezifferteKreditoren_Bis";
            this.Txt_AusgezifferteKreditoren_Bis.Size = new System.Drawing.Size(80, 20);
            this.Txt_AusgezifferteKreditoren_Bis.TabIndex = 6;
            this.Txt_AusgezifferteKreditoren_Bis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // Txt_AusgezifferteKreditoren_Von
            // 
            this.Txt_AusgezifferteKreditoren_Von.Location = new System.Drawing.Point(164, 43);
            this.Txt_AusgezifferteKreditoren_Von.Name = "Txt_AusgezifferteKreditoren_Von";
            this.Txt_AusgezifferteKreditoren_Von.Size = new System.Drawing.Size(80, 20);
            this.Txt_AusgezifferteKreditoren_Von.TabIndex = 5;
            this.Txt_AusgezifferteKreditoren_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // Txt_AusgezifferteDebitoren_Bis
            // 
            this.Txt_AusgezifferteDebitoren_Bis.Location = new System.Drawing.Point(279, 19);
            this.Txt_AusgezifferteDebitoren_Bis.Name = "Txt_AusgezifferteDebitoren_Bis";
            this.Txt_AusgezifferteDebitoren_Bis.Size = new System.Drawing.Size(80, 20);
            this.Txt_AusgezifferteDebitoren_Bis.TabIndex = 4;
            this.Txt_AusgezifferteDebitoren_Bis.Enter += new System.EventHandler(this.txtAusgeziffertKontoBis_Enter);
            this.Txt_AusgezifferteDebitoren_Bis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // Txt_AusgezifferteDebitoren_Von
            // 
            this.Txt_AusgezifferteDebitoren_Von.Location = new System.Drawing.Point(164, 19);
            this.Txt_AusgezifferteDebitoren_Von.Name = "Txt_AusgezifferteDebitoren_Von";
            this.Txt_AusgezifferteDebitoren_Von.Size = new System.Drawing.Size(80, 20);
            this.Txt_AusgezifferteDebitoren_Von.TabIndex = 3;
            this.Txt_AusgezifferteDebitoren_Von.Enter += new System.EventHandler(this.txtAusgeziffertKontoVon_Enter);
            this.Txt_AusgezifferteDebitoren_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // Grp_Kost
            // 
            this.Grp_Kost.Controls.Add(this.Chk_Kost2Stamm);
            this.Grp_Kost.Controls.Add(this.Chk_Kost1Stamm);
            this.Grp_Kost.Location = new System.Drawing.Point(387, 146);
            this.Grp_Kost.Name = "Grp_Kost";
            this.Grp_Kost.Size = new System.Drawing.Size(170, 64);
            this.Grp_Kost.TabIndex = 8;
            this.Grp_Kost.TabStop = false;
            this.Grp_Kost.Text = "Kost / Controlling";
            // 
            // Chk_Kost2Stamm
            // 
            this.Chk_Kost2Stamm.AutoSize = true;
            this.Chk_Kost2Stamm.Location = new System.Drawing.Point(6, 45);
            this.Chk_Kost2Stamm.Name = "Chk_Kost2Stamm";
            this.Chk_Kost2Stamm.Size = new System.Drawing.Size(86, 17);
            this.Chk_Kost2Stamm.TabIndex = 21;
            this.Chk_Kost2Stamm.Text = "Kostenträger";
            this.Chk_Kost2Stamm.UseVisualStyleBackColor = true;
            // 
            // Chk_Kost1Stamm
            // 
            this.Chk_Kost1Stamm.AutoSize = true;
            this.Chk_Kost1Stamm.Location = new System.Drawing.Point(6, 22);
            this.Chk_Kost1Stamm.Name = "Chk_Kost1Stamm";
            this.Chk_Kost1Stamm.Size = new System.Drawing.Size(89, 17);
            this.Chk_Kost1Stamm.TabIndex = 20;
            this.Chk_Kost1Stamm.Text = "Kostenstellen";
            this.Chk_Kost1Stamm.UseVisualStyleBackColor = true;
            // 
            // Grp_Programme
            // 
            this.Grp_Programme.Controls.Add(this.Chk_Programm_Individual);
            this.Grp_Programme.Controls.Add(this.Chk_Programm_Mandant);
            this.Grp_Programme.Controls.Add(this.Chk_Programm_Lohn);
            this.Grp_Programme.Controls.Add(this.Chk_Programm_Kost);
            this.Grp_Programme.Controls.Add(this.Chk_Programm_Fibu);
            this.Grp_Programme.Location = new System.Drawing.Point(387, 6);
            this.Grp_Programme.Name = "Grp_Programme";
            this.Grp_Programme.Size = new System.Drawing.Size(170, 134);
            this.Grp_Programme.TabIndex = 2;
            this.Grp_Programme.TabStop = false;
            this.Grp_Programme.Text = "Programmauswahl";
            // 
            // Chk_Programm_Individual
            // 
            this.Chk_Programm_Individual.AutoSize = true;
            this.Chk_Programm_Individual.Location = new System.Drawing.Point(6, 110);
            this.Chk_Programm_Individual.Name = "Chk_Programm_Individual";
            this.Chk_Programm_Individual.Size = new System.Drawing.Size(71, 17);
            this.Chk_Programm_Individual.TabIndex = 6;
            this.Chk_Programm_Individual.Text = "Individual";
            this.Chk_Programm_Individual.UseVisualStyleBackColor = true;
            this.Chk_Programm_Individual.CheckedChanged += new System.EventHandler(this.chkProgrammIndividual_CheckedChanged);
            // 
            // Chk_Programm_Mandant
            // 
            this.Chk_Programm_Mandant.AutoSize = true;
            this.Chk_Programm_Mandant.Location = new System.Drawing.Point(6, 21);
            this.Chk_Programm_Mandant.Name = "Chk_Programm_Mandant";
            this.Chk_Programm_Mandant.Size = new System.Drawing.Size(110, 17);
            this.Chk_Programm_Mandant.TabIndex = 1;
            this.Chk_Programm_Mandant.Text = "Mandantenstamm";
            this.Chk_Programm_Mandant.UseVisualStyleBackColor = true;
            // 
            // Chk_Programm_Lohn
            // 
            this.Chk_Programm_Lohn.AutoSize = true;
            this.Chk_Programm_Lohn.Location = new System.Drawing.Point(6, 87);
            this.Chk_Programm_Lohn.Name = "Chk_Programm_Lohn";
            this.Chk_Programm_Lohn.Size = new System.Drawing.Size(109, 17);
            this.Chk_Programm_Lohn.TabIndex = 4;
            this.Chk_Programm_Lohn.Text = "Lohnbuchhaltung";
            this.Chk_Programm_Lohn.UseVisualStyleBackColor = true;
            this.Chk_Programm_Lohn.CheckedChanged += new System.EventHandler(this.chkProgrammLohn_CheckedChanged);
            // 
            // Chk_Programm_Kost
            // 
            this.Chk_Programm_Kost.AutoSize = true;
            this.Chk_Programm_Kost.Location = new System.Drawing.Point(6, 65);
            this.Chk_Programm_Kost.Name = "Chk_Programm_Kost";
            this.Chk_Programm_Kost.Size = new System.Drawing.Size(104, 17);
            this.Chk_Programm_Kost.TabIndex = 3;
            this.Chk_Programm_Kost.Text = "Kostenrechnung";
            this.Chk_Programm_Kost.UseVisualStyleBackColor = true;
            this.Chk_Programm_Kost.CheckedChanged += new System.EventHandler(this.chkProgrammKost_CheckedChanged);
            // 
            // Chk_Programm_Fibu
            // 
            this.Chk_Programm_Fibu.AutoSize = true;
            this.Chk_Programm_Fibu.Location = new System.Drawing.Point(6, 43);
            this.Chk_Programm_Fibu.Name = "Chk_Programm_Fibu";
            this.Chk_Programm_Fibu.Size = new System.Drawing.Size(116, 17);
            this.Chk_Programm_Fibu.TabIndex = 2;
            this.Chk_Programm_Fibu.Text = "Finanzbuchhaltung";
            this.Chk_Programm_Fibu.UseVisualStyleBackColor = true;
            this.Chk_Programm_Fibu.CheckedChanged += new System.EventHandler(this.chkProgrammFibu_CheckedChanged);
            // 
            // Grp_Finanzbuchhaltung
            // 
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_SslZkd);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Ausgezifferte_Kreditoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Opt_Fibu_Einzeln);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Op_Kreditoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.label8);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Opt_Fibu_Alle);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Label16);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Ausgezifferte_Debitoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Label12);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Label4);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Op_Debitoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Cbo_Periode_Bis);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Cbo_Periode_Von);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Cbo_WirtschaftsJahr);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Unterkonten);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Kontenblaetter_Kreditoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Kontenblaetter_Debitoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Saldenliste_Kreditoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Saldenliste_Debitoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Kontenblaetter_Sachkonten);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Saldenliste_Sachkonten);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Sachkonten);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Kreditoren);
            this.Grp_Finanzbuchhaltung.Controls.Add(this.Chk_Fibu_Debitoren);
            this.Grp_Finanzbuchhaltung.Location = new System.Drawing.Point(6, 69);
            this.Grp_Finanzbuchhaltung.Name = "Grp_Finanzbuchhaltung";
            this.Grp_Finanzbuchhaltung.Size = new System.Drawing.Size(375, 192);
            this.Grp_Finanzbuchhaltung.TabIndex = 3;
            this.Grp_Finanzbuchhaltung.TabStop = false;
            this.Grp_Finanzbuchhaltung.Text = "Finanzbuchhaltung";
            // 
            // Chk_Fibu_SslZkd
            // 
            this.Chk_Fibu_SslZkd.AutoSize = true;
            this.Chk_Fibu_SslZkd.Location = new System.Drawing.Point(6, 170);
            this.Chk_Fibu_SslZkd.Name = "Chk_Fibu_SslZkd";
            this.Chk_Fibu_SslZkd.Size = new System.Drawing.Size(79, 17);
            this.Chk_Fibu_SslZkd.TabIndex = 10;
            this.Chk_Fibu_SslZkd.Text = "SSL / ZKD";
            this.Chk_Fibu_SslZkd.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Ausgezifferte_Kreditoren
            // 
            this.Chk_Fibu_Ausgezifferte_Kreditoren.AutoSize = true;
            this.Chk_Fibu_Ausgezifferte_Kreditoren.Location = new System.Drawing.Point(221, 170);
            this.Chk_Fibu_Ausgezifferte_Kreditoren.Name = "Chk_Fibu_Ausgezifferte_Kreditoren";
            this.Chk_Fibu_Ausgezifferte_Kreditoren.Size = new System.Drawing.Size(138, 17);
            this.Chk_Fibu_Ausgezifferte_Kreditoren.TabIndex = 20;
            this.Chk_Fibu_Ausgezifferte_Kreditoren.Text = "Ausgezifferte Kreditoren";
            this.Chk_Fibu_Ausgezifferte_Kreditoren.UseVisualStyleBackColor = true;
            this.Chk_Fibu_Ausgezifferte_Kreditoren.CheckedChanged += new System.EventHandler(this.chkFibuAusgezifferteOp_CheckedChanged);
            // 
            // Opt_Fibu_Einzeln
            // 
            this.Opt_Fibu_Einzeln.AutoSize = true;
            this.Opt_Fibu_Einzeln.Location = new System.Drawing.Point(221, 49);
            this.Opt_Fibu_Einzeln.Name = "Opt_Fibu_Einzeln";
            this.Opt_Fibu_Einzeln.Size = new System.Drawing.Size(108, 17);
            this.Opt_Fibu_Einzeln.TabIndex = 5;
            this.Opt_Fibu_Einzeln.TabStop = true;
            this.Opt_Fibu_Einzeln.Text = "Einzelne Auswahl";
            this.Opt_Fibu_Einzeln.UseVisualStyleBackColor = true;
            this.Opt_Fibu_Einzeln.CheckedChanged += new System.EventHandler(this.optFibuEinzeln_CheckedChanged);
            // 
            // Chk_Fibu_Op_Kreditoren
            // 
            this.Chk_Fibu_Op_Kreditoren.AutoSize = true;
            this.Chk_Fibu_Op_Kreditoren.Location = new System.Drawing.Point(94, 170);
            this.Chk_Fibu_Op_Kreditoren.Name = "Chk_Fibu_Op_Kreditoren";
            this.Chk_Fibu_Op_Kreditoren.Size = new System.Drawing.Size(92, 17);
            this.Chk_Fibu_Op_Kreditoren.TabIndex = 15;
            this.Chk_Fibu_Op_Kreditoren.Text = "OP Kreditoren";
            this.Chk_Fibu_Op_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 55;
            this.label8.Text = "Periode:";
            // 
            // Opt_Fibu_Alle
            // 
            this.Opt_Fibu_Alle.AutoSize = true;
            this.Opt_Fibu_Alle.Location = new System.Drawing.Point(221, 20);
            this.Opt_Fibu_Alle.Name = "Opt_Fibu_Alle";
            this.Opt_Fibu_Alle.Size = new System.Drawing.Size(42, 17);
            this.Opt_Fibu_Alle.TabIndex = 4;
            this.Opt_Fibu_Alle.TabStop = true;
            this.Opt_Fibu_Alle.Text = "Alle";
            this.Opt_Fibu_Alle.UseVisualStyleBackColor = true;
            this.Opt_Fibu_Alle.CheckedChanged += new System.EventHandler(this.optFibuAlle_CheckedChanged);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(137, 51);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(24, 13);
            this.Label16.TabIndex = 49;
            this.Label16.Text = "Bis:";
            // 
            // Chk_Fibu_Ausgezifferte_Debitoren
            // 
            this.Chk_Fibu_Ausgezifferte_Debitoren.AutoSize = true;
            this.Chk_Fibu_Ausgezifferte_Debitoren.Location = new System.Drawing.Point(221, 147);
            this.Chk_Fibu_Ausgezifferte_Debitoren.Name = "Chk_Fibu_Ausgezifferte_Debitoren";
            this.Chk_Fibu_Ausgezifferte_Debitoren.Size = new System.Drawing.Size(136, 17);
            this.Chk_Fibu_Ausgezifferte_Debitoren.TabIndex = 19;
            this.Chk_Fibu_Ausgezifferte_Debitoren.Text = "Ausgezifferte Debitoren";
            this.Chk_Fibu_Ausgezifferte_Debitoren.UseVisualStyleBackColor = true;
            this.Chk_Fibu_Ausgezifferte_Debitoren.CheckedChanged += new System.EventHandler(this.chkFibuAusgezifferteOp_CheckedChanged);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(54, 51);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(29, 13);
            this.Label12.TabIndex = 54;
            this.Label12.Text = "Von:";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(7, 22);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(30, 13);
            this.Label4.TabIndex = 53;
            this.Label4.Text = "Jahr:";
            // 
            // Chk_Fibu_Op_Debitoren
            // 
            this.Chk_Fibu_Op_Debitoren.AutoSize = true;
            this.Chk_Fibu_Op_Debitoren.Location = new System.Drawing.Point(94, 147);
            this.Chk_Fibu_Op_Debitoren.Name = "Chk_Fibu_Op_Debitoren";
            this.Chk_Fibu_Op_Debitoren.Size = new System.Drawing.Size(90, 17);
            this.Chk_Fibu_Op_Debitoren.TabIndex = 14;
            this.Chk_Fibu_Op_Debitoren.Text = "OP Debitoren";
            this.Chk_Fibu_Op_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Cbo_Periode_Bis
            // 
            this.Cbo_Periode_Bis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Periode_Bis.FormattingEnabled = true;
            this.Cbo_Periode_Bis.Location = new System.Drawing.Point(165, 48);
            this.Cbo_Periode_Bis.Name = "Cbo_Periode_Bis";
            this.Cbo_Periode_Bis.Size = new System.Drawing.Size(45, 21);
            this.Cbo_Periode_Bis.TabIndex = 3;
            // 
            // Cbo_Periode_Von
            // 
            this.Cbo_Periode_Von.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Periode_Von.FormattingEnabled = true;
            this.Cbo_Periode_Von.Location = new System.Drawing.Point(86, 48);
            this.Cbo_Periode_Von.Name = "Cbo_Periode_Von";
            this.Cbo_Periode_Von.Size = new System.Drawing.Size(45, 21);
            this.Cbo_Periode_Von.TabIndex = 2;
            // 
            // Cbo_WirtschaftsJahr
            // 
            this.Cbo_WirtschaftsJahr.FormattingEnabled = true;
            this.Cbo_WirtschaftsJahr.Location = new System.Drawing.Point(57, 19);
            this.Cbo_WirtschaftsJahr.Name = "Cbo_WirtschaftsJahr";
            this.Cbo_WirtschaftsJahr.Size = new System.Drawing.Size(153, 21);
            this.Cbo_WirtschaftsJahr.TabIndex = 1;
            this.Cbo_WirtschaftsJahr.SelectedIndexChanged += new System.EventHandler(this.cbxWirtschaftsJahr_SelectedIndexChanged);
            // 
            // Chk_Fibu_Unterkonten
            // 
            this.Chk_Fibu_Unterkonten.AutoSize = true;
            this.Chk_Fibu_Unterkonten.Location = new System.Drawing.Point(6, 101);
            this.Chk_Fibu_Unterkonten.Name = "Chk_Fibu_Unterkonten";
            this.Chk_Fibu_Unterkonten.Size = new System.Drawing.Size(85, 17);
            this.Chk_Fibu_Unterkonten.TabIndex = 7;
            this.Chk_Fibu_Unterkonten.Text = "Unterkonten";
            this.Chk_Fibu_Unterkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Kontenblaetter_Kreditoren
            // 
            this.Chk_Fibu_Kontenblaetter_Kreditoren.AutoSize = true;
            this.Chk_Fibu_Kontenblaetter_Kreditoren.Location = new System.Drawing.Point(94, 124);
            this.Chk_Fibu_Kontenblaetter_Kreditoren.Name = "Chk_Fibu_Kontenblaetter_Kreditoren";
            this.Chk_Fibu_Kontenblaetter_Kreditoren.Size = new System.Drawing.Size(111, 17);
            this.Chk_Fibu_Kontenblaetter_Kreditoren.TabIndex = 13;
            this.Chk_Fibu_Kontenblaetter_Kreditoren.Text = "Konten Kreditoren";
            this.Chk_Fibu_Kontenblaetter_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Kontenblaetter_Debitoren
            // 
            this.Chk_Fibu_Kontenblaetter_Debitoren.AutoSize = true;
            this.Chk_Fibu_Kontenblaetter_Debitoren.Location = new System.Drawing.Point(94, 101);
            this.Chk_Fibu_Kontenblaetter_Debitoren.Name = "Chk_Fibu_Kontenblaetter_Debitoren";
            this.Chk_Fibu_Kontenblaetter_Debitoren.Size = new System.Drawing.Size(109, 17);
            this.Chk_Fibu_Kontenblaetter_Debitoren.TabIndex = 12;
            this.Chk_Fibu_Kontenblaetter_Debitoren.Text = "Konten Debitoren";
            this.Chk_Fibu_Kontenblaetter_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Saldenliste_Kreditoren
            // 
            this.Chk_Fibu_Saldenliste_Kreditoren.AutoSize = true;
            this.Chk_Fibu_Saldenliste_Kreditoren.Location = new System.Drawing.Point(221, 124);
            this.Chk_Fibu_Saldenliste_Kreditoren.Name = "Chk_Fibu_Saldenliste_Kreditoren";
            this.Chk_Fibu_Saldenliste_Kreditoren.Size = new System.Drawing.Size(134, 17);
            this.Chk_Fibu_Saldenliste_Kreditoren.TabIndex = 18;
            this.Chk_Fibu_Saldenliste_Kreditoren.Text = "Saldenlisten Kreditoren";
            this.Chk_Fibu_Saldenliste_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Saldenliste_Debitoren
            // 
            this.Chk_Fibu_Saldenliste_Debitoren.AutoSize = true;
            this.Chk_Fibu_Saldenliste_Debitoren.Location = new System.Drawing.Point(221, 101);
            this.Chk_Fibu_Saldenliste_Debitoren.Name = "Chk_Fibu_Saldenliste_Debitoren";
            this.Chk_Fibu_Saldenliste_Debitoren.Size = new System.Drawing.Size(132, 17);
            this.Chk_Fibu_Saldenliste_Debitoren.TabIndex = 17;
            this.Chk_Fibu_Saldenliste_Debitoren.Text = "Saldenlisten Debitoren";
            this.Chk_Fibu_Saldenliste_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Kontenblaetter_Sachkonten
            // 
            this.Chk_Fibu_Kontenblaetter_Sachkonten.AutoSize = true;
            this.Chk_Fibu_Kontenblaetter_Sachkonten.Location = new System.Drawing.Point(94, 78);
            this.Chk_Fibu_Kontenblaetter_Sachkonten.Name = "Chk_Fibu_Kontenblaetter_Sachkonten";
            this.Chk_Fibu_Kontenblaetter_Sachkonten.Size = new System.Drawing.Size(121, 17);
            this.Chk_Fibu_Kontenblaetter_Sachkonten.TabIndex = 11;
            this.Chk_Fibu_Kontenblaetter_Sachkonten.Text = "Konten Sachkonten";
            this.Chk_Fibu_Kontenblaetter_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Saldenliste_Sachkonten
            // 
            this.Chk_Fibu_Saldenliste_Sachkonten.AutoSize = true;
            this.Chk_Fibu_Saldenliste_Sachkonten.Location = new System.Drawing.Point(221, 78);
            this.Chk_Fibu_Saldenliste_Sachkonten.Name = "Chk_Fibu_Saldenliste_Sachkonten";
            this.Chk_Fibu_Saldenliste_Sachkonten.Size = new System.Drawing.Size(144, 17);
            this.Chk_Fibu_Saldenliste_Sachkonten.TabIndex = 16;
            this.Chk_Fibu_Saldenliste_Sachkonten.Text = "Saldenlisten Sachkonten";
            this.Chk_Fibu_Saldenliste_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Sachkonten
            // 
            this.Chk_Fibu_Sachkonten.AutoSize = true;
            this.Chk_Fibu_Sachkonten.Location = new System.Drawing.Point(6, 78);
            this.Chk_Fibu_Sachkonten.Name = "Chk_Fibu_Sachkonten";
            this.Chk_Fibu_Sachkonten.Size = new System.Drawing.Size(84, 17);
            this.Chk_Fibu_Sachkonten.TabIndex = 6;
            this.Chk_Fibu_Sachkonten.Text = "Sachkonten";
            this.Chk_Fibu_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Kreditoren
            // 
            this.Chk_Fibu_Kreditoren.AutoSize = true;
            this.Chk_Fibu_Kreditoren.Location = new System.Drawing.Point(6, 147);
            this.Chk_Fibu_Kreditoren.Name = "Chk_Fibu_Kreditoren";
            this.Chk_Fibu_Kreditoren.Size = new System.Drawing.Size(74, 17);
            this.Chk_Fibu_Kreditoren.TabIndex = 9;
            this.Chk_Fibu_Kreditoren.Text = "Kreditoren";
            this.Chk_Fibu_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Fibu_Debitoren
            // 
            this.Chk_Fibu_Debitoren.AutoSize = true;
            this.Chk_Fibu_Debitoren.Location = new System.Drawing.Point(6, 124);
            this.Chk_Fibu_Debitoren.Name = "Chk_Fibu_Debitoren";
            this.Chk_Fibu_Debitoren.Size = new System.Drawing.Size(72, 17);
            this.Chk_Fibu_Debitoren.TabIndex = 8;
            this.Chk_Fibu_Debitoren.Text = "Debitoren";
            this.Chk_Fibu_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Grp_Mandantauswahl
            // 
            this.Grp_Mandantauswahl.Controls.Add(this.LblMandatAuswahl);
            this.Grp_Mandantauswahl.Controls.Add(this.cbxMandantAuswahl);
            this.Grp_Mandantauswahl.Location = new System.Drawing.Point(6, 6);
            this.Grp_Mandantauswahl.Name = "Grp_Mandantauswahl";
            this.Grp_Mandantauswahl.Size = new System.Drawing.Size(375, 57);
            this.Grp_Mandantauswahl.TabIndex = 1;
            this.Grp_Mandantauswahl.TabStop = false;
            this.Grp_Mandantauswahl.Text = "Mandant";
            // 
            // LblMandatAuswahl
            // 
            this.LblMandatAuswahl.AutoSize = true;
            this.LblMandatAuswahl.Location = new System.Drawing.Point(6, 25);
            this.LblMandatAuswahl.Name = "LblMandatAuswahl";
            this.LblMandatAuswahl.Size = new System.Drawing.Size(95, 13);
            this.LblMandatAuswahl.TabIndex = 27;
            this.LblMandatAuswahl.Text = "Auswahl Mandant:";
            // 
            // cbxMandantAuswahl
            // 
            this.cbxMandantAuswahl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxMandantAuswahl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMandantAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMandantAuswahl.FormattingEnabled = true;
            this.cbxMandantAuswahl.Location = new System.Drawing.Point(119, 21);
            this.cbxMandantAuswahl.Name = "cbxMandantAuswahl";
            this.cbxMandantAuswahl.Size = new System.Drawing.Size(239, 21);
            this.cbxMandantAuswahl.TabIndex = 1;
            this.cbxMandantAuswahl.SelectedIndexChanged += new System.EventHandler(this.cbxMandantAuswahl_SelectedIndexChanged);
            // 
            // Tp_Main_Einstellungen
            // 
            this.Tp_Main_Einstellungen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Main_Einstellungen.Controls.Add(this.Tc_Einstellungen);
            this.Tp_Main_Einstellungen.Location = new System.Drawing.Point(4, 22);
            this.Tp_Main_Einstellungen.Name = "Tp_Main_Einstellungen";
            this.Tp_Main_Einstellungen.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Main_Einstellungen.Size = new System.Drawing.Size(776, 368);
            this.Tp_Main_Einstellungen.TabIndex = 1;
            this.Tp_Main_Einstellungen.Text = "Einstellungen";
            // 
            // Tc_Einstellungen
            // 
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Connection);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Allgemein);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Ausgezifferte);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Automatik_Select);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Automatik_Mandanten);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_SpeicherOrte);
            this.Tc_Einstellungen.Controls.Add(this.Tp_Opt_Lizenz);
            this.Tc_Einstellungen.Location = new System.Drawing.Point(6, 6);
            this.Tc_Einstellungen.Name = "Tc_Einstellungen";
            this.Tc_Einstellungen.SelectedIndex = 0;
            this.Tc_Einstellungen.Size = new System.Drawing.Size(764, 356);
            this.Tc_Einstellungen.TabIndex = 4;
            // 
            // Tp_Opt_Connection
            // 
            this.Tp_Opt_Connection.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Connection.Controls.Add(this.grpAddisonConnect);
            this.Tp_Opt_Connection.Controls.Add(this.grpSqlConnect);
            this.Tp_Opt_Connection.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Connection.Name = "Tp_Opt_Connection";
            this.Tp_Opt_Connection.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_Connection.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Connection.TabIndex = 1;
            this.Tp_Opt_Connection.Text = "Verbindungsdaten";
            this.Tp_Opt_Connection.Leave += new System.EventHandler(this.Tp_Opt_Connection_Leave);
            // 
            // grpAddisonConnect
            // 
            this.grpAddisonConnect.Controls.Add(this.toolStrip1);
            this.grpAddisonConnect.Controls.Add(this.Txt_Addison_User);
            this.grpAddisonConnect.Controls.Add(this.label36);
            this.grpAddisonConnect.Controls.Add(this.Txt_Addison_Passwort);
            this.grpAddisonConnect.Controls.Add(this.label37);
            this.grpAddisonConnect.Location = new System.Drawing.Point(6, 6);
            this.grpAddisonConnect.Name = "grpAddisonConnect";
            this.grpAddisonConnect.Size = new System.Drawing.Size(512, 86);
            this.grpAddisonConnect.TabIndex = 2;
            this.grpAddisonConnect.TabStop = false;
            this.grpAddisonConnect.Text = "Addison Datenbank";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_Addison_Btn_TestConnect});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip1.Size = new System.Drawing.Size(506, 29);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Ts_Addison_Btn_TestConnect
            // 
            this.Ts_Addison_Btn_TestConnect.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Addison_Btn_TestConnect.Image")));
            this.Ts_Addison_Btn_TestConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Addison_Btn_TestConnect.Name = "Ts_Addison_Btn_TestConnect";
            this.Ts_Addison_Btn_TestConnect.Size = new System.Drawing.Size(123, 20);
            this.Ts_Addison_Btn_TestConnect.Text = "Verbindung testen";
            this.Ts_Addison_Btn_TestConnect.Click += new System.EventHandler(this.Ts_Addison_Btn_TestConnect_Click);
            // 
            // Txt_Addison_User
            // 
            this.Txt_Addison_User.Location = new System.Drawing.Point(121, 51);
            this.Txt_Addison_User.Name = "Txt_Addison_User";
            this.Txt_Addison_User.PasswordChar = '*';
            this.Txt_Addison_User.Size = new System.Drawing.Size(106, 20);
            this.Txt_Addison_User.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 54);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(32, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "User:";
            // 
            // Txt_Addison_Passwort
            // 
            this.Txt_Addison_Passwort.Location = new System.Drawing.Point(379, 51);
            this.Txt_Addison_Passwort.Name = "Txt_Addison_Passwort";
            this.Txt_Addison_Passwort.PasswordChar = '*';
            this.Txt_Addison_Passwort.Size = new System.Drawing.Size(106, 20);
            this.Txt_Addison_Passwort.TabIndex = 2;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(274, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "Passwort:";
            // 
            // grpSqlConnect
            // 
            this.grpSqlConnect.Controls.Add(this.toolStrip_SqlServer);
            this.grpSqlConnect.Controls.Add(this.Opt_SQL_Delete_No);
            this.grpSqlConnect.Controls.Add(this.Opt_SQL_Delete_Yes);
            this.grpSqlConnect.Controls.Add(this.label38);
            this.grpSqlConnect.Controls.Add(this.Txt_Sql_User);
            this.grpSqlConnect.Controls.Add(this.Txt_Sql_Datenbank);
            this.grpSqlConnect.Controls.Add(this.label39);
            this.grpSqlConnect.Controls.Add(this.lblSqlUser);
            this.grpSqlConnect.Controls.Add(this.label40);
            this.grpSqlConnect.Controls.Add(this.Txt_Sql_Server);
            this.grpSqlConnect.Controls.Add(this.Txt_Sql_Password);
            this.grpSqlConnect.Controls.Add(this.lblSqlPassword);
            this.grpSqlConnect.Location = new System.Drawing.Point(6, 105);
            this.grpSqlConnect.Name = "grpSqlConnect";
            this.grpSqlConnect.Size = new System.Drawing.Size(512, 216);
            this.grpSqlConnect.TabIndex = 3;
            this.grpSqlConnect.TabStop = false;
            this.grpSqlConnect.Text = "Microsoft SQL-Server";
            // 
            // toolStrip_SqlServer
            // 
            this.toolStrip_SqlServer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_SqlServer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_Sql_Btn_New,
            this.toolStripSeparator1,
            this.Ts_Sql_Btn_TestConnect,
            this.toolStripSeparator2,
            this.Ts_Sql_Btn_VersionsCheck});
            this.toolStrip_SqlServer.Location = new System.Drawing.Point(3, 16);
            this.toolStrip_SqlServer.Name = "toolStrip_SqlServer";
            this.toolStrip_SqlServer.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip_SqlServer.Size = new System.Drawing.Size(506, 29);
            this.toolStrip_SqlServer.TabIndex = 24;
            this.toolStrip_SqlServer.Text = "toolStrip2";
            // 
            // Ts_Sql_Btn_New
            // 
            this.Ts_Sql_Btn_New.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Sql_Btn_New.Image")));
            this.Ts_Sql_Btn_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Sql_Btn_New.Name = "Ts_Sql_Btn_New";
            this.Ts_Sql_Btn_New.Size = new System.Drawing.Size(115, 20);
            this.Ts_Sql_Btn_New.Text = "Neue Datenbank";
            this.Ts_Sql_Btn_New.Click += new System.EventHandler(this.Ts_Sql_Btn_New_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Sql_Btn_TestConnect
            // 
            this.Ts_Sql_Btn_TestConnect.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Sql_Btn_TestConnect.Image")));
            this.Ts_Sql_Btn_TestConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Sql_Btn_TestConnect.Name = "Ts_Sql_Btn_TestConnect";
            this.Ts_Sql_Btn_TestConnect.Size = new System.Drawing.Size(123, 20);
            this.Ts_Sql_Btn_TestConnect.Text = "Verbindung testen";
            this.Ts_Sql_Btn_TestConnect.Click += new System.EventHandler(this.Ts_Sql_Btn_TestConnect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Sql_Btn_VersionsCheck
            // 
            this.Ts_Sql_Btn_VersionsCheck.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Sql_Btn_VersionsCheck.Image")));
            this.Ts_Sql_Btn_VersionsCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Sql_Btn_VersionsCheck.Name = "Ts_Sql_Btn_VersionsCheck";
            this.Ts_Sql_Btn_VersionsCheck.Size = new System.Drawing.Size(101, 20);
            this.Ts_Sql_Btn_VersionsCheck.Text = "Versionscheck";
            this.Ts_Sql_Btn_VersionsCheck.Click += new System.EventHandler(this.Ts_Sql_Btn_VersionsCheck_Click);
            // 
            // Opt_SQL_Delete_No
            // 
            this.Opt_SQL_Delete_No.AutoSize = true;
            this.Opt_SQL_Delete_No.Location = new System.Drawing.Point(268, 172);
            this.Opt_SQL_Delete_No.Name = "Opt_SQL_Delete_No";
            this.Opt_SQL_Delete_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_SQL_Delete_No.TabIndex = 7;
            this.Opt_SQL_Delete_No.TabStop = true;
            this.Opt_SQL_Delete_No.Text = "Nein";
            this.Opt_SQL_Delete_No.UseVisualStyleBackColor = true;
            // 
            // Opt_SQL_Delete_Yes
            // 
            this.Opt_SQL_Delete_Yes.AutoSize = true;
            this.Opt_SQL_Delete_Yes.Location = new System.Drawing.Point(227, 172);
            this.Opt_SQL_Delete_Yes.Name = "Opt_SQL_Delete_Yes";
            this.Opt_SQL_Delete_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_SQL_Delete_Yes.TabIndex = 6;
            this.Opt_SQL_Delete_Yes.TabStop = true;
            this.Opt_SQL_Delete_Yes.Text = "Ja";
            this.Opt_SQL_Delete_Yes.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 174);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(197, 13);
            this.label38.TabIndex = 23;
            this.label38.Text = "SQL Tabellen vor Aktualisierung leeren?";
            // 
            // Txt_Sql_User
            // 
            this.Txt_Sql_User.Location = new System.Drawing.Point(121, 61);
            this.Txt_Sql_User.Name = "Txt_Sql_User";
            this.Txt_Sql_User.Size = new System.Drawing.Size(190, 20);
            this.Txt_Sql_User.TabIndex = 0;
            // 
            // Txt_Sql_Datenbank
            // 
            this.Txt_Sql_Datenbank.Location = new System.Drawing.Point(121, 141);
            this.Txt_Sql_Datenbank.Name = "Txt_Sql_Datenbank";
            this.Txt_Sql_Datenbank.Size = new System.Drawing.Size(190, 20);
            this.Txt_Sql_Datenbank.TabIndex = 3;
            this.Txt_Sql_Datenbank.Leave += new System.EventHandler(this.Txt_Sql_Datenbank_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(16, 117);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 13);
            this.label39.TabIndex = 21;
            this.label39.Text = "Server:";
            // 
            // lblSqlUser
            // 
            this.lblSqlUser.AutoSize = true;
            this.lblSqlUser.Location = new System.Drawing.Point(16, 64);
            this.lblSqlUser.Name = "lblSqlUser";
            this.lblSqlUser.Size = new System.Drawing.Size(32, 13);
            this.lblSqlUser.TabIndex = 9;
            this.lblSqlUser.Text = "User:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(16, 144);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(63, 13);
            this.label40.TabIndex = 22;
            this.label40.Text = "Datenbank:";
            // 
            // Txt_Sql_Server
            // 
            this.Txt_Sql_Server.Location = new System.Drawing.Point(121, 114);
            this.Txt_Sql_Server.Name = "Txt_Sql_Server";
            this.Txt_Sql_Server.Size = new System.Drawing.Size(190, 20);
            this.Txt_Sql_Server.TabIndex = 2;
            this.Txt_Sql_Server.Leave += new System.EventHandler(this.Txt_Sql_Server_Leave);
            // 
            // Txt_Sql_Password
            // 
            this.Txt_Sql_Password.Location = new System.Drawing.Point(121, 88);
            this.Txt_Sql_Password.Name = "Txt_Sql_Password";
            this.Txt_Sql_Password.PasswordChar = '*';
            this.Txt_Sql_Password.Size = new System.Drawing.Size(190, 20);
            this.Txt_Sql_Password.TabIndex = 1;
            // 
            // lblSqlPassword
            // 
            this.lblSqlPassword.AutoSize = true;
            this.lblSqlPassword.Location = new System.Drawing.Point(16, 91);
            this.lblSqlPassword.Name = "lblSqlPassword";
            this.lblSqlPassword.Size = new System.Drawing.Size(53, 13);
            this.lblSqlPassword.TabIndex = 10;
            this.lblSqlPassword.Text = "Passwort:";
            // 
            // Tp_Opt_Allgemein
            // 
            this.Tp_Opt_Allgemein.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Allgemein.Controls.Add(this.groupBox5);
            this.Tp_Opt_Allgemein.Controls.Add(this.groupBox4);
            this.Tp_Opt_Allgemein.Controls.Add(this.grp_Einstellung_Allgemein);
            this.Tp_Opt_Allgemein.Controls.Add(this.grp_Einstellung_Semikolon);
            this.Tp_Opt_Allgemein.Controls.Add(this.grp_Einstellung_KontenauswahlSachkonten);
            this.Tp_Opt_Allgemein.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Allgemein.Name = "Tp_Opt_Allgemein";
            this.Tp_Opt_Allgemein.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_Allgemein.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Allgemein.TabIndex = 0;
            this.Tp_Opt_Allgemein.Text = "Allgemein";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.Txt_AlterWjMax);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.Txt_BuKrSaldenliste);
            this.groupBox5.Location = new System.Drawing.Point(248, 164);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(131, 94);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 31);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(67, 13);
            this.label52.TabIndex = 9;
            this.label52.Text = "Ältestes Jahr";
            // 
            // Txt_AlterWjMax
            // 
            this.Txt_AlterWjMax.Location = new System.Drawing.Point(91, 28);
            this.Txt_AlterWjMax.MaxLength = 4;
            this.Txt_AlterWjMax.Name = "Txt_AlterWjMax";
            this.Txt_AlterWjMax.Size = new System.Drawing.Size(33, 20);
            this.Txt_AlterWjMax.TabIndex = 1;
            this.Txt_AlterWjMax.TextChanged += new System.EventHandler(this.Txt_AlterWjMax_TextChanged);
            this.Txt_AlterWjMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 64);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(82, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "BuKr Salden bis";
            // 
            // Txt_BuKrSaldenliste
            // 
            this.Txt_BuKrSaldenliste.Location = new System.Drawing.Point(103, 61);
            this.Txt_BuKrSaldenliste.MaxLength = 2;
            this.Txt_BuKrSaldenliste.Name = "Txt_BuKrSaldenliste";
            this.Txt_BuKrSaldenliste.Size = new System.Drawing.Size(21, 20);
            this.Txt_BuKrSaldenliste.TabIndex = 2;
            this.Txt_BuKrSaldenliste.TextChanged += new System.EventHandler(this.Txt_BuKrSaldenliste_TextChanged);
            this.Txt_BuKrSaldenliste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            this.Txt_BuKrSaldenliste.Leave += new System.EventHandler(this.Txt_BuKrSaldenliste_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Cbo_Zeichensatz);
            this.groupBox4.Location = new System.Drawing.Point(248, 101);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(132, 57);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Zeichensatz";
            // 
            // Cbo_Zeichensatz
            // 
            this.Cbo_Zeichensatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Zeichensatz.FormattingEnabled = true;
            this.Cbo_Zeichensatz.Location = new System.Drawing.Point(6, 19);
            this.Cbo_Zeichensatz.Name = "Cbo_Zeichensatz";
            this.Cbo_Zeichensatz.Size = new System.Drawing.Size(119, 21);
            this.Cbo_Zeichensatz.TabIndex = 0;
            // 
            // grp_Einstellung_Allgemein
            // 
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel8);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel7);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel5);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel3);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel4);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel2);
            this.grp_Einstellung_Allgemein.Controls.Add(this.panel1);
            this.grp_Einstellung_Allgemein.Location = new System.Drawing.Point(6, 6);
            this.grp_Einstellung_Allgemein.Name = "grp_Einstellung_Allgemein";
            this.grp_Einstellung_Allgemein.Size = new System.Drawing.Size(238, 253);
            this.grp_Einstellung_Allgemein.TabIndex = 1;
            this.grp_Einstellung_Allgemein.TabStop = false;
            this.grp_Einstellung_Allgemein.Text = "Allgemein";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.Opt_BuchId_No);
            this.panel8.Controls.Add(this.label45);
            this.panel8.Controls.Add(this.Opt_BuchId_Yes);
            this.panel8.Location = new System.Drawing.Point(6, 215);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(217, 27);
            this.panel8.TabIndex = 6;
            // 
            // Opt_BuchId_No
            // 
            this.Opt_BuchId_No.AutoSize = true;
            this.Opt_BuchId_No.Location = new System.Drawing.Point(151, 5);
            this.Opt_BuchId_No.Name = "Opt_BuchId_No";
            this.Opt_BuchId_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_BuchId_No.TabIndex = 1;
            this.Opt_BuchId_No.TabStop = true;
            this.Opt_BuchId_No.Text = "Nein";
            this.Opt_BuchId_No.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(3, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(43, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "BuchID";
            // 
            // Opt_BuchId_Yes
            // 
            this.Opt_BuchId_Yes.AutoSize = true;
            this.Opt_BuchId_Yes.Location = new System.Drawing.Point(85, 5);
            this.Opt_BuchId_Yes.Name = "Opt_BuchId_Yes";
            this.Opt_BuchId_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_BuchId_Yes.TabIndex = 0;
            this.Opt_BuchId_Yes.TabStop = true;
            this.Opt_BuchId_Yes.Text = "Ja";
            this.Opt_BuchId_Yes.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Opt_FF_No);
            this.panel7.Controls.Add(this.label44);
            this.panel7.Controls.Add(this.Opt_FF_Yes);
            this.panel7.Location = new System.Drawing.Point(6, 182);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(217, 27);
            this.panel7.TabIndex = 5;
            // 
            // Opt_FF_No
            // 
            this.Opt_FF_No.AutoSize = true;
            this.Opt_FF_No.Location = new System.Drawing.Point(151, 5);
            this.Opt_FF_No.Name = "Opt_FF_No";
            this.Opt_FF_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_FF_No.TabIndex = 1;
            this.Opt_FF_No.TabStop = true;
            this.Opt_FF_No.Text = "Nein";
            this.Opt_FF_No.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(3, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(62, 13);
            this.label44.TabIndex = 8;
            this.label44.Text = "Freie Felder";
            // 
            // Opt_FF_Yes
            // 
            this.Opt_FF_Yes.AutoSize = true;
            this.Opt_FF_Yes.Location = new System.Drawing.Point(85, 5);
            this.Opt_FF_Yes.Name = "Opt_FF_Yes";
            this.Opt_FF_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_FF_Yes.TabIndex = 0;
            this.Opt_FF_Yes.TabStop = true;
            this.Opt_FF_Yes.Text = "Ja";
            this.Opt_FF_Yes.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Chk_Skip_Saldenlisten);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.Chk_Skip_Kontenblatt);
            this.panel5.Location = new System.Drawing.Point(6, 149);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(217, 27);
            this.panel5.TabIndex = 4;
            // 
            // Chk_Skip_Saldenlisten
            // 
            this.Chk_Skip_Saldenlisten.AutoSize = true;
            this.Chk_Skip_Saldenlisten.Location = new System.Drawing.Point(151, 6);
            this.Chk_Skip_Saldenlisten.Name = "Chk_Skip_Saldenlisten";
            this.Chk_Skip_Saldenlisten.Size = new System.Drawing.Size(59, 17);
            this.Chk_Skip_Saldenlisten.TabIndex = 37;
            this.Chk_Skip_Saldenlisten.Text = "Salden";
            this.Chk_Skip_Saldenlisten.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 13);
            this.label32.TabIndex = 8;
            this.label32.Text = "Skipkonten";
            // 
            // Chk_Skip_Kontenblatt
            // 
            this.Chk_Skip_Kontenblatt.AutoSize = true;
            this.Chk_Skip_Kontenblatt.Location = new System.Drawing.Point(85, 6);
            this.Chk_Skip_Kontenblatt.Name = "Chk_Skip_Kontenblatt";
            this.Chk_Skip_Kontenblatt.Size = new System.Drawing.Size(60, 17);
            this.Chk_Skip_Kontenblatt.TabIndex = 36;
            this.Chk_Skip_Kontenblatt.Text = "Konten";
            this.Chk_Skip_Kontenblatt.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Opt_VerdichtungExpandieren_No);
            this.panel3.Controls.Add(this.Opt_VerdichtungExpandieren_Yes);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Location = new System.Drawing.Point(6, 116);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(217, 27);
            this.panel3.TabIndex = 3;
            // 
            // Opt_VerdichtungExpandieren_No
            // 
            this.Opt_VerdichtungExpandieren_No.AutoSize = true;
            this.Opt_VerdichtungExpandieren_No.Location = new System.Drawing.Point(152, 5);
            this.Opt_VerdichtungExpandieren_No.Name = "Opt_VerdichtungExpandieren_No";
            this.Opt_VerdichtungExpandieren_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_VerdichtungExpandieren_No.TabIndex = 7;
            this.Opt_VerdichtungExpandieren_No.TabStop = true;
            this.Opt_VerdichtungExpandieren_No.Text = "Nein";
            this.Opt_VerdichtungExpandieren_No.UseVisualStyleBackColor = true;
            // 
            // Opt_VerdichtungExpandieren_Yes
            // 
            this.Opt_VerdichtungExpandieren_Yes.AutoSize = true;
            this.Opt_VerdichtungExpandieren_Yes.Location = new System.Drawing.Point(85, 5);
            this.Opt_VerdichtungExpandieren_Yes.Name = "Opt_VerdichtungExpandieren_Yes";
            this.Opt_VerdichtungExpandieren_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_VerdichtungExpandieren_Yes.TabIndex = 8;
            this.Opt_VerdichtungExpandieren_Yes.TabStop = true;
            this.Opt_VerdichtungExpandieren_Yes.Text = "Ja";
            this.Opt_VerdichtungExpandieren_Yes.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 8;
            this.label30.Text = "Expandieren";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Opt_KostAuft_Kost2);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.Opt_KostAuft_Kost1);
            this.panel4.Location = new System.Drawing.Point(6, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(217, 27);
            this.panel4.TabIndex = 2;
            // 
            // Opt_KostAuft_Kost2
            // 
            this.Opt_KostAuft_Kost2.AutoSize = true;
            this.Opt_KostAuft_Kost2.Location = new System.Drawing.Point(152, 5);
            this.Opt_KostAuft_Kost2.Name = "Opt_KostAuft_Kost2";
            this.Opt_KostAuft_Kost2.Size = new System.Drawing.Size(52, 17);
            this.Opt_KostAuft_Kost2.TabIndex = 8;
            this.Opt_KostAuft_Kost2.TabStop = true;
            this.Opt_KostAuft_Kost2.Text = "Kost2";
            this.Opt_KostAuft_Kost2.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(74, 13);
            this.label31.TabIndex = 8;
            this.label31.Text = "Kostaufteilung";
            // 
            // Opt_KostAuft_Kost1
            // 
            this.Opt_KostAuft_Kost1.AutoSize = true;
            this.Opt_KostAuft_Kost1.Location = new System.Drawing.Point(85, 5);
            this.Opt_KostAuft_Kost1.Name = "Opt_KostAuft_Kost1";
            this.Opt_KostAuft_Kost1.Size = new System.Drawing.Size(52, 17);
            this.Opt_KostAuft_Kost1.TabIndex = 7;
            this.Opt_KostAuft_Kost1.TabStop = true;
            this.Opt_KostAuft_Kost1.Text = "Kost1";
            this.Opt_KostAuft_Kost1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Opt_TimeStamp_No);
            this.panel2.Controls.Add(this.Opt_TimeStamp_Yes);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Location = new System.Drawing.Point(6, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(217, 27);
            this.panel2.TabIndex = 1;
            // 
            // Opt_TimeStamp_No
            // 
            this.Opt_TimeStamp_No.AutoSize = true;
            this.Opt_TimeStamp_No.Location = new System.Drawing.Point(152, 5);
            this.Opt_TimeStamp_No.Name = "Opt_TimeStamp_No";
            this.Opt_TimeStamp_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_TimeStamp_No.TabIndex = 1;
            this.Opt_TimeStamp_No.TabStop = true;
            this.Opt_TimeStamp_No.Text = "Nein";
            this.Opt_TimeStamp_No.UseVisualStyleBackColor = true;
            // 
            // Opt_TimeStamp_Yes
            // 
            this.Opt_TimeStamp_Yes.AutoSize = true;
            this.Opt_TimeStamp_Yes.Location = new System.Drawing.Point(85, 5);
            this.Opt_TimeStamp_Yes.Name = "Opt_TimeStamp_Yes";
            this.Opt_TimeStamp_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_TimeStamp_Yes.TabIndex = 0;
            this.Opt_TimeStamp_Yes.TabStop = true;
            this.Opt_TimeStamp_Yes.Text = "Ja";
            this.Opt_TimeStamp_Yes.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 7);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 13);
            this.label29.TabIndex = 8;
            this.label29.Text = "Zeitstempel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Opt_DirektAusgabe_No);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.Opt_DirektAusgabe_Yes);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 27);
            this.panel1.TabIndex = 0;
            // 
            // Opt_DirektAusgabe_No
            // 
            this.Opt_DirektAusgabe_No.AutoSize = true;
            this.Opt_DirektAusgabe_No.Location = new System.Drawing.Point(151, 5);
            this.Opt_DirektAusgabe_No.Name = "Opt_DirektAusgabe_No";
            this.Opt_DirektAusgabe_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_DirektAusgabe_No.TabIndex = 1;
            this.Opt_DirektAusgabe_No.TabStop = true;
            this.Opt_DirektAusgabe_No.Text = "Nein";
            this.Opt_DirektAusgabe_No.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 13);
            this.label28.TabIndex = 8;
            this.label28.Text = "Direktausgabe";
            // 
            // Opt_DirektAusgabe_Yes
            // 
            this.Opt_DirektAusgabe_Yes.AutoSize = true;
            this.Opt_DirektAusgabe_Yes.Location = new System.Drawing.Point(85, 5);
            this.Opt_DirektAusgabe_Yes.Name = "Opt_DirektAusgabe_Yes";
            this.Opt_DirektAusgabe_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_DirektAusgabe_Yes.TabIndex = 0;
            this.Opt_DirektAusgabe_Yes.TabStop = true;
            this.Opt_DirektAusgabe_Yes.Text = "Ja";
            this.Opt_DirektAusgabe_Yes.UseVisualStyleBackColor = true;
            // 
            // txtKontenBisDebitoren
            // 
            this.txtKontenBisDebitoren.Location = new System.Drawing.Point(262, 4);
            this.txtKontenBisDebitoren.Name = "txtKontenBisDebitoren";
            this.txtKontenBisDebitoren.Size = new System.Drawing.Size(73, 20);
            this.txtKontenBisDebitoren.TabIndex = 4;
            this.txtKontenBisDebitoren.Enter += new System.EventHandler(this.txtKontenBisDebitoren_Enter);
            this.txtKontenBisDebitoren.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            this.txtKontenBisDebitoren.Leave += new System.EventHandler(this.txtKontenBisDebitoren_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Debitoren";
            // 
            // txtKontenVonDebitoren
            // 
            this.txtKontenVonDebitoren.Location = new System.Drawing.Point(179, 4);
            this.txtKontenVonDebitoren.Name = "txtKontenVonDebitoren";
            this.txtKontenVonDebitoren.Size = new System.Drawing.Size(73, 20);
            this.txtKontenVonDebitoren.TabIndex = 3;
            this.txtKontenVonDebitoren.TextChanged += new System.EventHandler(this.txtKontenVonDebitoren_TextChanged);
            this.txtKontenVonDebitoren.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // optAlleDebitoren
            // 
            this.optAlleDebitoren.AutoSize = true;
            this.optAlleDebitoren.Location = new System.Drawing.Point(72, 5);
            this.optAlleDebitoren.Name = "optAlleDebitoren";
            this.optAlleDebitoren.Size = new System.Drawing.Size(42, 17);
            this.optAlleDebitoren.TabIndex = 1;
            this.optAlleDebitoren.TabStop = true;
            this.optAlleDebitoren.Text = "Alle";
            this.optAlleDebitoren.UseVisualStyleBackColor = true;
            this.optAlleDebitoren.CheckedChanged += new System.EventHandler(this.optAlleDebitoren_CheckedChanged);
            // 
            // optVonBisDebitoren
            // 
            this.optVonBisDebitoren.AutoSize = true;
            this.optVonBisDebitoren.Location = new System.Drawing.Point(115, 5);
            this.optVonBisDebitoren.Name = "optVonBisDebitoren";
            this.optVonBisDebitoren.Size = new System.Drawing.Size(61, 17);
            this.optVonBisDebitoren.TabIndex = 2;
            this.optVonBisDebitoren.TabStop = true;
            this.optVonBisDebitoren.Text = "Von-Bis";
            this.optVonBisDebitoren.UseVisualStyleBackColor = true;
            this.optVonBisDebitoren.CheckedChanged += new System.EventHandler(this.optVonBisDebitoren_CheckedChanged);
            // 
            // grp_Einstellung_Semikolon
            // 
            this.grp_Einstellung_Semikolon.Controls.Add(this.Txt_Replace_Stammdaten);
            this.grp_Einstellung_Semikolon.Controls.Add(this.Txt_Replace_Buchung);
            this.grp_Einstellung_Semikolon.Controls.Add(this.Chk_Replace_Semikolon_Stammdaten);
            this.grp_Einstellung_Semikolon.Controls.Add(this.Chk_Replace_Semikolon_Buchungstext);
            this.grp_Einstellung_Semikolon.Location = new System.Drawing.Point(248, 6);
            this.grp_Einstellung_Semikolon.Name = "grp_Einstellung_Semikolon";
            this.grp_Einstellung_Semikolon.Size = new System.Drawing.Size(132, 89);
            this.grp_Einstellung_Semikolon.TabIndex = 1;
            this.grp_Einstellung_Semikolon.TabStop = false;
            this.grp_Einstellung_Semikolon.Text = "Semikolon entfernen";
            // 
            // Txt_Replace_Stammdaten
            // 
            this.Txt_Replace_Stammdaten.Location = new System.Drawing.Point(103, 55);
            this.Txt_Replace_Stammdaten.Name = "Txt_Replace_Stammdaten";
            this.Txt_Replace_Stammdaten.Size = new System.Drawing.Size(21, 20);
            this.Txt_Replace_Stammdaten.TabIndex = 3;
            // 
            // Txt_Replace_Buchung
            // 
            this.Txt_Replace_Buchung.Location = new System.Drawing.Point(103, 22);
            this.Txt_Replace_Buchung.Name = "Txt_Replace_Buchung";
            this.Txt_Replace_Buchung.Size = new System.Drawing.Size(21, 20);
            this.Txt_Replace_Buchung.TabIndex = 1;
            // 
            // Chk_Replace_Semikolon_Stammdaten
            // 
            this.Chk_Replace_Semikolon_Stammdaten.AutoSize = true;
            this.Chk_Replace_Semikolon_Stammdaten.Location = new System.Drawing.Point(6, 58);
            this.Chk_Replace_Semikolon_Stammdaten.Name = "Chk_Replace_Semikolon_Stammdaten";
            this.Chk_Replace_Semikolon_Stammdaten.Size = new System.Drawing.Size(85, 17);
            this.Chk_Replace_Semikolon_Stammdaten.TabIndex = 2;
            this.Chk_Replace_Semikolon_Stammdaten.Text = "Stammdaten";
            this.Chk_Replace_Semikolon_Stammdaten.UseVisualStyleBackColor = true;
            this.Chk_Replace_Semikolon_Stammdaten.CheckedChanged += new System.EventHandler(this.chkSemikolonStammdaten_CheckedChanged);
            // 
            // Chk_Replace_Semikolon_Buchungstext
            // 
            this.Chk_Replace_Semikolon_Buchungstext.AutoSize = true;
            this.Chk_Replace_Semikolon_Buchungstext.Location = new System.Drawing.Point(6, 25);
            this.Chk_Replace_Semikolon_Buchungstext.Name = "Chk_Replace_Semikolon_Buchungstext";
            this.Chk_Replace_Semikolon_Buchungstext.Size = new System.Drawing.Size(91, 17);
            this.Chk_Replace_Semikolon_Buchungstext.TabIndex = 0;
            this.Chk_Replace_Semikolon_Buchungstext.Text = "Buchungstext";
            this.Chk_Replace_Semikolon_Buchungstext.UseVisualStyleBackColor = true;
            this.Chk_Replace_Semikolon_Buchungstext.CheckedChanged += new System.EventHandler(this.chkSemikolonBuchungstext_CheckedChanged);
            // 
            // txtKontenBisKreditoren
            // 
            this.txtKontenBisKreditoren.Location = new System.Drawing.Point(262, 5);
            this.txtKontenBisKreditoren.Name = "txtKontenBisKreditoren";
            this.txtKontenBisKreditoren.Size = new System.Drawing.Size(73, 20);
            this.txtKontenBisKreditoren.TabIndex = 4;
            this.txtKontenBisKreditoren.Enter += new System.EventHandler(this.txtKontenBisKreditoren_Enter);
            this.txtKontenBisKreditoren.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            this.txtKontenBisKreditoren.Leave += new System.EventHandler(this.txtKontenBisKreditoren_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Kreditoren";
            // 
            // txtKontenVonKreditoren
            // 
            this.txtKontenVonKreditoren.Location = new System.Drawing.Point(179, 5);
            this.txtKontenVonKreditoren.Name = "txtKontenVonKreditoren";
            this.txtKontenVonKreditoren.Size = new System.Drawing.Size(73, 20);
            this.txtKontenVonKreditoren.TabIndex = 3;
            this.txtKontenVonKreditoren.TextChanged += new System.EventHandler(this.txtKontenVonKreditoren_TextChanged);
            this.txtKontenVonKreditoren.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // optAlleKreditoren
            // 
            this.optAlleKreditoren.AutoSize = true;
            this.optAlleKreditoren.Location = new System.Drawing.Point(72, 5);
            this.optAlleKreditoren.Name = "optAlleKreditoren";
            this.optAlleKreditoren.Size = new System.Drawing.Size(42, 17);
            this.optAlleKreditoren.TabIndex = 1;
            this.optAlleKreditoren.TabStop = true;
            this.optAlleKreditoren.Text = "Alle";
            this.optAlleKreditoren.UseVisualStyleBackColor = true;
            this.optAlleKreditoren.CheckedChanged += new System.EventHandler(this.optAlleKreditoren_CheckedChanged);
            // 
            // optVonBisKreditoren
            // 
            this.optVonBisKreditoren.AutoSize = true;
            this.optVonBisKreditoren.Location = new System.Drawing.Point(115, 6);
            this.optVonBisKreditoren.Name = "optVonBisKreditoren";
            this.optVonBisKreditoren.Size = new System.Drawing.Size(61, 17);
            this.optVonBisKreditoren.TabIndex = 2;
            this.optVonBisKreditoren.TabStop = true;
            this.optVonBisKreditoren.Text = "Von-Bis";
            this.optVonBisKreditoren.UseVisualStyleBackColor = true;
            this.optVonBisKreditoren.CheckedChanged += new System.EventHandler(this.optVonBisKreditoren_CheckedChanged);
            // 
            // grp_Einstellung_KontenauswahlSachkonten
            // 
            this.grp_Einstellung_KontenauswahlSachkonten.Controls.Add(this.panel10);
            this.grp_Einstellung_KontenauswahlSachkonten.Controls.Add(this.panel9);
            this.grp_Einstellung_KontenauswahlSachkonten.Controls.Add(this.panel6);
            this.grp_Einstellung_KontenauswahlSachkonten.Location = new System.Drawing.Point(384, 6);
            this.grp_Einstellung_KontenauswahlSachkonten.Name = "grp_Einstellung_KontenauswahlSachkonten";
            this.grp_Einstellung_KontenauswahlSachkonten.Size = new System.Drawing.Size(363, 152);
            this.grp_Einstellung_KontenauswahlSachkonten.TabIndex = 4;
            this.grp_Einstellung_KontenauswahlSachkonten.TabStop = false;
            this.grp_Einstellung_KontenauswahlSachkonten.Text = "Kontenblätter";
            // 
            // txtKontenBisSachkonten
            // 
            this.txtKontenBisSachkonten.Location = new System.Drawing.Point(262, 4);
            this.txtKontenBisSachkonten.Name = "txtKontenBisSachkonten";
            this.txtKontenBisSachkonten.Size = new System.Drawing.Size(73, 20);
            this.txtKontenBisSachkonten.TabIndex = 4;
            this.txtKontenBisSachkonten.Enter += new System.EventHandler(this.txtKontenBisSachkonten_Enter);
            this.txtKontenBisSachkonten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            this.txtKontenBisSachkonten.Leave += new System.EventHandler(this.txtKontenBisSachkonten_Leave);
            // 
            // txtKontenVonSachkonten
            // 
            this.txtKontenVonSachkonten.Location = new System.Drawing.Point(179, 4);
            this.txtKontenVonSachkonten.Name = "txtKontenVonSachkonten";
            this.txtKontenVonSachkonten.Size = new System.Drawing.Size(73, 20);
            this.txtKontenVonSachkonten.TabIndex = 3;
            this.txtKontenVonSachkonten.TextChanged += new System.EventHandler(this.txtKontenVonSachkonten_TextChanged);
            this.txtKontenVonSachkonten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // optVonBisSachkonten
            // 
            this.optVonBisSachkonten.AutoSize = true;
            this.optVonBisSachkonten.Location = new System.Drawing.Point(115, 5);
            this.optVonBisSachkonten.Name = "optVonBisSachkonten";
            this.optVonBisSachkonten.Size = new System.Drawing.Size(61, 17);
            this.optVonBisSachkonten.TabIndex = 2;
            this.optVonBisSachkonten.TabStop = true;
            this.optVonBisSachkonten.Text = "Von-Bis";
            this.optVonBisSachkonten.UseVisualStyleBackColor = true;
            this.optVonBisSachkonten.CheckedChanged += new System.EventHandler(this.optVonBisSachkonten_CheckedChanged);
            // 
            // optAlleSachkonten
            // 
            this.optAlleSachkonten.AutoSize = true;
            this.optAlleSachkonten.Location = new System.Drawing.Point(72, 5);
            this.optAlleSachkonten.Name = "optAlleSachkonten";
            this.optAlleSachkonten.Size = new System.Drawing.Size(42, 17);
            this.optAlleSachkonten.TabIndex = 1;
            this.optAlleSachkonten.TabStop = true;
            this.optAlleSachkonten.Text = "Alle";
            this.optAlleSachkonten.UseVisualStyleBackColor = true;
            this.optAlleSachkonten.CheckedChanged += new System.EventHandler(this.optAlleSachkonten_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Sachkonten";
            // 
            // Tp_Opt_Ausgezifferte
            // 
            this.Tp_Opt_Ausgezifferte.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Ausgezifferte.Controls.Add(this.groupBox1);
            this.Tp_Opt_Ausgezifferte.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Ausgezifferte.Name = "Tp_Opt_Ausgezifferte";
            this.Tp_Opt_Ausgezifferte.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_Ausgezifferte.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Ausgezifferte.TabIndex = 2;
            this.Tp_Opt_Ausgezifferte.Text = "Ausgezifferte OP";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblAusgezifferKreditorentStrich);
            this.groupBox1.Controls.Add(this.opt_Ausgeziffert_Auswahl);
            this.groupBox1.Controls.Add(this.opt_Ausgeziffert_Alle);
            this.groupBox1.Controls.Add(this.Txt_Opt_AusgeziffertKreditorenBis);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.Txt_Opt_AusgeziffertKreditorenVon);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.Txt_Opt_AusgeziffertDebitorenVon);
            this.groupBox1.Controls.Add(this.Txt_Opt_AusgeziffertDebitorenBis);
            this.groupBox1.Controls.Add(this.lblAusgezifferDebitorentStrich);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 75);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Starteinstellungen";
            // 
            // lblAusgezifferKreditorentStrich
            // 
            this.lblAusgezifferKreditorentStrich.AutoSize = true;
            this.lblAusgezifferKreditorentStrich.Location = new System.Drawing.Point(244, 47);
            this.lblAusgezifferKreditorentStrich.Name = "lblAusgezifferKreditorentStrich";
            this.lblAusgezifferKreditorentStrich.Size = new System.Drawing.Size(10, 13);
            this.lblAusgezifferKreditorentStrich.TabIndex = 19;
            this.lblAusgezifferKreditorentStrich.Text = "-";
            // 
            // opt_Ausgeziffert_Auswahl
            // 
            this.opt_Ausgeziffert_Auswahl.AutoSize = true;
            this.opt_Ausgeziffert_Auswahl.Location = new System.Drawing.Point(6, 45);
            this.opt_Ausgeziffert_Auswahl.Name = "opt_Ausgeziffert_Auswahl";
            this.opt_Ausgeziffert_Auswahl.Size = new System.Drawing.Size(65, 17);
            this.opt_Ausgeziffert_Auswahl.TabIndex = 1;
            this.opt_Ausgeziffert_Auswahl.TabStop = true;
            this.opt_Ausgeziffert_Auswahl.Text = "Auswahl";
            this.opt_Ausgeziffert_Auswahl.UseVisualStyleBackColor = true;
            // 
            // opt_Ausgeziffert_Alle
            // 
            this.opt_Ausgeziffert_Alle.AutoSize = true;
            this.opt_Ausgeziffert_Alle.Location = new System.Drawing.Point(6, 22);
            this.opt_Ausgeziffert_Alle.Name = "opt_Ausgeziffert_Alle";
            this.opt_Ausgeziffert_Alle.Size = new System.Drawing.Size(42, 17);
            this.opt_Ausgeziffert_Alle.TabIndex = 1;
            this.opt_Ausgeziffert_Alle.TabStop = true;
            this.opt_Ausgeziffert_Alle.Text = "Alle";
            this.opt_Ausgeziffert_Alle.UseVisualStyleBackColor = true;
            // 
            // Txt_Opt_AusgeziffertKreditorenBis
            // 
            this.Txt_Opt_AusgeziffertKreditorenBis.Location = new System.Drawing.Point(258, 44);
            this.Txt_Opt_AusgeziffertKreditorenBis.Name = "Txt_Opt_AusgeziffertKreditorenBis";
            this.Txt_Opt_AusgeziffertKreditorenBis.Size = new System.Drawing.Size(85, 20);
            this.Txt_Opt_AusgeziffertKreditorenBis.TabIndex = 18;
            this.Txt_Opt_AusgeziffertKreditorenBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(77, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "Kreditoren";
            // 
            // Txt_Opt_AusgeziffertKreditorenVon
            // 
            this.Txt_Opt_AusgeziffertKreditorenVon.Location = new System.Drawing.Point(155, 44);
            this.Txt_Opt_AusgeziffertKreditorenVon.Name = "Txt_Opt_AusgeziffertKreditorenVon";
            this.Txt_Opt_AusgeziffertKreditorenVon.Size = new System.Drawing.Size(85, 20);
            this.Txt_Opt_AusgeziffertKreditorenVon.TabIndex = 17;
            this.Txt_Opt_AusgeziffertKreditorenVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(77, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "Debitoren";
            // 
            // Txt_Opt_AusgeziffertDebitorenVon
            // 
            this.Txt_Opt_AusgeziffertDebitorenVon.Location = new System.Drawing.Point(155, 21);
            this.Txt_Opt_AusgeziffertDebitorenVon.Name = "Txt_Opt_AusgeziffertDebitorenVon";
            this.Txt_Opt_AusgeziffertDebitorenVon.Size = new System.Drawing.Size(85, 20);
            this.Txt_Opt_AusgeziffertDebitorenVon.TabIndex = 14;
            this.Txt_Opt_AusgeziffertDebitorenVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // Txt_Opt_AusgeziffertDebitorenBis
            // 
            this.Txt_Opt_AusgeziffertDebitorenBis.Location = new System.Drawing.Point(258, 21);
            this.Txt_Opt_AusgeziffertDebitorenBis.Name = "Txt_Opt_AusgeziffertDebitorenBis";
            this.Txt_Opt_AusgeziffertDebitorenBis.Size = new System.Drawing.Size(85, 20);
            this.Txt_Opt_AusgeziffertDebitorenBis.TabIndex = 15;
            this.Txt_Opt_AusgeziffertDebitorenBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // lblAusgezifferDebitorentStrich
            // 
            this.lblAusgezifferDebitorentStrich.AutoSize = true;
            this.lblAusgezifferDebitorentStrich.Location = new System.Drawing.Point(244, 24);
            this.lblAusgezifferDebitorentStrich.Name = "lblAusgezifferDebitorentStrich";
            this.lblAusgezifferDebitorentStrich.Size = new System.Drawing.Size(10, 13);
            this.lblAusgezifferDebitorentStrich.TabIndex = 16;
            this.lblAusgezifferDebitorentStrich.Text = "-";
            // 
            // Tp_Opt_Automatik_Select
            // 
            this.Tp_Opt_Automatik_Select.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Automatik_Select.Controls.Add(this.GroupBoxAutoJahre);
            this.Tp_Opt_Automatik_Select.Controls.Add(this.grpIndivAutomatik);
            this.Tp_Opt_Automatik_Select.Controls.Add(this.GroupBoxAutoMandant);
            this.Tp_Opt_Automatik_Select.Controls.Add(this.GroupBoxAutoLohn);
            this.Tp_Opt_Automatik_Select.Controls.Add(this.GroupBoxAutoKost);
            this.Tp_Opt_Automatik_Select.Controls.Add(this.GroupBoxAutoFibu);
            this.Tp_Opt_Automatik_Select.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Automatik_Select.Name = "Tp_Opt_Automatik_Select";
            this.Tp_Opt_Automatik_Select.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_Automatik_Select.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Automatik_Select.TabIndex = 3;
            this.Tp_Opt_Automatik_Select.Text = "Automatik Auswahl";
            // 
            // GroupBoxAutoJahre
            // 
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj9);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj0);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj3);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj8);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj2);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj4);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj7);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj1);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj5);
            this.GroupBoxAutoJahre.Controls.Add(this.Opt_Auto_Wj6);
            this.GroupBoxAutoJahre.Location = new System.Drawing.Point(348, 160);
            this.GroupBoxAutoJahre.Name = "GroupBoxAutoJahre";
            this.GroupBoxAutoJahre.Size = new System.Drawing.Size(299, 158);
            this.GroupBoxAutoJahre.TabIndex = 11;
            this.GroupBoxAutoJahre.TabStop = false;
            this.GroupBoxAutoJahre.Text = "Wirtschaftsjahre";
            // 
            // Opt_Auto_Wj9
            // 
            this.Opt_Auto_Wj9.AutoSize = true;
            this.Opt_Auto_Wj9.Location = new System.Drawing.Point(161, 110);
            this.Opt_Auto_Wj9.Name = "Opt_Auto_Wj9";
            this.Opt_Auto_Wj9.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj9.TabIndex = 24;
            this.Opt_Auto_Wj9.TabStop = true;
            this.Opt_Auto_Wj9.Text = "Aktuell +9 VJ";
            this.Opt_Auto_Wj9.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj0
            // 
            this.Opt_Auto_Wj0.AutoSize = true;
            this.Opt_Auto_Wj0.Location = new System.Drawing.Point(6, 22);
            this.Opt_Auto_Wj0.Name = "Opt_Auto_Wj0";
            this.Opt_Auto_Wj0.Size = new System.Drawing.Size(72, 17);
            this.Opt_Auto_Wj0.TabIndex = 15;
            this.Opt_Auto_Wj0.TabStop = true;
            this.Opt_Auto_Wj0.Text = "Wj aktuell";
            this.Opt_Auto_Wj0.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj3
            // 
            this.Opt_Auto_Wj3.AutoSize = true;
            this.Opt_Auto_Wj3.Location = new System.Drawing.Point(6, 87);
            this.Opt_Auto_Wj3.Name = "Opt_Auto_Wj3";
            this.Opt_Auto_Wj3.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj3.TabIndex = 18;
            this.Opt_Auto_Wj3.TabStop = true;
            this.Opt_Auto_Wj3.Text = "Aktuell +3 VJ";
            this.Opt_Auto_Wj3.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj8
            // 
            this.Opt_Auto_Wj8.AutoSize = true;
            this.Opt_Auto_Wj8.Location = new System.Drawing.Point(161, 87);
            this.Opt_Auto_Wj8.Name = "Opt_Auto_Wj8";
            this.Opt_Auto_Wj8.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj8.TabIndex = 23;
            this.Opt_Auto_Wj8.TabStop = true;
            this.Opt_Auto_Wj8.Text = "Aktuell +8 VJ";
            this.Opt_Auto_Wj8.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj2
            // 
            this.Opt_Auto_Wj2.AutoSize = true;
            this.Opt_Auto_Wj2.Location = new System.Drawing.Point(6, 66);
            this.Opt_Auto_Wj2.Name = "Opt_Auto_Wj2";
            this.Opt_Auto_Wj2.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj2.TabIndex = 17;
            this.Opt_Auto_Wj2.TabStop = true;
            this.Opt_Auto_Wj2.Text = "Aktuell +2 VJ";
            this.Opt_Auto_Wj2.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj4
            // 
            this.Opt_Auto_Wj4.AutoSize = true;
            this.Opt_Auto_Wj4.Location = new System.Drawing.Point(6, 110);
            this.Opt_Auto_Wj4.Name = "Opt_Auto_Wj4";
            this.Opt_Auto_Wj4.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj4.TabIndex = 19;
            this.Opt_Auto_Wj4.TabStop = true;
            this.Opt_Auto_Wj4.Text = "Aktuell +4 VJ";
            this.Opt_Auto_Wj4.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj7
            // 
            this.Opt_Auto_Wj7.AutoSize = true;
            this.Opt_Auto_Wj7.Location = new System.Drawing.Point(161, 66);
            this.Opt_Auto_Wj7.Name = "Opt_Auto_Wj7";
            this.Opt_Auto_Wj7.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj7.TabIndex = 22;
            this.Opt_Auto_Wj7.TabStop = true;
            this.Opt_Auto_Wj7.Text = "Aktuell +7 VJ";
            this.Opt_Auto_Wj7.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj1
            // 
            this.Opt_Auto_Wj1.AutoSize = true;
            this.Opt_Auto_Wj1.Location = new System.Drawing.Point(6, 43);
            this.Opt_Auto_Wj1.Name = "Opt_Auto_Wj1";
            this.Opt_Auto_Wj1.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj1.TabIndex = 16;
            this.Opt_Auto_Wj1.TabStop = true;
            this.Opt_Auto_Wj1.Text = "Aktuell +1 VJ";
            this.Opt_Auto_Wj1.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj5
            // 
            this.Opt_Auto_Wj5.AutoSize = true;
            this.Opt_Auto_Wj5.Location = new System.Drawing.Point(161, 22);
            this.Opt_Auto_Wj5.Name = "Opt_Auto_Wj5";
            this.Opt_Auto_Wj5.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj5.TabIndex = 20;
            this.Opt_Auto_Wj5.TabStop = true;
            this.Opt_Auto_Wj5.Text = "Aktuell +5 VJ";
            this.Opt_Auto_Wj5.UseVisualStyleBackColor = true;
            // 
            // Opt_Auto_Wj6
            // 
            this.Opt_Auto_Wj6.AutoSize = true;
            this.Opt_Auto_Wj6.Location = new System.Drawing.Point(161, 43);
            this.Opt_Auto_Wj6.Name = "Opt_Auto_Wj6";
            this.Opt_Auto_Wj6.Size = new System.Drawing.Size(87, 17);
            this.Opt_Auto_Wj6.TabIndex = 21;
            this.Opt_Auto_Wj6.TabStop = true;
            this.Opt_Auto_Wj6.Text = "Aktuell +6 VJ";
            this.Opt_Auto_Wj6.UseVisualStyleBackColor = true;
            // 
            // grpIndivAutomatik
            // 
            this.grpIndivAutomatik.Controls.Add(this.Chk_Auto_Individual);
            this.grpIndivAutomatik.Location = new System.Drawing.Point(496, 64);
            this.grpIndivAutomatik.Name = "grpIndivAutomatik";
            this.grpIndivAutomatik.Size = new System.Drawing.Size(151, 82);
            this.grpIndivAutomatik.TabIndex = 10;
            this.grpIndivAutomatik.TabStop = false;
            this.grpIndivAutomatik.Text = "Individuelle Auswertungen";
            // 
            // Chk_Auto_Individual
            // 
            this.Chk_Auto_Individual.AutoSize = true;
            this.Chk_Auto_Individual.Location = new System.Drawing.Point(6, 30);
            this.Chk_Auto_Individual.Name = "Chk_Auto_Individual";
            this.Chk_Auto_Individual.Size = new System.Drawing.Size(137, 17);
            this.Chk_Auto_Individual.TabIndex = 0;
            this.Chk_Auto_Individual.Text = "individuelle Auswertung";
            this.Chk_Auto_Individual.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoMandant
            // 
            this.GroupBoxAutoMandant.Controls.Add(this.Chk_Auto_Mandant);
            this.GroupBoxAutoMandant.Location = new System.Drawing.Point(348, 9);
            this.GroupBoxAutoMandant.Name = "GroupBoxAutoMandant";
            this.GroupBoxAutoMandant.Size = new System.Drawing.Size(131, 54);
            this.GroupBoxAutoMandant.TabIndex = 7;
            this.GroupBoxAutoMandant.TabStop = false;
            this.GroupBoxAutoMandant.Text = "Mandantenstamm";
            // 
            // Chk_Auto_Mandant
            // 
            this.Chk_Auto_Mandant.AutoSize = true;
            this.Chk_Auto_Mandant.Location = new System.Drawing.Point(6, 23);
            this.Chk_Auto_Mandant.Name = "Chk_Auto_Mandant";
            this.Chk_Auto_Mandant.Size = new System.Drawing.Size(85, 17);
            this.Chk_Auto_Mandant.TabIndex = 2;
            this.Chk_Auto_Mandant.Text = "Adressdaten";
            this.Chk_Auto_Mandant.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoLohn
            // 
            this.GroupBoxAutoLohn.Controls.Add(this.Chk_Auto_Personal);
            this.GroupBoxAutoLohn.Location = new System.Drawing.Point(496, 9);
            this.GroupBoxAutoLohn.Name = "GroupBoxAutoLohn";
            this.GroupBoxAutoLohn.Size = new System.Drawing.Size(151, 54);
            this.GroupBoxAutoLohn.TabIndex = 9;
            this.GroupBoxAutoLohn.TabStop = false;
            this.GroupBoxAutoLohn.Text = "Lohn und Gehalt";
            // 
            // Chk_Auto_Personal
            // 
            this.Chk_Auto_Personal.AutoSize = true;
            this.Chk_Auto_Personal.Location = new System.Drawing.Point(6, 23);
            this.Chk_Auto_Personal.Name = "Chk_Auto_Personal";
            this.Chk_Auto_Personal.Size = new System.Drawing.Size(97, 17);
            this.Chk_Auto_Personal.TabIndex = 4;
            this.Chk_Auto_Personal.Text = "Personalstamm";
            this.Chk_Auto_Personal.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoKost
            // 
            this.GroupBoxAutoKost.Controls.Add(this.Chk_Auto_Kost2);
            this.GroupBoxAutoKost.Controls.Add(this.Chk_Auto_Kost1);
            this.GroupBoxAutoKost.Location = new System.Drawing.Point(348, 64);
            this.GroupBoxAutoKost.Name = "GroupBoxAutoKost";
            this.GroupBoxAutoKost.Size = new System.Drawing.Size(131, 82);
            this.GroupBoxAutoKost.TabIndex = 8;
            this.GroupBoxAutoKost.TabStop = false;
            this.GroupBoxAutoKost.Text = "Kostenrechnung";
            // 
            // Chk_Auto_Kost2
            // 
            this.Chk_Auto_Kost2.AutoSize = true;
            this.Chk_Auto_Kost2.Location = new System.Drawing.Point(6, 51);
            this.Chk_Auto_Kost2.Name = "Chk_Auto_Kost2";
            this.Chk_Auto_Kost2.Size = new System.Drawing.Size(116, 17);
            this.Chk_Auto_Kost2.TabIndex = 3;
            this.Chk_Auto_Kost2.Text = "Kostenträgerstamm";
            this.Chk_Auto_Kost2.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Kost1
            // 
            this.Chk_Auto_Kost1.AutoSize = true;
            this.Chk_Auto_Kost1.Location = new System.Drawing.Point(6, 28);
            this.Chk_Auto_Kost1.Name = "Chk_Auto_Kost1";
            this.Chk_Auto_Kost1.Size = new System.Drawing.Size(119, 17);
            this.Chk_Auto_Kost1.TabIndex = 2;
            this.Chk_Auto_Kost1.Text = "Kostenstellenstamm";
            this.Chk_Auto_Kost1.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoFibu
            // 
            this.GroupBoxAutoFibu.Controls.Add(this.Btn_Auto_Fibu_Keine);
            this.GroupBoxAutoFibu.Controls.Add(this.Btn_Auto_Fibu_Alle);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_SslZkd);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_AusgezifferteKreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_OpListe_Kreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_AusgezifferteDebitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_OpListe_Debitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Susa_Kreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Susa_Debitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Susa_Sachkonten);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Kblatt_Kreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Kblatt_Debitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Kblatt_Sachkonten);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Kreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Debitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Unterkonten);
            this.GroupBoxAutoFibu.Controls.Add(this.Chk_Auto_Sachkonten);
            this.GroupBoxAutoFibu.Location = new System.Drawing.Point(6, 9);
            this.GroupBoxAutoFibu.Name = "GroupBoxAutoFibu";
            this.GroupBoxAutoFibu.Size = new System.Drawing.Size(336, 309);
            this.GroupBoxAutoFibu.TabIndex = 6;
            this.GroupBoxAutoFibu.TabStop = false;
            this.GroupBoxAutoFibu.Text = "Finanzbuchhaltung";
            // 
            // Btn_Auto_Fibu_Keine
            // 
            this.Btn_Auto_Fibu_Keine.Location = new System.Drawing.Point(152, 19);
            this.Btn_Auto_Fibu_Keine.Name = "Btn_Auto_Fibu_Keine";
            this.Btn_Auto_Fibu_Keine.Size = new System.Drawing.Size(72, 27);
            this.Btn_Auto_Fibu_Keine.TabIndex = 16;
            this.Btn_Auto_Fibu_Keine.Text = "Keine";
            this.Btn_Auto_Fibu_Keine.UseVisualStyleBackColor = true;
            this.Btn_Auto_Fibu_Keine.Click += new System.EventHandler(this.Btn_Auto_Fibu_Keine_Click);
            // 
            // Btn_Auto_Fibu_Alle
            // 
            this.Btn_Auto_Fibu_Alle.Location = new System.Drawing.Point(6, 19);
            this.Btn_Auto_Fibu_Alle.Name = "Btn_Auto_Fibu_Alle";
            this.Btn_Auto_Fibu_Alle.Size = new System.Drawing.Size(72, 27);
            this.Btn_Auto_Fibu_Alle.TabIndex = 15;
            this.Btn_Auto_Fibu_Alle.Text = "Alle";
            this.Btn_Auto_Fibu_Alle.UseVisualStyleBackColor = true;
            this.Btn_Auto_Fibu_Alle.Click += new System.EventHandler(this.Btn_Auto_Fibu_Alle_Click);
            // 
            // Chk_Auto_SslZkd
            // 
            this.Chk_Auto_SslZkd.AutoSize = true;
            this.Chk_Auto_SslZkd.Location = new System.Drawing.Point(6, 107);
            this.Chk_Auto_SslZkd.Name = "Chk_Auto_SslZkd";
            this.Chk_Auto_SslZkd.Size = new System.Drawing.Size(79, 17);
            this.Chk_Auto_SslZkd.TabIndex = 4;
            this.Chk_Auto_SslZkd.Text = "SSL / ZKD";
            this.Chk_Auto_SslZkd.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_AusgezifferteKreditoren
            // 
            this.Chk_Auto_AusgezifferteKreditoren.AutoSize = true;
            this.Chk_Auto_AusgezifferteKreditoren.Location = new System.Drawing.Point(152, 283);
            this.Chk_Auto_AusgezifferteKreditoren.Name = "Chk_Auto_AusgezifferteKreditoren";
            this.Chk_Auto_AusgezifferteKreditoren.Size = new System.Drawing.Size(138, 17);
            this.Chk_Auto_AusgezifferteKreditoren.TabIndex = 14;
            this.Chk_Auto_AusgezifferteKreditoren.Text = "Ausgezifferte Kreditoren";
            this.Chk_Auto_AusgezifferteKreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_OpListe_Kreditoren
            // 
            this.Chk_Auto_OpListe_Kreditoren.AutoSize = true;
            this.Chk_Auto_OpListe_Kreditoren.Location = new System.Drawing.Point(6, 283);
            this.Chk_Auto_OpListe_Kreditoren.Name = "Chk_Auto_OpListe_Kreditoren";
            this.Chk_Auto_OpListe_Kreditoren.Size = new System.Drawing.Size(123, 17);
            this.Chk_Auto_OpListe_Kreditoren.TabIndex = 12;
            this.Chk_Auto_OpListe_Kreditoren.Text = "OP-Listen Kreditoren";
            this.Chk_Auto_OpListe_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_AusgezifferteDebitoren
            // 
            this.Chk_Auto_AusgezifferteDebitoren.AutoSize = true;
            this.Chk_Auto_AusgezifferteDebitoren.Location = new System.Drawing.Point(152, 261);
            this.Chk_Auto_AusgezifferteDebitoren.Name = "Chk_Auto_AusgezifferteDebitoren";
            this.Chk_Auto_AusgezifferteDebitoren.Size = new System.Drawing.Size(136, 17);
            this.Chk_Auto_AusgezifferteDebitoren.TabIndex = 13;
            this.Chk_Auto_AusgezifferteDebitoren.Text = "Ausgezifferte Debitoren";
            this.Chk_Auto_AusgezifferteDebitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_OpListe_Debitoren
            // 
            this.Chk_Auto_OpListe_Debitoren.AutoSize = true;
            this.Chk_Auto_OpListe_Debitoren.Location = new System.Drawing.Point(6, 261);
            this.Chk_Auto_OpListe_Debitoren.Name = "Chk_Auto_OpListe_Debitoren";
            this.Chk_Auto_OpListe_Debitoren.Size = new System.Drawing.Size(121, 17);
            this.Chk_Auto_OpListe_Debitoren.TabIndex = 11;
            this.Chk_Auto_OpListe_Debitoren.Text = "OP-Listen Debitoren";
            this.Chk_Auto_OpListe_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Susa_Kreditoren
            // 
            this.Chk_Auto_Susa_Kreditoren.AutoSize = true;
            this.Chk_Auto_Susa_Kreditoren.Location = new System.Drawing.Point(6, 239);
            this.Chk_Auto_Susa_Kreditoren.Name = "Chk_Auto_Susa_Kreditoren";
            this.Chk_Auto_Susa_Kreditoren.Size = new System.Drawing.Size(128, 17);
            this.Chk_Auto_Susa_Kreditoren.TabIndex = 10;
            this.Chk_Auto_Susa_Kreditoren.Text = "Saldenliste Kreditoren";
            this.Chk_Auto_Susa_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Susa_Debitoren
            // 
            this.Chk_Auto_Susa_Debitoren.AutoSize = true;
            this.Chk_Auto_Susa_Debitoren.Location = new System.Drawing.Point(6, 217);
            this.Chk_Auto_Susa_Debitoren.Name = "Chk_Auto_Susa_Debitoren";
            this.Chk_Auto_Susa_Debitoren.Size = new System.Drawing.Size(126, 17);
            this.Chk_Auto_Susa_Debitoren.TabIndex = 9;
            this.Chk_Auto_Susa_Debitoren.Text = "Saldenliste Debitoren";
            this.Chk_Auto_Susa_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Susa_Sachkonten
            // 
            this.Chk_Auto_Susa_Sachkonten.AutoSize = true;
            this.Chk_Auto_Susa_Sachkonten.Location = new System.Drawing.Point(6, 195);
            this.Chk_Auto_Susa_Sachkonten.Name = "Chk_Auto_Susa_Sachkonten";
            this.Chk_Auto_Susa_Sachkonten.Size = new System.Drawing.Size(138, 17);
            this.Chk_Auto_Susa_Sachkonten.TabIndex = 8;
            this.Chk_Auto_Susa_Sachkonten.Text = "Saldenliste Sachkonten";
            this.Chk_Auto_Susa_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Kblatt_Kreditoren
            // 
            this.Chk_Auto_Kblatt_Kreditoren.AutoSize = true;
            this.Chk_Auto_Kblatt_Kreditoren.Location = new System.Drawing.Point(6, 173);
            this.Chk_Auto_Kblatt_Kreditoren.Name = "Chk_Auto_Kblatt_Kreditoren";
            this.Chk_Auto_Kblatt_Kreditoren.Size = new System.Drawing.Size(140, 17);
            this.Chk_Auto_Kblatt_Kreditoren.TabIndex = 7;
            this.Chk_Auto_Kblatt_Kreditoren.Text = "Kontenblätter Kreditoren";
            this.Chk_Auto_Kblatt_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Kblatt_Debitoren
            // 
            this.Chk_Auto_Kblatt_Debitoren.AutoSize = true;
            this.Chk_Auto_Kblatt_Debitoren.Location = new System.Drawing.Point(6, 151);
            this.Chk_Auto_Kblatt_Debitoren.Name = "Chk_Auto_Kblatt_Debitoren";
            this.Chk_Auto_Kblatt_Debitoren.Size = new System.Drawing.Size(138, 17);
            this.Chk_Auto_Kblatt_Debitoren.TabIndex = 6;
            this.Chk_Auto_Kblatt_Debitoren.Text = "Kontenblätter Debitoren";
            this.Chk_Auto_Kblatt_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Kblatt_Sachkonten
            // 
            this.Chk_Auto_Kblatt_Sachkonten.AutoSize = true;
            this.Chk_Auto_Kblatt_Sachkonten.Location = new System.Drawing.Point(6, 129);
            this.Chk_Auto_Kblatt_Sachkonten.Name = "Chk_Auto_Kblatt_Sachkonten";
            this.Chk_Auto_Kblatt_Sachkonten.Size = new System.Drawing.Size(150, 17);
            this.Chk_Auto_Kblatt_Sachkonten.TabIndex = 5;
            this.Chk_Auto_Kblatt_Sachkonten.Text = "Kontenblätter Sachkonten";
            this.Chk_Auto_Kblatt_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Kreditoren
            // 
            this.Chk_Auto_Kreditoren.AutoSize = true;
            this.Chk_Auto_Kreditoren.Location = new System.Drawing.Point(152, 83);
            this.Chk_Auto_Kreditoren.Name = "Chk_Auto_Kreditoren";
            this.Chk_Auto_Kreditoren.Size = new System.Drawing.Size(74, 17);
            this.Chk_Auto_Kreditoren.TabIndex = 3;
            this.Chk_Auto_Kreditoren.Text = "Kreditoren";
            this.Chk_Auto_Kreditoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Debitoren
            // 
            this.Chk_Auto_Debitoren.AutoSize = true;
            this.Chk_Auto_Debitoren.Location = new System.Drawing.Point(6, 83);
            this.Chk_Auto_Debitoren.Name = "Chk_Auto_Debitoren";
            this.Chk_Auto_Debitoren.Size = new System.Drawing.Size(72, 17);
            this.Chk_Auto_Debitoren.TabIndex = 2;
            this.Chk_Auto_Debitoren.Text = "Debitoren";
            this.Chk_Auto_Debitoren.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Unterkonten
            // 
            this.Chk_Auto_Unterkonten.AutoSize = true;
            this.Chk_Auto_Unterkonten.Location = new System.Drawing.Point(152, 60);
            this.Chk_Auto_Unterkonten.Name = "Chk_Auto_Unterkonten";
            this.Chk_Auto_Unterkonten.Size = new System.Drawing.Size(85, 17);
            this.Chk_Auto_Unterkonten.TabIndex = 1;
            this.Chk_Auto_Unterkonten.Text = "Unterkonten";
            this.Chk_Auto_Unterkonten.UseVisualStyleBackColor = true;
            // 
            // Chk_Auto_Sachkonten
            // 
            this.Chk_Auto_Sachkonten.AutoSize = true;
            this.Chk_Auto_Sachkonten.Location = new System.Drawing.Point(6, 60);
            this.Chk_Auto_Sachkonten.Name = "Chk_Auto_Sachkonten";
            this.Chk_Auto_Sachkonten.Size = new System.Drawing.Size(114, 17);
            this.Chk_Auto_Sachkonten.TabIndex = 0;
            this.Chk_Auto_Sachkonten.Text = "Sachkontenstamm";
            this.Chk_Auto_Sachkonten.UseVisualStyleBackColor = true;
            // 
            // Tp_Opt_Automatik_Mandanten
            // 
            this.Tp_Opt_Automatik_Mandanten.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Automatik_Mandanten.Controls.Add(this.groupBox2);
            this.Tp_Opt_Automatik_Mandanten.Controls.Add(this.GroupBoxMandantenAutomatik);
            this.Tp_Opt_Automatik_Mandanten.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Automatik_Mandanten.Name = "Tp_Opt_Automatik_Mandanten";
            this.Tp_Opt_Automatik_Mandanten.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_Automatik_Mandanten.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Automatik_Mandanten.TabIndex = 4;
            this.Tp_Opt_Automatik_Mandanten.Text = "Automatik Mandanten";
            this.Tp_Opt_Automatik_Mandanten.Leave += new System.EventHandler(this.Tp_Opt_Automatik_Mandanten_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Opt_Automatik_Mandanten_Alle);
            this.groupBox2.Controls.Add(this.Opt_Automatik_Mandanten_Auswahl);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.LblUebMandantLoadFile);
            this.groupBox2.Controls.Add(this.Btn_Opt_MandantSaveFile);
            this.groupBox2.Controls.Add(this.Txt_Opt_MandantLoadFile);
            this.groupBox2.Controls.Add(this.Btn_Opt_MandantLoadFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(419, 80);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // Opt_Automatik_Mandanten_Alle
            // 
            this.Opt_Automatik_Mandanten_Alle.AutoSize = true;
            this.Opt_Automatik_Mandanten_Alle.Location = new System.Drawing.Point(208, 15);
            this.Opt_Automatik_Mandanten_Alle.Name = "Opt_Automatik_Mandanten_Alle";
            this.Opt_Automatik_Mandanten_Alle.Size = new System.Drawing.Size(99, 17);
            this.Opt_Automatik_Mandanten_Alle.TabIndex = 14;
            this.Opt_Automatik_Mandanten_Alle.TabStop = true;
            this.Opt_Automatik_Mandanten_Alle.Text = "Alle Mandanten";
            this.Opt_Automatik_Mandanten_Alle.UseVisualStyleBackColor = true;
            // 
            // Opt_Automatik_Mandanten_Auswahl
            // 
            this.Opt_Automatik_Mandanten_Auswahl.AutoSize = true;
            this.Opt_Automatik_Mandanten_Auswahl.Location = new System.Drawing.Point(105, 15);
            this.Opt_Automatik_Mandanten_Auswahl.Name = "Opt_Automatik_Mandanten_Auswahl";
            this.Opt_Automatik_Mandanten_Auswahl.Size = new System.Drawing.Size(65, 17);
            this.Opt_Automatik_Mandanten_Auswahl.TabIndex = 13;
            this.Opt_Automatik_Mandanten_Auswahl.TabStop = true;
            this.Opt_Automatik_Mandanten_Auswahl.Text = "Auswahl";
            this.Opt_Automatik_Mandanten_Auswahl.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 17);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(61, 13);
            this.label43.TabIndex = 12;
            this.label43.Text = "Mandanten";
            // 
            // LblUebMandantLoadFile
            // 
            this.LblUebMandantLoadFile.AutoSize = true;
            this.LblUebMandantLoadFile.Location = new System.Drawing.Point(6, 50);
            this.LblUebMandantLoadFile.Name = "LblUebMandantLoadFile";
            this.LblUebMandantLoadFile.Size = new System.Drawing.Size(84, 13);
            this.LblUebMandantLoadFile.TabIndex = 7;
            this.LblUebMandantLoadFile.Text = "Geladene Datei:";
            // 
            // Btn_Opt_MandantSaveFile
            // 
            this.Btn_Opt_MandantSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Opt_MandantSaveFile.Image")));
            this.Btn_Opt_MandantSaveFile.Location = new System.Drawing.Point(378, 44);
            this.Btn_Opt_MandantSaveFile.Name = "Btn_Opt_MandantSaveFile";
            this.Btn_Opt_MandantSaveFile.Size = new System.Drawing.Size(31, 23);
            this.Btn_Opt_MandantSaveFile.TabIndex = 11;
            this.Btn_Opt_MandantSaveFile.Text = "...";
            this.toolTip1.SetToolTip(this.Btn_Opt_MandantSaveFile, "Mandantenauswahl speichern");
            this.Btn_Opt_MandantSaveFile.UseVisualStyleBackColor = true;
            this.Btn_Opt_MandantSaveFile.Click += new System.EventHandler(this.Btn_Opt_MandantSaveFile_Click);
            // 
            // Txt_Opt_MandantLoadFile
            // 
            this.Txt_Opt_MandantLoadFile.Enabled = false;
            this.Txt_Opt_MandantLoadFile.Location = new System.Drawing.Point(105, 47);
            this.Txt_Opt_MandantLoadFile.Name = "Txt_Opt_MandantLoadFile";
            this.Txt_Opt_MandantLoadFile.Size = new System.Drawing.Size(217, 20);
            this.Txt_Opt_MandantLoadFile.TabIndex = 8;
            // 
            // Btn_Opt_MandantLoadFile
            // 
            this.Btn_Opt_MandantLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Opt_MandantLoadFile.Image")));
            this.Btn_Opt_MandantLoadFile.Location = new System.Drawing.Point(336, 45);
            this.Btn_Opt_MandantLoadFile.Name = "Btn_Opt_MandantLoadFile";
            this.Btn_Opt_MandantLoadFile.Size = new System.Drawing.Size(31, 23);
            this.Btn_Opt_MandantLoadFile.TabIndex = 9;
            this.Btn_Opt_MandantLoadFile.Text = "...";
            this.toolTip1.SetToolTip(this.Btn_Opt_MandantLoadFile, "Datei suchen");
            this.Btn_Opt_MandantLoadFile.UseVisualStyleBackColor = true;
            this.Btn_Opt_MandantLoadFile.Click += new System.EventHandler(this.Btn_Opt_MandantLoadFile_Click);
            // 
            // GroupBoxMandantenAutomatik
            // 
            this.GroupBoxMandantenAutomatik.Controls.Add(this.dgvMandantenAutomatikExport);
            this.GroupBoxMandantenAutomatik.Location = new System.Drawing.Point(6, 92);
            this.GroupBoxMandantenAutomatik.Name = "GroupBoxMandantenAutomatik";
            this.GroupBoxMandantenAutomatik.Size = new System.Drawing.Size(419, 212);
            this.GroupBoxMandantenAutomatik.TabIndex = 13;
            this.GroupBoxMandantenAutomatik.TabStop = false;
            this.GroupBoxMandantenAutomatik.Text = "Mandanten Automatik";
            // 
            // dgvMandantenAutomatikExport
            // 
            this.dgvMandantenAutomatikExport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMandantenAutomatikExport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMandantenAutomatikExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMandantenAutomatikExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvMandantenAutomatikExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMandantenAutomatikExport.Location = new System.Drawing.Point(3, 16);
            this.dgvMandantenAutomatikExport.Name = "dgvMandantenAutomatikExport";
            this.dgvMandantenAutomatikExport.Size = new System.Drawing.Size(413, 193);
            this.dgvMandantenAutomatikExport.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Mandant Nr.";
            this.Column1.Name = "Column1";
            // 
            // Tp_Opt_SpeicherOrte
            // 
            this.Tp_Opt_SpeicherOrte.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_SpeicherOrte.Controls.Add(this.GrpExportStandard);
            this.Tp_Opt_SpeicherOrte.Controls.Add(this.GroupBoxPfade);
            this.Tp_Opt_SpeicherOrte.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_SpeicherOrte.Name = "Tp_Opt_SpeicherOrte";
            this.Tp_Opt_SpeicherOrte.Padding = new System.Windows.Forms.Padding(3);
            this.Tp_Opt_SpeicherOrte.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_SpeicherOrte.TabIndex = 5;
            this.Tp_Opt_SpeicherOrte.Text = "Speicherorte ASCII";
            this.Tp_Opt_SpeicherOrte.Leave += new System.EventHandler(this.Tp_Opt_SpeicherOrte_Leave);
            // 
            // GrpExportStandard
            // 
            this.GrpExportStandard.Controls.Add(this.txtPathExportStandard);
            this.GrpExportStandard.Location = new System.Drawing.Point(6, 6);
            this.GrpExportStandard.Name = "GrpExportStandard";
            this.GrpExportStandard.Size = new System.Drawing.Size(510, 48);
            this.GrpExportStandard.TabIndex = 19;
            this.GrpExportStandard.TabStop = false;
            this.GrpExportStandard.Text = "Export-Standardpfad";
            // 
            // txtPathExportStandard
            // 
            this.txtPathExportStandard.Location = new System.Drawing.Point(3, 17);
            this.txtPathExportStandard.Name = "txtPathExportStandard";
            this.txtPathExportStandard.Size = new System.Drawing.Size(499, 20);
            this.txtPathExportStandard.TabIndex = 10;
            // 
            // GroupBoxPfade
            // 
            this.GroupBoxPfade.Controls.Add(this.dgvPathMandantenExport);
            this.GroupBoxPfade.Location = new System.Drawing.Point(6, 60);
            this.GroupBoxPfade.Name = "GroupBoxPfade";
            this.GroupBoxPfade.Size = new System.Drawing.Size(510, 255);
            this.GroupBoxPfade.TabIndex = 17;
            this.GroupBoxPfade.TabStop = false;
            this.GroupBoxPfade.Text = "Pfadangaben";
            // 
            // dgvPathMandantenExport
            // 
            this.dgvPathMandantenExport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPathMandantenExport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPathMandantenExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPathMandantenExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mandant,
            this.Speicherort});
            this.dgvPathMandantenExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPathMandantenExport.Location = new System.Drawing.Point(3, 16);
            this.dgvPathMandantenExport.Name = "dgvPathMandantenExport";
            this.dgvPathMandantenExport.Size = new System.Drawing.Size(504, 236);
            this.dgvPathMandantenExport.TabIndex = 0;
            // 
            // Mandant
            // 
            this.Mandant.HeaderText = "Mandant";
            this.Mandant.Name = "Mandant";
            this.Mandant.Width = 55;
            // 
            // Speicherort
            // 
            this.Speicherort.HeaderText = "Speicherort";
            this.Speicherort.Name = "Speicherort";
            this.Speicherort.Width = 400;
            // 
            // Tp_Opt_Lizenz
            // 
            this.Tp_Opt_Lizenz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Tp_Opt_Lizenz.Controls.Add(this.grpLizenz);
            this.Tp_Opt_Lizenz.Controls.Add(this.groupBox3);
            this.Tp_Opt_Lizenz.Location = new System.Drawing.Point(4, 22);
            this.Tp_Opt_Lizenz.Name = "Tp_Opt_Lizenz";
            this.Tp_Opt_Lizenz.Size = new System.Drawing.Size(756, 330);
            this.Tp_Opt_Lizenz.TabIndex = 6;
            this.Tp_Opt_Lizenz.Text = "Lizenz";
            // 
            // grpLizenz
            // 
            this.grpLizenz.Controls.Add(this.cbxLizenzart);
            this.grpLizenz.Controls.Add(this.label33);
            this.grpLizenz.Controls.Add(this.txtStand);
            this.grpLizenz.Controls.Add(this.label46);
            this.grpLizenz.Controls.Add(this.txtKundenNr);
            this.grpLizenz.Controls.Add(this.label47);
            this.grpLizenz.Controls.Add(this.txtVersion);
            this.grpLizenz.Controls.Add(this.label48);
            this.grpLizenz.Controls.Add(this.txtName1);
            this.grpLizenz.Controls.Add(this.label49);
            this.grpLizenz.Controls.Add(this.label50);
            this.grpLizenz.Controls.Add(this.txtPlzOrt);
            this.grpLizenz.Enabled = false;
            this.grpLizenz.Location = new System.Drawing.Point(3, 3);
            this.grpLizenz.Name = "grpLizenz";
            this.grpLizenz.Size = new System.Drawing.Size(301, 207);
            this.grpLizenz.TabIndex = 1;
            this.grpLizenz.TabStop = false;
            this.grpLizenz.Text = "Lizenz für:";
            // 
            // cbxLizenzart
            // 
            this.cbxLizenzart.FormattingEnabled = true;
            this.cbxLizenzart.Location = new System.Drawing.Point(94, 179);
            this.cbxLizenzart.Name = "cbxLizenzart";
            this.cbxLizenzart.Size = new System.Drawing.Size(192, 21);
            this.cbxLizenzart.TabIndex = 7;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 182);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(52, 13);
            this.label33.TabIndex = 9;
            this.label33.Text = "Lizenzart:";
            // 
            // txtStand
            // 
            this.txtStand.Location = new System.Drawing.Point(95, 128);
            this.txtStand.Name = "txtStand";
            this.txtStand.Size = new System.Drawing.Size(191, 20);
            this.txtStand.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(84, 13);
            this.label46.TabIndex = 5;
            this.label46.Text = "Kundennummer:";
            // 
            // txtKundenNr
            // 
            this.txtKundenNr.Location = new System.Drawing.Point(94, 21);
            this.txtKundenNr.Name = "txtKundenNr";
            this.txtKundenNr.Size = new System.Drawing.Size(192, 20);
            this.txtKundenNr.TabIndex = 0;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 131);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(38, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Stand:";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(94, 101);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(192, 20);
            this.txtVersion.TabIndex = 5;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 78);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 13);
            this.label48.TabIndex = 8;
            this.label48.Text = "Plz / Ort:";
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(94, 47);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(192, 20);
            this.txtName1.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 104);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Version:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 13);
            this.label50.TabIndex = 6;
            this.label50.Text = "Kunde:";
            // 
            // txtPlzOrt
            // 
            this.txtPlzOrt.Location = new System.Drawing.Point(94, 75);
            this.txtPlzOrt.Name = "txtPlzOrt";
            this.txtPlzOrt.Size = new System.Drawing.Size(192, 20);
            this.txtPlzOrt.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Txt_Path_Einstellungen);
            this.groupBox3.Location = new System.Drawing.Point(3, 270);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(750, 50);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Geladene .ini Datei";
            // 
            // Txt_Path_Einstellungen
            // 
            this.Txt_Path_Einstellungen.Enabled = false;
            this.Txt_Path_Einstellungen.Location = new System.Drawing.Point(12, 19);
            this.Txt_Path_Einstellungen.Name = "Txt_Path_Einstellungen";
            this.Txt_Path_Einstellungen.Size = new System.Drawing.Size(724, 20);
            this.Txt_Path_Einstellungen.TabIndex = 11;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtKontenBisDebitoren);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.optVonBisDebitoren);
            this.panel6.Controls.Add(this.txtKontenVonDebitoren);
            this.panel6.Controls.Add(this.optAlleDebitoren);
            this.panel6.Location = new System.Drawing.Point(6, 52);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(345, 27);
            this.panel6.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtKontenBisSachkonten);
            this.panel9.Controls.Add(this.label19);
            this.panel9.Controls.Add(this.txtKontenVonSachkonten);
            this.panel9.Controls.Add(this.optAlleSachkonten);
            this.panel9.Controls.Add(this.optVonBisSachkonten);
            this.panel9.Location = new System.Drawing.Point(6, 19);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(345, 27);
            this.panel9.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtKontenBisKreditoren);
            this.panel10.Controls.Add(this.label21);
            this.panel10.Controls.Add(this.optVonBisKreditoren);
            this.panel10.Controls.Add(this.txtKontenVonKreditoren);
            this.panel10.Controls.Add(this.optAlleKreditoren);
            this.panel10.Location = new System.Drawing.Point(6, 83);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(345, 27);
            this.panel10.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 456);
            this.Controls.Add(this.Tc_Main);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.Tc_Main.ResumeLayout(false);
            this.Tp_Main_Auswahl.ResumeLayout(false);
            this.Grp_Formate_Export.ResumeLayout(false);
            this.Grp_Formate_Export.PerformLayout();
            this.Grp_Statistiken.ResumeLayout(false);
            this.Grp_Statistiken.PerformLayout();
            this.Grp_Lohn.ResumeLayout(false);
            this.Grp_Lohn.PerformLayout();
            this.Grp_Ausgezifferte.ResumeLayout(false);
            this.Grp_Ausgezifferte.PerformLayout();
            this.Grp_Kost.ResumeLayout(false);
            this.Grp_Kost.PerformLayout();
            this.Grp_Programme.ResumeLayout(false);
            this.Grp_Programme.PerformLayout();
            this.Grp_Finanzbuchhaltung.ResumeLayout(false);
            this.Grp_Finanzbuchhaltung.PerformLayout();
            this.Grp_Mandantauswahl.ResumeLayout(false);
            this.Grp_Mandantauswahl.PerformLayout();
            this.Tp_Main_Einstellungen.ResumeLayout(false);
            this.Tc_Einstellungen.ResumeLayout(false);
            this.Tp_Opt_Connection.ResumeLayout(false);
            this.grpAddisonConnect.ResumeLayout(false);
            this.grpAddisonConnect.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpSqlConnect.ResumeLayout(false);
            this.grpSqlConnect.PerformLayout();
            this.toolStrip_SqlServer.ResumeLayout(false);
            this.toolStrip_SqlServer.PerformLayout();
            this.Tp_Opt_Allgemein.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.grp_Einstellung_Allgemein.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp_Einstellung_Semikolon.ResumeLayout(false);
            this.grp_Einstellung_Semikolon.PerformLayout();
            this.grp_Einstellung_KontenauswahlSachkonten.ResumeLayout(false);
            this.Tp_Opt_Ausgezifferte.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Tp_Opt_Automatik_Select.ResumeLayout(false);
            this.GroupBoxAutoJahre.ResumeLayout(false);
            this.GroupBoxAutoJahre.PerformLayout();
            this.grpIndivAutomatik.ResumeLayout(false);
            this.grpIndivAutomatik.PerformLayout();
            this.GroupBoxAutoMandant.ResumeLayout(false);
            this.GroupBoxAutoMandant.PerformLayout();
            this.GroupBoxAutoLohn.ResumeLayout(false);
            this.GroupBoxAutoLohn.PerformLayout();
            this.GroupBoxAutoKost.ResumeLayout(false);
            this.GroupBoxAutoKost.PerformLayout();
            this.GroupBoxAutoFibu.ResumeLayout(false);
            this.GroupBoxAutoFibu.PerformLayout();
            this.Tp_Opt_Automatik_Mandanten.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GroupBoxMandantenAutomatik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMandantenAutomatikExport)).EndInit();
            this.Tp_Opt_SpeicherOrte.ResumeLayout(false);
            this.GrpExportStandard.ResumeLayout(false);
            this.GrpExportStandard.PerformLayout();
            this.GroupBoxPfade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathMandantenExport)).EndInit();
            this.Tp_Opt_Lizenz.ResumeLayout(false);
            this.grpLizenz.ResumeLayout(false);
            this.grpLizenz.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Variablendefinition
    }
}
