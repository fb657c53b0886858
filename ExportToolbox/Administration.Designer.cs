namespace TelroVo.Toolbox.ExportToolbox
{
    partial class Administration
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Administration));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ts_btn_Neu = new System.Windows.Forms.ToolStripButton();
            this.ts_btn_Speichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ts_btn_Hilfe = new System.Windows.Forms.ToolStripButton();
            this.tabPageSpeicherorte = new System.Windows.Forms.TabPage();
            this.GrpExportStandard = new System.Windows.Forms.GroupBox();
            this.txtPathExportStandard = new System.Windows.Forms.TextBox();
            this.GroupBoxPfade = new System.Windows.Forms.GroupBox();
            this.dgvPathMandantenExport = new System.Windows.Forms.DataGridView();
            this.Mandant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speicherort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBoxPfadeReplace = new System.Windows.Forms.GroupBox();
            this.btnPathReplace = new System.Windows.Forms.Button();
            this.txtPathReplace = new System.Windows.Forms.TextBox();
            this.Label164 = new System.Windows.Forms.Label();
            this.txtPathSearch = new System.Windows.Forms.TextBox();
            this.Label163 = new System.Windows.Forms.Label();
            this.tabPageMandantenAutomatik = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Opt_Automatik_Mandanten_Alle = new System.Windows.Forms.RadioButton();
            this.Opt_Automatik_Mandanten_Auswahl = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.LblUebMandantLoadFile = new System.Windows.Forms.Label();
            this.btnMandantSaveFile = new System.Windows.Forms.Button();
            this.txtMandantLoadFile = new System.Windows.Forms.TextBox();
            this.btnMandantLoadFile = new System.Windows.Forms.Button();
            this.GroupBoxMandantenAutomatik = new System.Windows.Forms.GroupBox();
            this.dgvMandantenAutomatikExport = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageAutomatik = new System.Windows.Forms.TabPage();
            this.GroupBoxAutoJahre = new System.Windows.Forms.GroupBox();
            this.OptAutoWj9 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj0 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj3 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj8 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj2 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj4 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj7 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj1 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj5 = new System.Windows.Forms.RadioButton();
            this.OptAutoWj6 = new System.Windows.Forms.RadioButton();
            this.grpIndivAutomatik = new System.Windows.Forms.GroupBox();
            this.ChkBoxAutoIndiv = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoMandant = new System.Windows.Forms.GroupBox();
            this.ChkBoxAutoMandant = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoLohn = new System.Windows.Forms.GroupBox();
            this.ChkBoxAutoPersonal = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoKost = new System.Windows.Forms.GroupBox();
            this.ChkBoxAutoKost2 = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoKost1 = new System.Windows.Forms.CheckBox();
            this.GroupBoxAutoFibu = new System.Windows.Forms.GroupBox();
            this.chkAutoSslZkd = new System.Windows.Forms.CheckBox();
            this.chkAutoAusgezifferteKreditoren = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoOpListeKreditoren = new System.Windows.Forms.CheckBox();
            this.chkAutoAusgezifferteDebitoren = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoOpListeDebitoren = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoSusaKred = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoSusaDeb = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoSusaSach = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoKblattKred = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoKblattDeb = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoKblattSach = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoKreditoren = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoDebitoren = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoUnterkonten = new System.Windows.Forms.CheckBox();
            this.ChkBoxAutoSachkonten = new System.Windows.Forms.CheckBox();
            this.tabPageAusgeziffertePosten = new System.Windows.Forms.TabPage();
            this.grpAusgeziffertKontoVonBis = new System.Windows.Forms.GroupBox();
            this.lblAusgezifferKreditorentStrich = new System.Windows.Forms.Label();
            this.optAusgeziffertAuswahl = new System.Windows.Forms.RadioButton();
            this.optAusgeziffertAlle = new System.Windows.Forms.RadioButton();
            this.txtAusgeziffertKreditorenBis = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAusgeziffertKreditorenVon = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAusgeziffertDebitorenVon = new System.Windows.Forms.TextBox();
            this.txtAusgeziffertDebitorenBis = new System.Windows.Forms.TextBox();
            this.lblAusgezifferDebitorentStrich = new System.Windows.Forms.Label();
            this.tabPageVerbindungsDaten = new System.Windows.Forms.TabPage();
            this.grpAddisonConnect = new System.Windows.Forms.GroupBox();
            this.btnKlartextUser = new System.Windows.Forms.Button();
            this.TxtUser = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.TxtPasswort = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.grpSqlConnect = new System.Windows.Forms.GroupBox();
            this.Opt_SQL_Delete_No = new System.Windows.Forms.RadioButton();
            this.Opt_SQL_Delete_Yes = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSqlNeuDatenbank = new System.Windows.Forms.Button();
            this.txtSqlUser = new System.Windows.Forms.TextBox();
            this.txtSqlDatenbank = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSqlConnect = new System.Windows.Forms.Button();
            this.lblSqlUser = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSqlServer = new System.Windows.Forms.TextBox();
            this.txtSqlPassword = new System.Windows.Forms.TextBox();
            this.lblSqlPassword = new System.Windows.Forms.Label();
            this.tabPageEinstellungen = new System.Windows.Forms.TabPage();
            this.Txt_Path_Einstellungen = new System.Windows.Forms.TextBox();
            this.grpZeichensatz = new System.Windows.Forms.GroupBox();
            this.cbxFormatEncoding = new System.Windows.Forms.ComboBox();
            this.grpDirektausgabe = new System.Windows.Forms.GroupBox();
            this.optDirektAusgabeNein = new System.Windows.Forms.RadioButton();
            this.optDirektAusgabeJa = new System.Windows.Forms.RadioButton();
            this.grpTimeStamp = new System.Windows.Forms.GroupBox();
            this.optTimestampYes = new System.Windows.Forms.RadioButton();
            this.optTimestampNo = new System.Windows.Forms.RadioButton();
            this.grpKostAufteilung = new System.Windows.Forms.GroupBox();
            this.optKostauftKost2 = new System.Windows.Forms.RadioButton();
            this.optKostauftKost1 = new System.Windows.Forms.RadioButton();
            this.grpSkipkonten = new System.Windows.Forms.GroupBox();
            this.chkSkipSusa = new System.Windows.Forms.CheckBox();
            this.chkSkipKblatt = new System.Windows.Forms.CheckBox();
            this.grpExportformate = new System.Windows.Forms.GroupBox();
            this.optExportSql = new System.Windows.Forms.RadioButton();
            this.optExportTxt = new System.Windows.Forms.RadioButton();
            this.optExportCsv = new System.Windows.Forms.RadioButton();
            this.grpSemikStamm = new System.Windows.Forms.GroupBox();
            this.txtSemiStammReplace = new System.Windows.Forms.TextBox();
            this.optSemiStammdatenJa = new System.Windows.Forms.RadioButton();
            this.optSemiStammdatenNein = new System.Windows.Forms.RadioButton();
            this.grpSemikBuchungstext = new System.Windows.Forms.GroupBox();
            this.txtSemiBuchungReplace = new System.Windows.Forms.TextBox();
            this.optSemiBuchungJa = new System.Windows.Forms.RadioButton();
            this.optSemiBuchungNein = new System.Windows.Forms.RadioButton();
            this.grpVerdichtungExpand = new System.Windows.Forms.GroupBox();
            this.optVerdichtJa = new System.Windows.Forms.RadioButton();
            this.optVerdichtNein = new System.Windows.Forms.RadioButton();
            this.grpLizenz = new System.Windows.Forms.GroupBox();
            this.cbxLizenzart = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtStand = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtKundenNr = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtPlzOrt = new System.Windows.Forms.TextBox();
            this.tabControlAdministration = new System.Windows.Forms.TabControl();
            this.toolStrip1.SuspendLayout();
            this.tabPageSpeicherorte.SuspendLayout();
            this.GrpExportStandard.SuspendLayout();
            this.GroupBoxPfade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathMandantenExport)).BeginInit();
            this.GroupBoxPfadeReplace.SuspendLayout();
            this.tabPageMandantenAutomatik.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBoxMandantenAutomatik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMandantenAutomatikExport)).BeginInit();
            this.tabPageAutomatik.SuspendLayout();
            this.GroupBoxAutoJahre.SuspendLayout();
            this.grpIndivAutomatik.SuspendLayout();
            this.GroupBoxAutoMandant.SuspendLayout();
            this.GroupBoxAutoLohn.SuspendLayout();
            this.GroupBoxAutoKost.SuspendLayout();
            this.GroupBoxAutoFibu.SuspendLayout();
            this.tabPageAusgeziffertePosten.SuspendLayout();
            this.grpAusgeziffertKontoVonBis.SuspendLayout();
            this.tabPageVerbindungsDaten.SuspendLayout();
            this.grpAddisonConnect.SuspendLayout();
            this.grpSqlConnect.SuspendLayout();
            this.tabPageEinstellungen.SuspendLayout();
            this.grpZeichensatz.SuspendLayout();
            this.grpDirektausgabe.SuspendLayout();
            this.grpTimeStamp.SuspendLayout();
            this.grpKostAufteilung.SuspendLayout();
            this.grpSkipkonten.SuspendLayout();
            this.grpExportformate.SuspendLayout();
            this.grpSemikStamm.SuspendLayout();
            this.grpSemikBuchungstext.SuspendLayout();
            this.grpVerdichtungExpand.SuspendLayout();
            this.grpLizenz.SuspendLayout();
            this.tabControlAdministration.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_btn_Neu,
            this.ts_btn_Speichern,
            this.toolStripSeparator,
            this.ts_btn_Hilfe});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip1.Size = new System.Drawing.Size(545, 29);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ts_btn_Neu
            // 
            this.ts_btn_Neu.AutoToolTip = false;
            this.ts_btn_Neu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts_btn_Neu.Image = ((System.Drawing.Image)(resources.GetObject("ts_btn_Neu.Image")));
            this.ts_btn_Neu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btn_Neu.Name = "ts_btn_Neu";
            this.ts_btn_Neu.Size = new System.Drawing.Size(23, 20);
            this.ts_btn_Neu.Text = "&Neu";
            this.ts_btn_Neu.ToolTipText = "Neues Profil";
            // 
            // ts_btn_Speichern
            // 
            this.ts_btn_Speichern.AutoToolTip = false;
            this.ts_btn_Speichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts_btn_Speichern.Image = ((System.Drawing.Image)(resources.GetObject("ts_btn_Speichern.Image")));
            this.ts_btn_Speichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btn_Speichern.Name = "ts_btn_Speichern";
            this.ts_btn_Speichern.Size = new System.Drawing.Size(23, 20);
            this.ts_btn_Speichern.Text = "&Speichern";
            this.ts_btn_Speichern.ToolTipText = "Einstellungen speichern im Benutzerprofil";
            this.ts_btn_Speichern.Click += new System.EventHandler(this.speichernToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // ts_btn_Hilfe
            // 
            this.ts_btn_Hilfe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts_btn_Hilfe.Image = ((System.Drawing.Image)(resources.GetObject("ts_btn_Hilfe.Image")));
            this.ts_btn_Hilfe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btn_Hilfe.Name = "ts_btn_Hilfe";
            this.ts_btn_Hilfe.Size = new System.Drawing.Size(23, 20);
            this.ts_btn_Hilfe.Text = "Hi&lfe";
            this.ts_btn_Hilfe.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // tabPageSpeicherorte
            // 
            this.tabPageSpeicherorte.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageSpeicherorte.Controls.Add(this.GrpExportStandard);
            this.tabPageSpeicherorte.Controls.Add(this.GroupBoxPfade);
            this.tabPageSpeicherorte.Controls.Add(this.GroupBoxPfadeReplace);
            this.tabPageSpeicherorte.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeicherorte.Name = "tabPageSpeicherorte";
            this.tabPageSpeicherorte.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpeicherorte.Size = new System.Drawing.Size(523, 373);
            this.tabPageSpeicherorte.TabIndex = 3;
            this.tabPageSpeicherorte.Text = "Speicherorte";
            // 
            // GrpExportStandard
            // 
            this.GrpExportStandard.Controls.Add(this.txtPathExportStandard);
            this.GrpExportStandard.Location = new System.Drawing.Point(6, 15);
            this.GrpExportStandard.Name = "GrpExportStandard";
            this.GrpExportStandard.Size = new System.Drawing.Size(510, 48);
            this.GrpExportStandard.TabIndex = 16;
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
            this.GroupBoxPfade.Location = new System.Drawing.Point(6, 69);
            this.GroupBoxPfade.Name = "GroupBoxPfade";
            this.GroupBoxPfade.Size = new System.Drawing.Size(510, 207);
            this.GroupBoxPfade.TabIndex = 14;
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
            this.dgvPathMandantenExport.Size = new System.Drawing.Size(504, 188);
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
            // GroupBoxPfadeReplace
            // 
            this.GroupBoxPfadeReplace.Controls.Add(this.btnPathReplace);
            this.GroupBoxPfadeReplace.Controls.Add(this.txtPathReplace);
            this.GroupBoxPfadeReplace.Controls.Add(this.Label164);
            this.GroupBoxPfadeReplace.Controls.Add(this.txtPathSearch);
            this.GroupBoxPfadeReplace.Controls.Add(this.Label163);
            this.GroupBoxPfadeReplace.Location = new System.Drawing.Point(6, 282);
            this.GroupBoxPfadeReplace.Name = "GroupBoxPfadeReplace";
            this.GroupBoxPfadeReplace.Size = new System.Drawing.Size(510, 74);
            this.GroupBoxPfadeReplace.TabIndex = 15;
            this.GroupBoxPfadeReplace.TabStop = false;
            this.GroupBoxPfadeReplace.Text = "Pfadangaben-Suche-Ersetze";
            // 
            // btnPathReplace
            // 
            this.btnPathReplace.Location = new System.Drawing.Point(379, 34);
            this.btnPathReplace.Name = "btnPathReplace";
            this.btnPathReplace.Size = new System.Drawing.Size(109, 23);
            this.btnPathReplace.TabIndex = 13;
            this.btnPathReplace.Text = "Ersetzen";
            this.btnPathReplace.UseVisualStyleBackColor = true;
            this.btnPathReplace.Click += new System.EventHandler(this.BtnReplace_Click);
            // 
            // txtPathReplace
            // 
            this.txtPathReplace.Location = new System.Drawing.Point(197, 36);
            this.txtPathReplace.Name = "txtPathReplace";
            this.txtPathReplace.Size = new System.Drawing.Size(152, 20);
            this.txtPathReplace.TabIndex = 12;
            // 
            // Label164
            // 
            this.Label164.AutoSize = true;
            this.Label164.Location = new System.Drawing.Point(194, 20);
            this.Label164.Name = "Label164";
            this.Label164.Size = new System.Drawing.Size(48, 13);
            this.Label164.TabIndex = 11;
            this.Label164.Text = "Ersetzen";
            // 
            // txtPathSearch
            // 
            this.txtPathSearch.Location = new System.Drawing.Point(9, 36);
            this.txtPathSearch.Name = "txtPathSearch";
            this.txtPathSearch.Size = new System.Drawing.Size(152, 20);
            this.txtPathSearch.TabIndex = 10;
            // 
            // Label163
            // 
            this.Label163.AutoSize = true;
            this.Label163.Location = new System.Drawing.Point(6, 20);
            this.Label163.Name = "Label163";
            this.Label163.Size = new System.Drawing.Size(44, 13);
            this.Label163.TabIndex = 9;
            this.Label163.Text = "Suchen";
            // 
            // tabPageMandantenAutomatik
            // 
            this.tabPageMandantenAutomatik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMandantenAutomatik.Controls.Add(this.groupBox1);
            this.tabPageMandantenAutomatik.Controls.Add(this.GroupBoxMandantenAutomatik);
            this.tabPageMandantenAutomatik.Location = new System.Drawing.Point(4, 22);
            this.tabPageMandantenAutomatik.Name = "tabPageMandantenAutomatik";
            this.tabPageMandantenAutomatik.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMandantenAutomatik.Size = new System.Drawing.Size(523, 373);
            this.tabPageMandantenAutomatik.TabIndex = 2;
            this.tabPageMandantenAutomatik.Text = "Mandanten Automatik";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Opt_Automatik_Mandanten_Alle);
            this.groupBox1.Controls.Add(this.Opt_Automatik_Mandanten_Auswahl);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.LblUebMandantLoadFile);
            this.groupBox1.Controls.Add(this.btnMandantSaveFile);
            this.groupBox1.Controls.Add(this.txtMandantLoadFile);
            this.groupBox1.Controls.Add(this.btnMandantLoadFile);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 80);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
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
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Mandanten";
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
            // btnMandantSaveFile
            // 
            this.btnMandantSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("btnMandantSaveFile.Image")));
            this.btnMandantSaveFile.Location = new System.Drawing.Point(378, 44);
            this.btnMandantSaveFile.Name = "btnMandantSaveFile";
            this.btnMandantSaveFile.Size = new System.Drawing.Size(31, 23);
            this.btnMandantSaveFile.TabIndex = 11;
            this.btnMandantSaveFile.Text = "...";
            this.btnMandantSaveFile.UseVisualStyleBackColor = true;
            this.btnMandantSaveFile.Click += new System.EventHandler(this.btnMandantSaveFile_Click);
            // 
            // txtMandantLoadFile
            // 
            this.txtMandantLoadFile.Location = new System.Drawing.Point(105, 47);
            this.txtMandantLoadFile.Name = "txtMandantLoadFile";
            this.txtMandantLoadFile.Size = new System.Drawing.Size(217, 20);
            this.txtMandantLoadFile.TabIndex = 8;
            // 
            // btnMandantLoadFile
            // 
            this.btnMandantLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("btnMandantLoadFile.Image")));
            this.btnMandantLoadFile.Location = new System.Drawing.Point(336, 45);
            this.btnMandantLoadFile.Name = "btnMandantLoadFile";
            this.btnMandantLoadFile.Size = new System.Drawing.Size(31, 23);
            this.btnMandantLoadFile.TabIndex = 9;
            this.btnMandantLoadFile.Text = "...";
            this.btnMandantLoadFile.UseVisualStyleBackColor = true;
            this.btnMandantLoadFile.Click += new System.EventHandler(this.btnMandantLoadFile_Click);
            // 
            // GroupBoxMandantenAutomatik
            // 
            this.GroupBoxMandantenAutomatik.Controls.Add(this.dgvMandantenAutomatikExport);
            this.GroupBoxMandantenAutomatik.Location = new System.Drawing.Point(9, 92);
            this.GroupBoxMandantenAutomatik.Name = "GroupBoxMandantenAutomatik";
            this.GroupBoxMandantenAutomatik.Size = new System.Drawing.Size(419, 264);
            this.GroupBoxMandantenAutomatik.TabIndex = 10;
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
            this.dgvMandantenAutomatikExport.Size = new System.Drawing.Size(413, 245);
            this.dgvMandantenAutomatikExport.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Mandant Nr.";
            this.Column1.Name = "Column1";
            // 
            // tabPageAutomatik
            // 
            this.tabPageAutomatik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAutomatik.Controls.Add(this.GroupBoxAutoJahre);
            this.tabPageAutomatik.Controls.Add(this.grpIndivAutomatik);
            this.tabPageAutomatik.Controls.Add(this.GroupBoxAutoMandant);
            this.tabPageAutomatik.Controls.Add(this.GroupBoxAutoLohn);
            this.tabPageAutomatik.Controls.Add(this.GroupBoxAutoKost);
            this.tabPageAutomatik.Controls.Add(this.GroupBoxAutoFibu);
            this.tabPageAutomatik.Location = new System.Drawing.Point(4, 22);
            this.tabPageAutomatik.Name = "tabPageAutomatik";
            this.tabPageAutomatik.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAutomatik.Size = new System.Drawing.Size(523, 373);
            this.tabPageAutomatik.TabIndex = 1;
            this.tabPageAutomatik.Text = "Automatik Auswahl";
            // 
            // GroupBoxAutoJahre
            // 
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj9);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj0);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj3);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj8);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj2);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj4);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj7);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj1);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj5);
            this.GroupBoxAutoJahre.Controls.Add(this.OptAutoWj6);
            this.GroupBoxAutoJahre.Location = new System.Drawing.Point(213, 159);
            this.GroupBoxAutoJahre.Name = "GroupBoxAutoJahre";
            this.GroupBoxAutoJahre.Size = new System.Drawing.Size(299, 199);
            this.GroupBoxAutoJahre.TabIndex = 5;
            this.GroupBoxAutoJahre.TabStop = false;
            this.GroupBoxAutoJahre.Text = "Wirtschaftsjahre";
            // 
            // OptAutoWj9
            // 
            this.OptAutoWj9.AutoSize = true;
            this.OptAutoWj9.Location = new System.Drawing.Point(161, 110);
            this.OptAutoWj9.Name = "OptAutoWj9";
            this.OptAutoWj9.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj9.TabIndex = 24;
            this.OptAutoWj9.TabStop = true;
            this.OptAutoWj9.Text = "Aktuell +9 VJ";
            this.OptAutoWj9.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj0
            // 
            this.OptAutoWj0.AutoSize = true;
            this.OptAutoWj0.Location = new System.Drawing.Point(6, 22);
            this.OptAutoWj0.Name = "OptAutoWj0";
            this.OptAutoWj0.Size = new System.Drawing.Size(72, 17);
            this.OptAutoWj0.TabIndex = 15;
            this.OptAutoWj0.TabStop = true;
            this.OptAutoWj0.Text = "Wj aktuell";
            this.OptAutoWj0.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj3
            // 
            this.OptAutoWj3.AutoSize = true;
            this.OptAutoWj3.Location = new System.Drawing.Point(6, 87);
            this.OptAutoWj3.Name = "OptAutoWj3";
            this.OptAutoWj3.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj3.TabIndex = 18;
            this.OptAutoWj3.TabStop = true;
            this.OptAutoWj3.Text = "Aktuell +3 VJ";
            this.OptAutoWj3.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj8
            // 
            this.OptAutoWj8.AutoSize = true;
            this.OptAutoWj8.Location = new System.Drawing.Point(161, 87);
            this.OptAutoWj8.Name = "OptAutoWj8";
            this.OptAutoWj8.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj8.TabIndex = 23;
            this.OptAutoWj8.TabStop = true;
            this.OptAutoWj8.Text = "Aktuell +8 VJ";
            this.OptAutoWj8.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj2
            // 
            this.OptAutoWj2.AutoSize = true;
            this.OptAutoWj2.Location = new System.Drawing.Point(6, 66);
            this.OptAutoWj2.Name = "OptAutoWj2";
            this.OptAutoWj2.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj2.TabIndex = 17;
            this.OptAutoWj2.TabStop = true;
            this.OptAutoWj2.Text = "Aktuell +2 VJ";
            this.OptAutoWj2.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj4
            // 
            this.OptAutoWj4.AutoSize = true;
            this.OptAutoWj4.Location = new System.Drawing.Point(6, 110);
            this.OptAutoWj4.Name = "OptAutoWj4";
            this.OptAutoWj4.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj4.TabIndex = 19;
            this.OptAutoWj4.TabStop = true;
            this.OptAutoWj4.Text = "Aktuell +4 VJ";
            this.OptAutoWj4.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj7
            // 
            this.OptAutoWj7.AutoSize = true;
            this.OptAutoWj7.Location = new System.Drawing.Point(161, 66);
            this.OptAutoWj7.Name = "OptAutoWj7";
            this.OptAutoWj7.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj7.TabIndex = 22;
            this.OptAutoWj7.TabStop = true;
            this.OptAutoWj7.Text = "Aktuell +7 VJ";
            this.OptAutoWj7.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj1
            // 
            this.OptAutoWj1.AutoSize = true;
            this.OptAutoWj1.Location = new System.Drawing.Point(6, 43);
            this.OptAutoWj1.Name = "OptAutoWj1";
            this.OptAutoWj1.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj1.TabIndex = 16;
            this.OptAutoWj1.TabStop = true;
            this.OptAutoWj1.Text = "Aktuell +1 VJ";
            this.OptAutoWj1.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj5
            // 
            this.OptAutoWj5.AutoSize = true;
            this.OptAutoWj5.Location = new System.Drawing.Point(161, 22);
            this.OptAutoWj5.Name = "OptAutoWj5";
            this.OptAutoWj5.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj5.TabIndex = 20;
            this.OptAutoWj5.TabStop = true;
            this.OptAutoWj5.Text = "Aktuell +5 VJ";
            this.OptAutoWj5.UseVisualStyleBackColor = true;
            // 
            // OptAutoWj6
            // 
            this.OptAutoWj6.AutoSize = true;
            this.OptAutoWj6.Location = new System.Drawing.Point(161, 43);
            this.OptAutoWj6.Name = "OptAutoWj6";
            this.OptAutoWj6.Size = new System.Drawing.Size(87, 17);
            this.OptAutoWj6.TabIndex = 21;
            this.OptAutoWj6.TabStop = true;
            this.OptAutoWj6.Text = "Aktuell +6 VJ";
            this.OptAutoWj6.UseVisualStyleBackColor = true;
            // 
            // grpIndivAutomatik
            // 
            this.grpIndivAutomatik.Controls.Add(this.ChkBoxAutoIndiv);
            this.grpIndivAutomatik.Location = new System.Drawing.Point(361, 63);
            this.grpIndivAutomatik.Name = "grpIndivAutomatik";
            this.grpIndivAutomatik.Size = new System.Drawing.Size(151, 82);
            this.grpIndivAutomatik.TabIndex = 4;
            this.grpIndivAutomatik.TabStop = false;
            this.grpIndivAutomatik.Text = "Individuelle Auswertungen";
            // 
            // ChkBoxAutoIndiv
            // 
            this.ChkBoxAutoIndiv.AutoSize = true;
            this.ChkBoxAutoIndiv.Location = new System.Drawing.Point(6, 30);
            this.ChkBoxAutoIndiv.Name = "ChkBoxAutoIndiv";
            this.ChkBoxAutoIndiv.Size = new System.Drawing.Size(137, 17);
            this.ChkBoxAutoIndiv.TabIndex = 0;
            this.ChkBoxAutoIndiv.Text = "individuelle Auswertung";
            this.ChkBoxAutoIndiv.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoMandant
            // 
            this.GroupBoxAutoMandant.Controls.Add(this.ChkBoxAutoMandant);
            this.GroupBoxAutoMandant.Location = new System.Drawing.Point(213, 8);
            this.GroupBoxAutoMandant.Name = "GroupBoxAutoMandant";
            this.GroupBoxAutoMandant.Size = new System.Drawing.Size(131, 54);
            this.GroupBoxAutoMandant.TabIndex = 1;
            this.GroupBoxAutoMandant.TabStop = false;
            this.GroupBoxAutoMandant.Text = "Mandantenstamm";
            // 
            // ChkBoxAutoMandant
            // 
            this.ChkBoxAutoMandant.AutoSize = true;
            this.ChkBoxAutoMandant.Location = new System.Drawing.Point(6, 23);
            this.ChkBoxAutoMandant.Name = "ChkBoxAutoMandant";
            this.ChkBoxAutoMandant.Size = new System.Drawing.Size(85, 17);
            this.ChkBoxAutoMandant.TabIndex = 2;
            this.ChkBoxAutoMandant.Text = "Adressdaten";
            this.ChkBoxAutoMandant.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoLohn
            // 
            this.GroupBoxAutoLohn.Controls.Add(this.ChkBoxAutoPersonal);
            this.GroupBoxAutoLohn.Location = new System.Drawing.Point(361, 8);
            this.GroupBoxAutoLohn.Name = "GroupBoxAutoLohn";
            this.GroupBoxAutoLohn.Size = new System.Drawing.Size(151, 54);
            this.GroupBoxAutoLohn.TabIndex = 3;
            this.GroupBoxAutoLohn.TabStop = false;
            this.GroupBoxAutoLohn.Text = "Lohn und Gehalt";
            // 
            // ChkBoxAutoPersonal
            // 
            this.ChkBoxAutoPersonal.AutoSize = true;
            this.ChkBoxAutoPersonal.Location = new System.Drawing.Point(6, 23);
            this.ChkBoxAutoPersonal.Name = "ChkBoxAutoPersonal";
            this.ChkBoxAutoPersonal.Size = new System.Drawing.Size(97, 17);
            this.ChkBoxAutoPersonal.TabIndex = 4;
            this.ChkBoxAutoPersonal.Text = "Personalstamm";
            this.ChkBoxAutoPersonal.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoKost
            // 
            this.GroupBoxAutoKost.Controls.Add(this.ChkBoxAutoKost2);
            this.GroupBoxAutoKost.Controls.Add(this.ChkBoxAutoKost1);
            this.GroupBoxAutoKost.Location = new System.Drawing.Point(213, 63);
            this.GroupBoxAutoKost.Name = "GroupBoxAutoKost";
            this.GroupBoxAutoKost.Size = new System.Drawing.Size(131, 82);
            this.GroupBoxAutoKost.TabIndex = 2;
            this.GroupBoxAutoKost.TabStop = false;
            this.GroupBoxAutoKost.Text = "Kostenrechnung";
            // 
            // ChkBoxAutoKost2
            // 
            this.ChkBoxAutoKost2.AutoSize = true;
            this.ChkBoxAutoKost2.Location = new System.Drawing.Point(6, 51);
            this.ChkBoxAutoKost2.Name = "ChkBoxAutoKost2";
            this.ChkBoxAutoKost2.Size = new System.Drawing.Size(116, 17);
            this.ChkBoxAutoKost2.TabIndex = 3;
            this.ChkBoxAutoKost2.Text = "Kostenträgerstamm";
            this.ChkBoxAutoKost2.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoKost1
            // 
            this.ChkBoxAutoKost1.AutoSize = true;
            this.ChkBoxAutoKost1.Location = new System.Drawing.Point(6, 28);
            this.ChkBoxAutoKost1.Name = "ChkBoxAutoKost1";
            this.ChkBoxAutoKost1.Size = new System.Drawing.Size(119, 17);
            this.ChkBoxAutoKost1.TabIndex = 2;
            this.ChkBoxAutoKost1.Text = "Kostenstellenstamm";
            this.ChkBoxAutoKost1.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAutoFibu
            // 
            this.GroupBoxAutoFibu.Controls.Add(this.chkAutoSslZkd);
            this.GroupBoxAutoFibu.Controls.Add(this.chkAutoAusgezifferteKreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoOpListeKreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.chkAutoAusgezifferteDebitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoOpListeDebitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoSusaKred);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoSusaDeb);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoSusaSach);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoKblattKred);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoKblattDeb);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoKblattSach);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoKreditoren);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoDebitoren);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoUnterkonten);
            this.GroupBoxAutoFibu.Controls.Add(this.ChkBoxAutoSachkonten);
            this.GroupBoxAutoFibu.Location = new System.Drawing.Point(7, 8);
            this.GroupBoxAutoFibu.Name = "GroupBoxAutoFibu";
            this.GroupBoxAutoFibu.Size = new System.Drawing.Size(200, 350);
            this.GroupBoxAutoFibu.TabIndex = 0;
            this.GroupBoxAutoFibu.TabStop = false;
            this.GroupBoxAutoFibu.Text = "Finanzbuchhaltung";
            // 
            // chkAutoSslZkd
            // 
            this.chkAutoSslZkd.AutoSize = true;
            this.chkAutoSslZkd.Location = new System.Drawing.Point(6, 107);
            this.chkAutoSslZkd.Name = "chkAutoSslZkd";
            this.chkAutoSslZkd.Size = new System.Drawing.Size(79, 17);
            this.chkAutoSslZkd.TabIndex = 4;
            this.chkAutoSslZkd.Text = "SSL / ZKD";
            this.chkAutoSslZkd.UseVisualStyleBackColor = true;
            // 
            // chkAutoAusgezifferteKreditoren
            // 
            this.chkAutoAusgezifferteKreditoren.AutoSize = true;
            this.chkAutoAusgezifferteKreditoren.Location = new System.Drawing.Point(6, 327);
            this.chkAutoAusgezifferteKreditoren.Name = "chkAutoAusgezifferteKreditoren";
            this.chkAutoAusgezifferteKreditoren.Size = new System.Drawing.Size(138, 17);
            this.chkAutoAusgezifferteKreditoren.TabIndex = 14;
            this.chkAutoAusgezifferteKreditoren.Text = "Ausgezifferte Kreditoren";
            this.chkAutoAusgezifferteKreditoren.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoOpListeKreditoren
            // 
            this.ChkBoxAutoOpListeKreditoren.AutoSize = true;
            this.ChkBoxAutoOpListeKreditoren.Location = new System.Drawing.Point(6, 283);
            this.ChkBoxAutoOpListeKreditoren.Name = "ChkBoxAutoOpListeKreditoren";
            this.ChkBoxAutoOpListeKreditoren.Size = new System.Drawing.Size(123, 17);
            this.ChkBoxAutoOpListeKreditoren.TabIndex = 12;
            this.ChkBoxAutoOpListeKreditoren.Text = "OP-Listen Kreditoren";
            this.ChkBoxAutoOpListeKreditoren.UseVisualStyleBackColor = true;
            // 
            // chkAutoAusgezifferteDebitoren
            // 
            this.chkAutoAusgezifferteDebitoren.AutoSize = true;
            this.chkAutoAusgezifferteDebitoren.Location = new System.Drawing.Point(6, 305);
            this.chkAutoAusgezifferteDebitoren.Name = "chkAutoAusgezifferteDebitoren";
            this.chkAutoAusgezifferteDebitoren.Size = new System.Drawing.Size(136, 17);
            this.chkAutoAusgezifferteDebitoren.TabIndex = 13;
            this.chkAutoAusgezifferteDebitoren.Text = "Ausgezifferte Debitoren";
            this.chkAutoAusgezifferteDebitoren.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoOpListeDebitoren
            // 
            this.ChkBoxAutoOpListeDebitoren.AutoSize = true;
            this.ChkBoxAutoOpListeDebitoren.Location = new System.Drawing.Point(6, 261);
            this.ChkBoxAutoOpListeDebitoren.Name = "ChkBoxAutoOpListeDebitoren";
            this.ChkBoxAutoOpListeDebitoren.Size = new System.Drawing.Size(121, 17);
            this.ChkBoxAutoOpListeDebitoren.TabIndex = 11;
            this.ChkBoxAutoOpListeDebitoren.Text = "OP-Listen Debitoren";
            this.ChkBoxAutoOpListeDebitoren.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoSusaKred
            // 
            this.ChkBoxAutoSusaKred.AutoSize = true;
            this.ChkBoxAutoSusaKred.Location = new System.Drawing.Point(6, 239);
            this.ChkBoxAutoSusaKred.Name = "ChkBoxAutoSusaKred";
            this.ChkBoxAutoSusaKred.Size = new System.Drawing.Size(128, 17);
            this.ChkBoxAutoSusaKred.TabIndex = 10;
            this.ChkBoxAutoSusaKred.Text = "Saldenliste Kreditoren";
            this.ChkBoxAutoSusaKred.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoSusaDeb
            // 
            this.ChkBoxAutoSusaDeb.AutoSize = true;
            this.ChkBoxAutoSusaDeb.Location = new System.Drawing.Point(6, 217);
            this.ChkBoxAutoSusaDeb.Name = "ChkBoxAutoSusaDeb";
            this.ChkBoxAutoSusaDeb.Size = new System.Drawing.Size(126, 17);
            this.ChkBoxAutoSusaDeb.TabIndex = 9;
            this.ChkBoxAutoSusaDeb.Text = "Saldenliste Debitoren";
            this.ChkBoxAutoSusaDeb.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoSusaSach
            // 
            this.ChkBoxAutoSusaSach.AutoSize = true;
            this.ChkBoxAutoSusaSach.Location = new System.Drawing.Point(6, 195);
            this.ChkBoxAutoSusaSach.Name = "ChkBoxAutoSusaSach";
            this.ChkBoxAutoSusaSach.Size = new System.Drawing.Size(138, 17);
            this.ChkBoxAutoSusaSach.TabIndex = 8;
            this.ChkBoxAutoSusaSach.Text = "Saldenliste Sachkonten";
            this.ChkBoxAutoSusaSach.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoKblattKred
            // 
            this.ChkBoxAutoKblattKred.AutoSize = true;
            this.ChkBoxAutoKblattKred.Location = new System.Drawing.Point(6, 173);
            this.ChkBoxAutoKblattKred.Name = "ChkBoxAutoKblattKred";
            this.ChkBoxAutoKblattKred.Size = new System.Drawing.Size(140, 17);
            this.ChkBoxAutoKblattKred.TabIndex = 7;
            this.ChkBoxAutoKblattKred.Text = "Kontenblätter Kreditoren";
            this.ChkBoxAutoKblattKred.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoKblattDeb
            // 
            this.ChkBoxAutoKblattDeb.AutoSize = true;
            this.ChkBoxAutoKblattDeb.Location = new System.Drawing.Point(6, 151);
            this.ChkBoxAutoKblattDeb.Name = "ChkBoxAutoKblattDeb";
            this.ChkBoxAutoKblattDeb.Size = new System.Drawing.Size(138, 17);
            this.ChkBoxAutoKblattDeb.TabIndex = 6;
            this.ChkBoxAutoKblattDeb.Text = "Kontenblätter Debitoren";
            this.ChkBoxAutoKblattDeb.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoKblattSach
            // 
            this.ChkBoxAutoKblattSach.AutoSize = true;
            this.ChkBoxAutoKblattSach.Location = new System.Drawing.Point(6, 129);
            this.ChkBoxAutoKblattSach.Name = "ChkBoxAutoKblattSach";
            this.ChkBoxAutoKblattSach.Size = new System.Drawing.Size(150, 17);
            this.ChkBoxAutoKblattSach.TabIndex = 5;
            this.ChkBoxAutoKblattSach.Text = "Kontenblätter Sachkonten";
            this.ChkBoxAutoKblattSach.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoKreditoren
            // 
            this.ChkBoxAutoKreditoren.AutoSize = true;
            this.ChkBoxAutoKreditoren.Location = new System.Drawing.Point(6, 85);
            this.ChkBoxAutoKreditoren.Name = "ChkBoxAutoKreditoren";
            this.ChkBoxAutoKreditoren.Size = new System.Drawing.Size(74, 17);
            this.ChkBoxAutoKreditoren.TabIndex = 3;
            this.ChkBoxAutoKreditoren.Text = "Kreditoren";
            this.ChkBoxAutoKreditoren.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoDebitoren
            // 
            this.ChkBoxAutoDebitoren.AutoSize = true;
            this.ChkBoxAutoDebitoren.Location = new System.Drawing.Point(6, 63);
            this.ChkBoxAutoDebitoren.Name = "ChkBoxAutoDebitoren";
            this.ChkBoxAutoDebitoren.Size = new System.Drawing.Size(72, 17);
            this.ChkBoxAutoDebitoren.TabIndex = 2;
            this.ChkBoxAutoDebitoren.Text = "Debitoren";
            this.ChkBoxAutoDebitoren.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoUnterkonten
            // 
            this.ChkBoxAutoUnterkonten.AutoSize = true;
            this.ChkBoxAutoUnterkonten.Location = new System.Drawing.Point(6, 41);
            this.ChkBoxAutoUnterkonten.Name = "ChkBoxAutoUnterkonten";
            this.ChkBoxAutoUnterkonten.Size = new System.Drawing.Size(85, 17);
            this.ChkBoxAutoUnterkonten.TabIndex = 1;
            this.ChkBoxAutoUnterkonten.Text = "Unterkonten";
            this.ChkBoxAutoUnterkonten.UseVisualStyleBackColor = true;
            // 
            // ChkBoxAutoSachkonten
            // 
            this.ChkBoxAutoSachkonten.AutoSize = true;
            this.ChkBoxAutoSachkonten.Location = new System.Drawing.Point(6, 19);
            this.ChkBoxAutoSachkonten.Name = "ChkBoxAutoSachkonten";
            this.ChkBoxAutoSachkonten.Size = new System.Drawing.Size(114, 17);
            this.ChkBoxAutoSachkonten.TabIndex = 0;
            this.ChkBoxAutoSachkonten.Text = "Sachkontenstamm";
            this.ChkBoxAutoSachkonten.UseVisualStyleBackColor = true;
            // 
            // tabPageAusgeziffertePosten
            // 
            this.tabPageAusgeziffertePosten.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAusgeziffertePosten.Controls.Add(this.grpAusgeziffertKontoVonBis);
            this.tabPageAusgeziffertePosten.Location = new System.Drawing.Point(4, 22);
            this.tabPageAusgeziffertePosten.Name = "tabPageAusgeziffertePosten";
            this.tabPageAusgeziffertePosten.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAusgeziffertePosten.Size = new System.Drawing.Size(523, 373);
            this.tabPageAusgeziffertePosten.TabIndex = 7;
            this.tabPageAusgeziffertePosten.Text = "Ausgezifferte OP";
            // 
            // grpAusgeziffertKontoVonBis
            // 
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.lblAusgezifferKreditorentStrich);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.optAusgeziffertAuswahl);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.optAusgeziffertAlle);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.txtAusgeziffertKreditorenBis);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.label23);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.txtAusgeziffertKreditorenVon);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.label22);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.txtAusgeziffertDebitorenVon);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.txtAusgeziffertDebitorenBis);
            this.grpAusgeziffertKontoVonBis.Controls.Add(this.lblAusgezifferDebitorentStrich);
            this.grpAusgeziffertKontoVonBis.Location = new System.Drawing.Point(6, 15);
            this.grpAusgeziffertKontoVonBis.Name = "grpAusgeziffertKontoVonBis";
            this.grpAusgeziffertKontoVonBis.Size = new System.Drawing.Size(375, 75);
            this.grpAusgeziffertKontoVonBis.TabIndex = 7;
            this.grpAusgeziffertKontoVonBis.TabStop = false;
            this.grpAusgeziffertKontoVonBis.Text = "Ausgezifferte OP\'s:";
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
            // optAusgeziffertAuswahl
            // 
            this.optAusgeziffertAuswahl.AutoSize = true;
            this.optAusgeziffertAuswahl.Location = new System.Drawing.Point(6, 45);
            this.optAusgeziffertAuswahl.Name = "optAusgeziffertAuswahl";
            this.optAusgeziffertAuswahl.Size = new System.Drawing.Size(65, 17);
            this.optAusgeziffertAuswahl.TabIndex = 1;
            this.optAusgeziffertAuswahl.TabStop = true;
            this.optAusgeziffertAuswahl.Text = "Auswahl";
            this.optAusgeziffertAuswahl.UseVisualStyleBackColor = true;
            this.optAusgeziffertAuswahl.CheckedChanged += new System.EventHandler(this.optAusgeziffertAuswahl_CheckedChanged);
            // 
            // optAusgeziffertAlle
            // 
            this.optAusgeziffertAlle.AutoSize = true;
            this.optAusgeziffertAlle.Location = new System.Drawing.Point(6, 22);
            this.optAusgeziffertAlle.Name = "optAusgeziffertAlle";
            this.optAusgeziffertAlle.Size = new System.Drawing.Size(42, 17);
            this.optAusgeziffertAlle.TabIndex = 1;
            this.optAusgeziffertAlle.TabStop = true;
            this.optAusgeziffertAlle.Text = "Alle";
            this.optAusgeziffertAlle.UseVisualStyleBackColor = true;
            this.optAusgeziffertAlle.CheckedChanged += new System.EventHandler(this.optAusgeziffertAlle_CheckedChanged);
            // 
            // txtAusgeziffertKreditorenBis
            // 
            this.txtAusgeziffertKreditorenBis.Location = new System.Drawing.Point(258, 44);
            this.txtAusgeziffertKreditorenBis.Name = "txtAusgeziffertKreditorenBis";
            this.txtAusgeziffertKreditorenBis.Size = new System.Drawing.Size(85, 20);
            this.txtAusgeziffertKreditorenBis.TabIndex = 18;
            this.txtAusgeziffertKreditorenBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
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
            // txtAusgeziffertKreditorenVon
            // 
            this.txtAusgeziffertKreditorenVon.Location = new System.Drawing.Point(155, 44);
            this.txtAusgeziffertKreditorenVon.Name = "txtAusgeziffertKreditorenVon";
            this.txtAusgeziffertKreditorenVon.Size = new System.Drawing.Size(85, 20);
            this.txtAusgeziffertKreditorenVon.TabIndex = 17;
            this.txtAusgeziffertKreditorenVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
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
            // txtAusgeziffertDebitorenVon
            // 
            this.txtAusgeziffertDebitorenVon.Location = new System.Drawing.Point(155, 21);
            this.txtAusgeziffertDebitorenVon.Name = "txtAusgeziffertDebitorenVon";
            this.txtAusgeziffertDebitorenVon.Size = new System.Drawing.Size(85, 20);
            this.txtAusgeziffertDebitorenVon.TabIndex = 14;
            this.txtAusgeziffertDebitorenVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
            // 
            // txtAusgeziffertDebitorenBis
            // 
            this.txtAusgeziffertDebitorenBis.Location = new System.Drawing.Point(258, 21);
            this.txtAusgeziffertDebitorenBis.Name = "txtAusgeziffertDebitorenBis";
            this.txtAusgeziffertDebitorenBis.Size = new System.Drawing.Size(85, 20);
            this.txtAusgeziffertDebitorenBis.TabIndex = 15;
            this.txtAusgeziffertDebitorenBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNummer_KeyPress);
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
            // tabPageVerbindungsDaten
            // 
            this.tabPageVerbindungsDaten.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageVerbindungsDaten.Controls.Add(this.grpAddisonConnect);
            this.tabPageVerbindungsDaten.Controls.Add(this.grpSqlConnect);
            this.tabPageVerbindungsDaten.Location = new System.Drawing.Point(4, 22);
            this.tabPageVerbindungsDaten.Name = "tabPageVerbindungsDaten";
            this.tabPageVerbindungsDaten.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVerbindungsDaten.Size = new System.Drawing.Size(523, 373);
            this.tabPageVerbindungsDaten.TabIndex = 5;
            this.tabPageVerbindungsDaten.Text = "Verbindungsdaten";
            // 
            // grpAddisonConnect
            // 
            this.grpAddisonConnect.Controls.Add(this.btnKlartextUser);
            this.grpAddisonConnect.Controls.Add(this.TxtUser);
            this.grpAddisonConnect.Controls.Add(this.Label1);
            this.grpAddisonConnect.Controls.Add(this.TxtPasswort);
            this.grpAddisonConnect.Controls.Add(this.Label2);
            this.grpAddisonConnect.Location = new System.Drawing.Point(6, 18);
            this.grpAddisonConnect.Name = "grpAddisonConnect";
            this.grpAddisonConnect.Size = new System.Drawing.Size(512, 100);
            this.grpAddisonConnect.TabIndex = 0;
            this.grpAddisonConnect.TabStop = false;
            this.grpAddisonConnect.Text = "Addison Datenbank";
            // 
            // btnKlartextUser
            // 
            this.btnKlartextUser.Location = new System.Drawing.Point(380, 26);
            this.btnKlartextUser.Name = "btnKlartextUser";
            this.btnKlartextUser.Size = new System.Drawing.Size(105, 47);
            this.btnKlartextUser.TabIndex = 3;
            this.btnKlartextUser.Text = "Klartext";
            this.btnKlartextUser.UseVisualStyleBackColor = true;
            this.btnKlartextUser.Click += new System.EventHandler(this.BtnKlartextUser_Click);
            // 
            // TxtUser
            // 
            this.TxtUser.Location = new System.Drawing.Point(121, 30);
            this.TxtUser.Name = "TxtUser";
            this.TxtUser.PasswordChar = '*';
            this.TxtUser.Size = new System.Drawing.Size(106, 20);
            this.TxtUser.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(16, 33);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(32, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "User:";
            // 
            // TxtPasswort
            // 
            this.TxtPasswort.Location = new System.Drawing.Point(121, 57);
            this.TxtPasswort.Name = "TxtPasswort";
            this.TxtPasswort.PasswordChar = '*';
            this.TxtPasswort.Size = new System.Drawing.Size(106, 20);
            this.TxtPasswort.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(16, 60);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(53, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Passwort:";
            // 
            // grpSqlConnect
            // 
            this.grpSqlConnect.Controls.Add(this.Opt_SQL_Delete_No);
            this.grpSqlConnect.Controls.Add(this.Opt_SQL_Delete_Yes);
            this.grpSqlConnect.Controls.Add(this.label12);
            this.grpSqlConnect.Controls.Add(this.btnSqlNeuDatenbank);
            this.grpSqlConnect.Controls.Add(this.txtSqlUser);
            this.grpSqlConnect.Controls.Add(this.txtSqlDatenbank);
            this.grpSqlConnect.Controls.Add(this.label10);
            this.grpSqlConnect.Controls.Add(this.btnSqlConnect);
            this.grpSqlConnect.Controls.Add(this.lblSqlUser);
            this.grpSqlConnect.Controls.Add(this.label9);
            this.grpSqlConnect.Controls.Add(this.txtSqlServer);
            this.grpSqlConnect.Controls.Add(this.txtSqlPassword);
            this.grpSqlConnect.Controls.Add(this.lblSqlPassword);
            this.grpSqlConnect.Location = new System.Drawing.Point(6, 124);
            this.grpSqlConnect.Name = "grpSqlConnect";
            this.grpSqlConnect.Size = new System.Drawing.Size(512, 179);
            this.grpSqlConnect.TabIndex = 1;
            this.grpSqlConnect.TabStop = false;
            this.grpSqlConnect.Text = "Microsoft SQL-Server";
            // 
            // Opt_SQL_Delete_No
            // 
            this.Opt_SQL_Delete_No.AutoSize = true;
            this.Opt_SQL_Delete_No.Location = new System.Drawing.Point(268, 133);
            this.Opt_SQL_Delete_No.Name = "Opt_SQL_Delete_No";
            this.Opt_SQL_Delete_No.Size = new System.Drawing.Size(47, 17);
            this.Opt_SQL_Delete_No.TabIndex = 25;
            this.Opt_SQL_Delete_No.TabStop = true;
            this.Opt_SQL_Delete_No.Text = "Nein";
            this.Opt_SQL_Delete_No.UseVisualStyleBackColor = true;
            // 
            // Opt_SQL_Delete_Yes
            // 
            this.Opt_SQL_Delete_Yes.AutoSize = true;
            this.Opt_SQL_Delete_Yes.Location = new System.Drawing.Point(227, 133);
            this.Opt_SQL_Delete_Yes.Name = "Opt_SQL_Delete_Yes";
            this.Opt_SQL_Delete_Yes.Size = new System.Drawing.Size(36, 17);
            this.Opt_SQL_Delete_Yes.TabIndex = 24;
            this.Opt_SQL_Delete_Yes.TabStop = true;
            this.Opt_SQL_Delete_Yes.Text = "Ja";
            this.Opt_SQL_Delete_Yes.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(205, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "SQL Tabellen vor Aktualisierung löschen?";
            // 
            // btnSqlNeuDatenbank
            // 
            this.btnSqlNeuDatenbank.Location = new System.Drawing.Point(380, 95);
            this.btnSqlNeuDatenbank.Name = "btnSqlNeuDatenbank";
            this.btnSqlNeuDatenbank.Size = new System.Drawing.Size(105, 23);
            this.btnSqlNeuDatenbank.TabIndex = 5;
            this.btnSqlNeuDatenbank.Text = "Neue Datenbank";
            this.btnSqlNeuDatenbank.UseVisualStyleBackColor = true;
            this.btnSqlNeuDatenbank.Click += new System.EventHandler(this.btnSqlNeuDatenbank_Click);
            // 
            // txtSqlUser
            // 
            this.txtSqlUser.Location = new System.Drawing.Point(121, 22);
            this.txtSqlUser.Name = "txtSqlUser";
            this.txtSqlUser.Size = new System.Drawing.Size(190, 20);
            this.txtSqlUser.TabIndex = 0;
            // 
            // txtSqlDatenbank
            // 
            this.txtSqlDatenbank.Location = new System.Drawing.Point(121, 102);
            this.txtSqlDatenbank.Name = "txtSqlDatenbank";
            this.txtSqlDatenbank.Size = new System.Drawing.Size(190, 20);
            this.txtSqlDatenbank.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Server:";
            // 
            // btnSqlConnect
            // 
            this.btnSqlConnect.Location = new System.Drawing.Point(380, 25);
            this.btnSqlConnect.Name = "btnSqlConnect";
            this.btnSqlConnect.Size = new System.Drawing.Size(105, 55);
            this.btnSqlConnect.TabIndex = 4;
            this.btnSqlConnect.Text = "Verbindung zum SQL-Server testen";
            this.btnSqlConnect.UseVisualStyleBackColor = true;
            this.btnSqlConnect.Click += new System.EventHandler(this.btnSqlConnect_Click);
            // 
            // lblSqlUser
            // 
            this.lblSqlUser.AutoSize = true;
            this.lblSqlUser.Location = new System.Drawing.Point(16, 25);
            this.lblSqlUser.Name = "lblSqlUser";
            this.lblSqlUser.Size = new System.Drawing.Size(32, 13);
            this.lblSqlUser.TabIndex = 9;
            this.lblSqlUser.Text = "User:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Datenbank:";
            // 
            // txtSqlServer
            // 
            this.txtSqlServer.Location = new System.Drawing.Point(121, 75);
            this.txtSqlServer.Name = "txtSqlServer";
            this.txtSqlServer.Size = new System.Drawing.Size(190, 20);
            this.txtSqlServer.TabIndex = 2;
            // 
            // txtSqlPassword
            // 
            this.txtSqlPassword.Location = new System.Drawing.Point(121, 49);
            this.txtSqlPassword.Name = "txtSqlPassword";
            this.txtSqlPassword.PasswordChar = '*';
            this.txtSqlPassword.Size = new System.Drawing.Size(190, 20);
            this.txtSqlPassword.TabIndex = 1;
            // 
            // lblSqlPassword
            // 
            this.lblSqlPassword.AutoSize = true;
            this.lblSqlPassword.Location = new System.Drawing.Point(16, 52);
            this.lblSqlPassword.Name = "lblSqlPassword";
            this.lblSqlPassword.Size = new System.Drawing.Size(53, 13);
            this.lblSqlPassword.TabIndex = 10;
            this.lblSqlPassword.Text = "Passwort:";
            // 
            // tabPageEinstellungen
            // 
            this.tabPageEinstellungen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageEinstellungen.Controls.Add(this.Txt_Path_Einstellungen);
            this.tabPageEinstellungen.Controls.Add(this.grpZeichensatz);
            this.tabPageEinstellungen.Controls.Add(this.grpDirektausgabe);
            this.tabPageEinstellungen.Controls.Add(this.grpTimeStamp);
            this.tabPageEinstellungen.Controls.Add(this.grpKostAufteilung);
            this.tabPageEinstellungen.Controls.Add(this.grpSkipkonten);
            this.tabPageEinstellungen.Controls.Add(this.grpExportformate);
            this.tabPageEinstellungen.Controls.Add(this.grpSemikStamm);
            this.tabPageEinstellungen.Controls.Add(this.grpSemikBuchungstext);
            this.tabPageEinstellungen.Controls.Add(this.grpVerdichtungExpand);
            this.tabPageEinstellungen.Controls.Add(this.grpLizenz);
            this.tabPageEinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tabPageEinstellungen.Name = "tabPageEinstellungen";
            this.tabPageEinstellungen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEinstellungen.Size = new System.Drawing.Size(523, 373);
            this.tabPageEinstellungen.TabIndex = 0;
            this.tabPageEinstellungen.Text = "Einstellungen";
            // 
            // Txt_Path_Einstellungen
            // 
            this.Txt_Path_Einstellungen.Enabled = false;
            this.Txt_Path_Einstellungen.Location = new System.Drawing.Point(6, 337);
            this.Txt_Path_Einstellungen.Name = "Txt_Path_Einstellungen";
            this.Txt_Path_Einstellungen.Size = new System.Drawing.Size(507, 20);
            this.Txt_Path_Einstellungen.TabIndex = 10;
            // 
            // grpZeichensatz
            // 
            this.grpZeichensatz.Controls.Add(this.cbxFormatEncoding);
            this.grpZeichensatz.Location = new System.Drawing.Point(181, 274);
            this.grpZeichensatz.Name = "grpZeichensatz";
            this.grpZeichensatz.Size = new System.Drawing.Size(126, 57);
            this.grpZeichensatz.TabIndex = 3;
            this.grpZeichensatz.TabStop = false;
            this.grpZeichensatz.Text = "Zeichensatz";
            // 
            // cbxFormatEncoding
            // 
            this.cbxFormatEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFormatEncoding.FormattingEnabled = true;
            this.cbxFormatEncoding.Location = new System.Drawing.Point(6, 20);
            this.cbxFormatEncoding.Name = "cbxFormatEncoding";
            this.cbxFormatEncoding.Size = new System.Drawing.Size(105, 21);
            this.cbxFormatEncoding.TabIndex = 20;
            // 
            // grpDirektausgabe
            // 
            this.grpDirektausgabe.Controls.Add(this.optDirektAusgabeNein);
            this.grpDirektausgabe.Controls.Add(this.optDirektAusgabeJa);
            this.grpDirektausgabe.Location = new System.Drawing.Point(181, 221);
            this.grpDirektausgabe.Name = "grpDirektausgabe";
            this.grpDirektausgabe.Size = new System.Drawing.Size(126, 47);
            this.grpDirektausgabe.TabIndex = 2;
            this.grpDirektausgabe.TabStop = false;
            this.grpDirektausgabe.Text = "Direktausgabe Datei";
            // 
            // optDirektAusgabeNein
            // 
            this.optDirektAusgabeNein.AutoSize = true;
            this.optDirektAusgabeNein.Location = new System.Drawing.Point(61, 20);
            this.optDirektAusgabeNein.Name = "optDirektAusgabeNein";
            this.optDirektAusgabeNein.Size = new System.Drawing.Size(47, 17);
            this.optDirektAusgabeNein.TabIndex = 1;
            this.optDirektAusgabeNein.TabStop = true;
            this.optDirektAusgabeNein.Text = "Nein";
            this.optDirektAusgabeNein.UseVisualStyleBackColor = true;
            // 
            // optDirektAusgabeJa
            // 
            this.optDirektAusgabeJa.AutoSize = true;
            this.optDirektAusgabeJa.Location = new System.Drawing.Point(6, 20);
            this.optDirektAusgabeJa.Name = "optDirektAusgabeJa";
            this.optDirektAusgabeJa.Size = new System.Drawing.Size(36, 17);
            this.optDirektAusgabeJa.TabIndex = 0;
            this.optDirektAusgabeJa.TabStop = true;
            this.optDirektAusgabeJa.Text = "Ja";
            this.optDirektAusgabeJa.UseVisualStyleBackColor = true;
            // 
            // grpTimeStamp
            // 
            this.grpTimeStamp.Controls.Add(this.optTimestampYes);
            this.grpTimeStamp.Controls.Add(this.optTimestampNo);
            this.grpTimeStamp.Location = new System.Drawing.Point(313, 219);
            this.grpTimeStamp.Name = "grpTimeStamp";
            this.grpTimeStamp.Size = new System.Drawing.Size(200, 49);
            this.grpTimeStamp.TabIndex = 8;
            this.grpTimeStamp.TabStop = false;
            this.grpTimeStamp.Text = "Zeitstempel Dateinamen";
            // 
            // optTimestampYes
            // 
            this.optTimestampYes.AutoSize = true;
            this.optTimestampYes.Location = new System.Drawing.Point(100, 22);
            this.optTimestampYes.Name = "optTimestampYes";
            this.optTimestampYes.Size = new System.Drawing.Size(36, 17);
            this.optTimestampYes.TabIndex = 1;
            this.optTimestampYes.TabStop = true;
            this.optTimestampYes.Text = "Ja";
            this.optTimestampYes.UseVisualStyleBackColor = true;
            // 
            // optTimestampNo
            // 
            this.optTimestampNo.AutoSize = true;
            this.optTimestampNo.Location = new System.Drawing.Point(9, 22);
            this.optTimestampNo.Name = "optTimestampNo";
            this.optTimestampNo.Size = new System.Drawing.Size(47, 17);
            this.optTimestampNo.TabIndex = 0;
            this.optTimestampNo.TabStop = true;
            this.optTimestampNo.Text = "Nein";
            this.optTimestampNo.UseVisualStyleBackColor = true;
            // 
            // grpKostAufteilung
            // 
            this.grpKostAufteilung.Controls.Add(this.optKostauftKost2);
            this.grpKostAufteilung.Controls.Add(this.optKostauftKost1);
            this.grpKostAufteilung.Location = new System.Drawing.Point(313, 167);
            this.grpKostAufteilung.Name = "grpKostAufteilung";
            this.grpKostAufteilung.Size = new System.Drawing.Size(200, 46);
            this.grpKostAufteilung.TabIndex = 7;
            this.grpKostAufteilung.TabStop = false;
            this.grpKostAufteilung.Text = "Kostaufteilung";
            // 
            // optKostauftKost2
            // 
            this.optKostauftKost2.AutoSize = true;
            this.optKostauftKost2.Location = new System.Drawing.Point(100, 19);
            this.optKostauftKost2.Name = "optKostauftKost2";
            this.optKostauftKost2.Size = new System.Drawing.Size(52, 17);
            this.optKostauftKost2.TabIndex = 1;
            this.optKostauftKost2.TabStop = true;
            this.optKostauftKost2.Text = "Kost2";
            this.optKostauftKost2.UseVisualStyleBackColor = true;
            // 
            // optKostauftKost1
            // 
            this.optKostauftKost1.AutoSize = true;
            this.optKostauftKost1.Location = new System.Drawing.Point(9, 19);
            this.optKostauftKost1.Name = "optKostauftKost1";
            this.optKostauftKost1.Size = new System.Drawing.Size(52, 17);
            this.optKostauftKost1.TabIndex = 0;
            this.optKostauftKost1.TabStop = true;
            this.optKostauftKost1.Text = "Kost1";
            this.optKostauftKost1.UseVisualStyleBackColor = true;
            // 
            // grpSkipkonten
            // 
            this.grpSkipkonten.Controls.Add(this.chkSkipSusa);
            this.grpSkipkonten.Controls.Add(this.chkSkipKblatt);
            this.grpSkipkonten.Location = new System.Drawing.Point(313, 274);
            this.grpSkipkonten.Name = "grpSkipkonten";
            this.grpSkipkonten.Size = new System.Drawing.Size(200, 57);
            this.grpSkipkonten.TabIndex = 9;
            this.grpSkipkonten.TabStop = false;
            this.grpSkipkonten.Text = "Skipkonten berücksichtigen?";
            // 
            // chkSkipSusa
            // 
            this.chkSkipSusa.AutoSize = true;
            this.chkSkipSusa.Location = new System.Drawing.Point(100, 22);
            this.chkSkipSusa.Name = "chkSkipSusa";
            this.chkSkipSusa.Size = new System.Drawing.Size(83, 17);
            this.chkSkipSusa.TabIndex = 16;
            this.chkSkipSusa.Text = "Saldenlisten";
            this.chkSkipSusa.UseVisualStyleBackColor = true;
            // 
            // chkSkipKblatt
            // 
            this.chkSkipKblatt.AutoSize = true;
            this.chkSkipKblatt.Location = new System.Drawing.Point(9, 22);
            this.chkSkipKblatt.Name = "chkSkipKblatt";
            this.chkSkipKblatt.Size = new System.Drawing.Size(89, 17);
            this.chkSkipKblatt.TabIndex = 15;
            this.chkSkipKblatt.Text = "Kontenblätter";
            this.chkSkipKblatt.UseVisualStyleBackColor = true;
            // 
            // grpExportformate
            // 
            this.grpExportformate.Controls.Add(this.optExportSql);
            this.grpExportformate.Controls.Add(this.optExportTxt);
            this.grpExportformate.Controls.Add(this.optExportCsv);
            this.grpExportformate.Location = new System.Drawing.Point(6, 219);
            this.grpExportformate.Name = "grpExportformate";
            this.grpExportformate.Size = new System.Drawing.Size(169, 112);
            this.grpExportformate.TabIndex = 1;
            this.grpExportformate.TabStop = false;
            this.grpExportformate.Text = "Exportformate";
            // 
            // optExportSql
            // 
            this.optExportSql.AutoSize = true;
            this.optExportSql.Location = new System.Drawing.Point(9, 67);
            this.optExportSql.Name = "optExportSql";
            this.optExportSql.Size = new System.Drawing.Size(120, 17);
            this.optExportSql.TabIndex = 21;
            this.optExportSql.TabStop = true;
            this.optExportSql.Text = "Microsoft Sql-Server";
            this.optExportSql.UseVisualStyleBackColor = true;
            // 
            // optExportTxt
            // 
            this.optExportTxt.AutoSize = true;
            this.optExportTxt.Location = new System.Drawing.Point(9, 44);
            this.optExportTxt.Name = "optExportTxt";
            this.optExportTxt.Size = new System.Drawing.Size(67, 17);
            this.optExportTxt.TabIndex = 20;
            this.optExportTxt.TabStop = true;
            this.optExportTxt.Text = "Datei .txt";
            this.optExportTxt.UseVisualStyleBackColor = true;
            // 
            // optExportCsv
            // 
            this.optExportCsv.AutoSize = true;
            this.optExportCsv.Location = new System.Drawing.Point(9, 22);
            this.optExportCsv.Name = "optExportCsv";
            this.optExportCsv.Size = new System.Drawing.Size(73, 17);
            this.optExportCsv.TabIndex = 19;
            this.optExportCsv.TabStop = true;
            this.optExportCsv.Text = "Datei .csv";
            this.optExportCsv.UseVisualStyleBackColor = true;
            // 
            // grpSemikStamm
            // 
            this.grpSemikStamm.Controls.Add(this.txtSemiStammReplace);
            this.grpSemikStamm.Controls.Add(this.optSemiStammdatenJa);
            this.grpSemikStamm.Controls.Add(this.optSemiStammdatenNein);
            this.grpSemikStamm.Location = new System.Drawing.Point(313, 61);
            this.grpSemikStamm.Name = "grpSemikStamm";
            this.grpSemikStamm.Size = new System.Drawing.Size(200, 47);
            this.grpSemikStamm.TabIndex = 5;
            this.grpSemikStamm.TabStop = false;
            this.grpSemikStamm.Text = "Semikolon entfernen Stammdaten";
            // 
            // txtSemiStammReplace
            // 
            this.txtSemiStammReplace.Location = new System.Drawing.Point(148, 18);
            this.txtSemiStammReplace.Name = "txtSemiStammReplace";
            this.txtSemiStammReplace.Size = new System.Drawing.Size(28, 20);
            this.txtSemiStammReplace.TabIndex = 2;
            // 
            // optSemiStammdatenJa
            // 
            this.optSemiStammdatenJa.AutoSize = true;
            this.optSemiStammdatenJa.Location = new System.Drawing.Point(100, 21);
            this.optSemiStammdatenJa.Name = "optSemiStammdatenJa";
            this.optSemiStammdatenJa.Size = new System.Drawing.Size(36, 17);
            this.optSemiStammdatenJa.TabIndex = 1;
            this.optSemiStammdatenJa.TabStop = true;
            this.optSemiStammdatenJa.Text = "Ja";
            this.optSemiStammdatenJa.UseVisualStyleBackColor = true;
            this.optSemiStammdatenJa.CheckedChanged += new System.EventHandler(this.optSemiStammdatenJa_CheckedChanged);
            // 
            // optSemiStammdatenNein
            // 
            this.optSemiStammdatenNein.AutoSize = true;
            this.optSemiStammdatenNein.Location = new System.Drawing.Point(9, 21);
            this.optSemiStammdatenNein.Name = "optSemiStammdatenNein";
            this.optSemiStammdatenNein.Size = new System.Drawing.Size(47, 17);
            this.optSemiStammdatenNein.TabIndex = 0;
            this.optSemiStammdatenNein.TabStop = true;
            this.optSemiStammdatenNein.Text = "Nein";
            this.optSemiStammdatenNein.UseVisualStyleBackColor = true;
            this.optSemiStammdatenNein.CheckedChanged += new System.EventHandler(this.optSemiStammdatenNein_CheckedChanged);
            // 
            // grpSemikBuchungstext
            // 
            this.grpSemikBuchungstext.Controls.Add(this.txtSemiBuchungReplace);
            this.grpSemikBuchungstext.Controls.Add(this.optSemiBuchungJa);
            this.grpSemikBuchungstext.Controls.Add(this.optSemiBuchungNein);
            this.grpSemikBuchungstext.Location = new System.Drawing.Point(313, 114);
            this.grpSemikBuchungstext.Name = "grpSemikBuchungstext";
            this.grpSemikBuchungstext.Size = new System.Drawing.Size(200, 47);
            this.grpSemikBuchungstext.TabIndex = 6;
            this.grpSemikBuchungstext.TabStop = false;
            this.grpSemikBuchungstext.Text = "Semikolon entfernen Buchungstext";
            // 
            // txtSemiBuchungReplace
            // 
            this.txtSemiBuchungReplace.Location = new System.Drawing.Point(148, 16);
            this.txtSemiBuchungReplace.Name = "txtSemiBuchungReplace";
            this.txtSemiBuchungReplace.Size = new System.Drawing.Size(28, 20);
            this.txtSemiBuchungReplace.TabIndex = 2;
            // 
            // optSemiBuchungJa
            // 
            this.optSemiBuchungJa.AutoSize = true;
            this.optSemiBuchungJa.Location = new System.Drawing.Point(100, 19);
            this.optSemiBuchungJa.Name = "optSemiBuchungJa";
            this.optSemiBuchungJa.Size = new System.Drawing.Size(36, 17);
            this.optSemiBuchungJa.TabIndex = 1;
            this.optSemiBuchungJa.TabStop = true;
            this.optSemiBuchungJa.Text = "Ja";
            this.optSemiBuchungJa.UseVisualStyleBackColor = true;
            this.optSemiBuchungJa.CheckedChanged += new System.EventHandler(this.optSemiBuchungJa_CheckedChanged);
            // 
            // optSemiBuchungNein
            // 
            this.optSemiBuchungNein.AutoSize = true;
            this.optSemiBuchungNein.Location = new System.Drawing.Point(9, 19);
            this.optSemiBuchungNein.Name = "optSemiBuchungNein";
            this.optSemiBuchungNein.Size = new System.Drawing.Size(47, 17);
            this.optSemiBuchungNein.TabIndex = 0;
            this.optSemiBuchungNein.TabStop = true;
            this.optSemiBuchungNein.Text = "Nein";
            this.optSemiBuchungNein.UseVisualStyleBackColor = true;
            this.optSemiBuchungNein.CheckedChanged += new System.EventHandler(this.optSemiBuchungNein_CheckedChanged);
            // 
            // grpVerdichtungExpand
            // 
            this.grpVerdichtungExpand.Controls.Add(this.optVerdichtJa);
            this.grpVerdichtungExpand.Controls.Add(this.optVerdichtNein);
            this.grpVerdichtungExpand.Location = new System.Drawing.Point(313, 6);
            this.grpVerdichtungExpand.Name = "grpVerdichtungExpand";
            this.grpVerdichtungExpand.Size = new System.Drawing.Size(200, 49);
            this.grpVerdichtungExpand.TabIndex = 4;
            this.grpVerdichtungExpand.TabStop = false;
            this.grpVerdichtungExpand.Text = "Verdichtungskonten expandieren";
            // 
            // optVerdichtJa
            // 
            this.optVerdichtJa.AutoSize = true;
            this.optVerdichtJa.Location = new System.Drawing.Point(100, 22);
            this.optVerdichtJa.Name = "optVerdichtJa";
            this.optVerdichtJa.Size = new System.Drawing.Size(36, 17);
            this.optVerdichtJa.TabIndex = 1;
            this.optVerdichtJa.TabStop = true;
            this.optVerdichtJa.Text = "Ja";
            this.optVerdichtJa.UseVisualStyleBackColor = true;
            // 
            // optVerdichtNein
            // 
            this.optVerdichtNein.AutoSize = true;
            this.optVerdichtNein.Location = new System.Drawing.Point(9, 22);
            this.optVerdichtNein.Name = "optVerdichtNein";
            this.optVerdichtNein.Size = new System.Drawing.Size(47, 17);
            this.optVerdichtNein.TabIndex = 0;
            this.optVerdichtNein.TabStop = true;
            this.optVerdichtNein.Text = "Nein";
            this.optVerdichtNein.UseVisualStyleBackColor = true;
            // 
            // grpLizenz
            // 
            this.grpLizenz.Controls.Add(this.cbxLizenzart);
            this.grpLizenz.Controls.Add(this.label11);
            this.grpLizenz.Controls.Add(this.txtStand);
            this.grpLizenz.Controls.Add(this.Label3);
            this.grpLizenz.Controls.Add(this.txtKundenNr);
            this.grpLizenz.Controls.Add(this.Label8);
            this.grpLizenz.Controls.Add(this.txtVersion);
            this.grpLizenz.Controls.Add(this.Label6);
            this.grpLizenz.Controls.Add(this.txtName1);
            this.grpLizenz.Controls.Add(this.Label7);
            this.grpLizenz.Controls.Add(this.Label4);
            this.grpLizenz.Controls.Add(this.txtPlzOrt);
            this.grpLizenz.Location = new System.Drawing.Point(6, 6);
            this.grpLizenz.Name = "grpLizenz";
            this.grpLizenz.Size = new System.Drawing.Size(301, 207);
            this.grpLizenz.TabIndex = 0;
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Lizenzart:";
            // 
            // txtStand
            // 
            this.txtStand.Location = new System.Drawing.Point(95, 128);
            this.txtStand.Name = "txtStand";
            this.txtStand.Size = new System.Drawing.Size(191, 20);
            this.txtStand.TabIndex = 6;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(6, 24);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 13);
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Kundennummer:";
            // 
            // txtKundenNr
            // 
            this.txtKundenNr.Location = new System.Drawing.Point(94, 21);
            this.txtKundenNr.Name = "txtKundenNr";
            this.txtKundenNr.Size = new System.Drawing.Size(192, 20);
            this.txtKundenNr.TabIndex = 0;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(6, 131);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(38, 13);
            this.Label8.TabIndex = 3;
            this.Label8.Text = "Stand:";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(94, 101);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(192, 20);
            this.txtVersion.TabIndex = 5;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(6, 78);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(49, 13);
            this.Label6.TabIndex = 8;
            this.Label6.Text = "Plz / Ort:";
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(94, 47);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(192, 20);
            this.txtName1.TabIndex = 1;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(6, 104);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(45, 13);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Version:";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(6, 50);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(41, 13);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Kunde:";
            // 
            // txtPlzOrt
            // 
            this.txtPlzOrt.Location = new System.Drawing.Point(94, 75);
            this.txtPlzOrt.Name = "txtPlzOrt";
            this.txtPlzOrt.Size = new System.Drawing.Size(192, 20);
            this.txtPlzOrt.TabIndex = 4;
            // 
            // tabControlAdministration
            // 
            this.tabControlAdministration.Controls.Add(this.tabPageEinstellungen);
            this.tabControlAdministration.Controls.Add(this.tabPageVerbindungsDaten);
            this.tabControlAdministration.Controls.Add(this.tabPageAusgeziffertePosten);
            this.tabControlAdministration.Controls.Add(this.tabPageAutomatik);
            this.tabControlAdministration.Controls.Add(this.tabPageMandantenAutomatik);
            this.tabControlAdministration.Controls.Add(this.tabPageSpeicherorte);
            this.tabControlAdministration.Location = new System.Drawing.Point(12, 31);
            this.tabControlAdministration.Name = "tabControlAdministration";
            this.tabControlAdministration.SelectedIndex = 0;
            this.tabControlAdministration.Size = new System.Drawing.Size(531, 399);
            this.tabControlAdministration.TabIndex = 0;
            // 
            // Administration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 440);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControlAdministration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Administration";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageSpeicherorte.ResumeLayout(false);
            this.GrpExportStandard.ResumeLayout(false);
            this.GrpExportStandard.PerformLayout();
            this.GroupBoxPfade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathMandantenExport)).EndInit();
            this.GroupBoxPfadeReplace.ResumeLayout(false);
            this.GroupBoxPfadeReplace.PerformLayout();
            this.tabPageMandantenAutomatik.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GroupBoxMandantenAutomatik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMandantenAutomatikExport)).EndInit();
            this.tabPageAutomatik.ResumeLayout(false);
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
            this.tabPageAusgeziffertePosten.ResumeLayout(false);
            this.grpAusgeziffertKontoVonBis.ResumeLayout(false);
            this.grpAusgeziffertKontoVonBis.PerformLayout();
            this.tabPageVerbindungsDaten.ResumeLayout(false);
            this.grpAddisonConnect.ResumeLayout(false);
            this.grpAddisonConnect.PerformLayout();
            this.grpSqlConnect.ResumeLayout(false);
            this.grpSqlConnect.PerformLayout();
            this.tabPageEinstellungen.ResumeLayout(false);
            this.tabPageEinstellungen.PerformLayout();
            this.grpZeichensatz.ResumeLayout(false);
            this.grpDirektausgabe.ResumeLayout(false);
            this.grpDirektausgabe.PerformLayout();
            this.grpTimeStamp.ResumeLayout(false);
            this.grpTimeStamp.PerformLayout();
            this.grpKostAufteilung.ResumeLayout(false);
            this.grpKostAufteilung.PerformLayout();
            this.grpSkipkonten.ResumeLayout(false);
            this.grpSkipkonten.PerformLayout();
            this.grpExportformate.ResumeLayout(false);
            this.grpExportformate.PerformLayout();
            this.grpSemikStamm.ResumeLayout(false);
            this.grpSemikStamm.PerformLayout();
            this.grpSemikBuchungstext.ResumeLayout(false);
            this.grpSemikBuchungstext.PerformLayout();
            this.grpVerdichtungExpand.ResumeLayout(false);
            this.grpVerdichtungExpand.PerformLayout();
            this.grpLizenz.ResumeLayout(false);
            this.grpLizenz.PerformLayout();
            this.tabControlAdministration.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ts_btn_Neu;
        private System.Windows.Forms.ToolStripButton ts_btn_Speichern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton ts_btn_Hilfe;


        private System.Windows.Forms.TabPage tabPageSpeicherorte;
        internal System.Windows.Forms.GroupBox GrpExportStandard;
            internal System.Windows.Forms.TextBox txtPathExportStandard;
        internal System.Windows.Forms.GroupBox GroupBoxPfade;
            internal System.Windows.Forms.DataGridView dgvPathMandantenExport;
            private System.Windows.Forms.DataGridViewTextBoxColumn Mandant;
            private System.Windows.Forms.DataGridViewTextBoxColumn Speicherort;
        internal System.Windows.Forms.GroupBox GroupBoxPfadeReplace;
            internal System.Windows.Forms.Button btnPathReplace;
            internal System.Windows.Forms.TextBox txtPathReplace;
            internal System.Windows.Forms.Label Label164;
            internal System.Windows.Forms.TextBox txtPathSearch;
            internal System.Windows.Forms.Label Label163;

        private System.Windows.Forms.TabPage tabPageMandantenAutomatik;
            internal System.Windows.Forms.Button btnMandantSaveFile;
            internal System.Windows.Forms.GroupBox GroupBoxMandantenAutomatik;
                internal System.Windows.Forms.DataGridView dgvMandantenAutomatikExport;
                private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
            internal System.Windows.Forms.Button btnMandantLoadFile;
            internal System.Windows.Forms.TextBox txtMandantLoadFile;
            internal System.Windows.Forms.Label LblUebMandantLoadFile;

        private System.Windows.Forms.TabPage tabPageAutomatik;
            internal System.Windows.Forms.GroupBox GroupBoxAutoJahre;
                internal System.Windows.Forms.RadioButton OptAutoWj9;
                internal System.Windows.Forms.RadioButton OptAutoWj0;
                internal System.Windows.Forms.RadioButton OptAutoWj3;
                internal System.Windows.Forms.RadioButton OptAutoWj8;
                internal System.Windows.Forms.RadioButton OptAutoWj2;
                internal System.Windows.Forms.RadioButton OptAutoWj4;
                internal System.Windows.Forms.RadioButton OptAutoWj7;
                internal System.Windows.Forms.RadioButton OptAutoWj1;
                internal System.Windows.Forms.RadioButton OptAutoWj5;
                internal System.Windows.Forms.RadioButton OptAutoWj6;
                
            internal System.Windows.Forms.GroupBox grpIndivAutomatik;
                internal System.Windows.Forms.CheckBox ChkBoxAutoIndiv;
            internal System.Windows.Forms.GroupBox GroupBoxAutoMandant;
                internal System.Windows.Forms.CheckBox ChkBoxAutoMandant;
            internal System.Windows.Forms.GroupBox GroupBoxAutoLohn;
                internal System.Windows.Forms.CheckBox ChkBoxAutoPersonal;
            internal System.Windows.Forms.GroupBox GroupBoxAutoKost;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKost2;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKost1;
            internal System.Windows.Forms.GroupBox GroupBoxAutoFibu;
                internal System.Windows.Forms.CheckBox chkAutoSslZkd;
                internal System.Windows.Forms.CheckBox chkAutoAusgezifferteKreditoren;
                internal System.Windows.Forms.CheckBox ChkBoxAutoOpListeKreditoren;
                internal System.Windows.Forms.CheckBox chkAutoAusgezifferteDebitoren;
                internal System.Windows.Forms.CheckBox ChkBoxAutoOpListeDebitoren;
                internal System.Windows.Forms.CheckBox ChkBoxAutoSusaKred;
                internal System.Windows.Forms.CheckBox ChkBoxAutoSusaDeb;
                internal System.Windows.Forms.CheckBox ChkBoxAutoSusaSach;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKblattKred;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKblattDeb;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKblattSach;
                internal System.Windows.Forms.CheckBox ChkBoxAutoKreditoren;
                internal System.Windows.Forms.CheckBox ChkBoxAutoDebitoren;
                internal System.Windows.Forms.CheckBox ChkBoxAutoUnterkonten;
                internal System.Windows.Forms.CheckBox ChkBoxAutoSachkonten;

        private System.Windows.Forms.TabPage tabPageAusgeziffertePosten;
            internal System.Windows.Forms.GroupBox grpAusgeziffertKontoVonBis;
                private System.Windows.Forms.Label lblAusgezifferKreditorentStrich;
                private System.Windows.Forms.RadioButton optAusgeziffertAuswahl;
                private System.Windows.Forms.RadioButton optAusgeziffertAlle;
                private System.Windows.Forms.TextBox txtAusgeziffertKreditorenBis;
                private System.Windows.Forms.Label label23;
                private System.Windows.Forms.TextBox txtAusgeziffertKreditorenVon;
                private System.Windows.Forms.Label label22;
                private System.Windows.Forms.TextBox txtAusgeziffertDebitorenVon;
                private System.Windows.Forms.TextBox txtAusgeziffertDebitorenBis;
                private System.Windows.Forms.Label lblAusgezifferDebitorentStrich;

        private System.Windows.Forms.TabPage tabPageVerbindungsDaten;
            private System.Windows.Forms.GroupBox grpAddisonConnect;
                internal System.Windows.Forms.Button btnKlartextUser;
                internal System.Windows.Forms.TextBox TxtUser;
                internal System.Windows.Forms.Label Label1;
                internal System.Windows.Forms.TextBox TxtPasswort;
                internal System.Windows.Forms.Label Label2;
            private System.Windows.Forms.GroupBox grpSqlConnect;
                private System.Windows.Forms.Button btnSqlNeuDatenbank;
                private System.Windows.Forms.TextBox txtSqlUser;
                internal System.Windows.Forms.TextBox txtSqlDatenbank;
                internal System.Windows.Forms.Label label10;
                private System.Windows.Forms.Button btnSqlConnect;
                internal System.Windows.Forms.Label lblSqlUser;
                internal System.Windows.Forms.Label label9;
                internal System.Windows.Forms.TextBox txtSqlServer;
                internal System.Windows.Forms.TextBox txtSqlPassword;
                internal System.Windows.Forms.Label lblSqlPassword;

        private System.Windows.Forms.TabPage tabPageEinstellungen;
            private System.Windows.Forms.GroupBox grpZeichensatz;
                internal System.Windows.Forms.ComboBox cbxFormatEncoding;
            private System.Windows.Forms.GroupBox grpDirektausgabe;
                private System.Windows.Forms.RadioButton optDirektAusgabeNein;
                private System.Windows.Forms.RadioButton optDirektAusgabeJa;
            internal System.Windows.Forms.GroupBox grpTimeStamp;
                internal System.Windows.Forms.RadioButton optTimestampYes;
                internal System.Windows.Forms.RadioButton optTimestampNo;
            internal System.Windows.Forms.GroupBox grpKostAufteilung;
                internal System.Windows.Forms.RadioButton optKostauftKost2;
                internal System.Windows.Forms.RadioButton optKostauftKost1;
            internal System.Windows.Forms.GroupBox grpSkipkonten;
                internal System.Windows.Forms.CheckBox chkSkipSusa;
                internal System.Windows.Forms.CheckBox chkSkipKblatt;
            internal System.Windows.Forms.GroupBox grpExportformate;
                private System.Windows.Forms.RadioButton optExportSql;
                private System.Windows.Forms.RadioButton optExportTxt;
                private System.Windows.Forms.RadioButton optExportCsv;
            internal System.Windows.Forms.GroupBox grpSemikStamm;
                internal System.Windows.Forms.TextBox txtSemiStammReplace;
                internal System.Windows.Forms.RadioButton optSemiStammdatenJa;
                internal System.Windows.Forms.RadioButton optSemiStammdatenNein;
            internal System.Windows.Forms.GroupBox grpSemikBuchungstext;
                internal System.Windows.Forms.TextBox txtSemiBuchungReplace;
                internal System.Windows.Forms.RadioButton optSemiBuchungJa;
                internal System.Windows.Forms.RadioButton optSemiBuchungNein;
            internal System.Windows.Forms.GroupBox grpVerdichtungExpand;
                internal System.Windows.Forms.RadioButton optVerdichtJa;
                internal System.Windows.Forms.RadioButton optVerdichtNein;
            internal System.Windows.Forms.GroupBox grpLizenz;
                private System.Windows.Forms.ComboBox cbxLizenzart;
                internal System.Windows.Forms.Label label11;
                internal System.Windows.Forms.TextBox txtStand;
                internal System.Windows.Forms.Label Label3;
                internal System.Windows.Forms.TextBox txtKundenNr;
                internal System.Windows.Forms.Label Label8;
                internal System.Windows.Forms.TextBox txtVersion;
                internal System.Windows.Forms.Label Label6;
                internal System.Windows.Forms.TextBox txtName1;
                internal System.Windows.Forms.Label Label7;
                internal System.Windows.Forms.Label Label4;
                internal System.Windows.Forms.TextBox txtPlzOrt;

        private System.Windows.Forms.TabControl tabControlAdministration;
        private System.Windows.Forms.RadioButton Opt_SQL_Delete_No;
        private System.Windows.Forms.RadioButton Opt_SQL_Delete_Yes;
        internal System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Opt_Automatik_Mandanten_Alle;
        private System.Windows.Forms.RadioButton Opt_Automatik_Mandanten_Auswahl;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox Txt_Path_Einstellungen;
    }
}
