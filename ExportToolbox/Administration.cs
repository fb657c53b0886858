/*
 * Backs the settings dialog of the export toolbox. The constructor fills the controls from a
 * shared Parameter object. The toolbar Save button writes the control values back into three ini
 * files under the user's Documents\DesktopToolbox folder: general and automatic options, the
 * client list for automatic runs, and the export paths. The Verbindungsdaten tab can test a SQL
 * Server connection and keeps the opened SqlConnection. It can also ask for a new database. Small
 * event handlers keep related controls consistent: they show or hide the replacement boxes, enable
 * or disable the account range boxes, and filter keys in the range fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using System.IO;
using System.Text;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Administration : Form
    {

        /// <summary>
        /// The order of calls matters. Parameter must be assigned before Updateform reads it.
        /// InitializeComponent must create the controls before anything touches them.
        /// Initialisieren_Administration must fill both combo boxes before Updateform and
        /// ImportLizenz set their SelectedIndex, or those assignments would be out of range.
        /// </summary>
        public Administration(Parameter parameter)
        {
            Parameter = parameter;
            InitializeComponent();
            Initialisieren_Administration();                //Form initialisieren
            ImportLizenz();                                 //Lizenzdaten Kunde
            Updateform();
        }

        /// <summary>
        /// Holds the last connection that SqlServerConnect saw in the Open state. When a new test
        /// succeeds, the form disposes the previous connection before replacing it.
        /// </summary>
        public SqlConnection sqlConnection { get; set; }

        /// <summary>
        /// The default instance exists only so the property is never null. The constructor always
        /// replaces it with the caller's object, and Updateform reads every setting from it.
        /// </summary>
        public Parameter Parameter { get; set; } = new Parameter();

        /// <summary>
        /// Does the one-time setup that does not depend on the loaded values: the window caption,
        /// disabled controls and combo box items. It also checks whether a marker file exists,
        /// which decides whether the plain-text button is shown.
        /// </summary>
        private void Initialisieren_Administration()
        {
            string inipath = Path.Combine(Application.StartupPath, "desktoptoolbox", "Config");
            string strVersionTest = "Administration.ini";

            this.Text = "Einstellungen Export-Toolbox";
            ts_btn_Neu.Enabled = false;

            // The position of each entry is the value stored as Encoding in the ini and read back
            // through Parameter.FormatEncoding. For example, UTF8 is index 6. Reordering or
            // inserting items would change the meaning of saved settings.
            cbxFormatEncoding.Items.Add("ANSI");
            cbxFormatEncoding.Items.Add("ASCII");
            cbxFormatEncoding.Items.Add("Default");
            cbxFormatEncoding.Items.Add("Mac");
            cbxFormatEncoding.Items.Add("Unicode");
            cbxFormatEncoding.Items.Add("UTF7");
            cbxFormatEncoding.Items.Add("UTF8");
            cbxFormatEncoding.Items.Add("UTF32");

            // ImportLizenz always selects index 0, so the first entry is the one shown.
            cbxLizenzart.Items.Add("Vollversion");
            cbxLizenzart.Items.Add("Small Business");

            // These fields are display-only. The client file name is set by the load and save
            // dialogs, and the standard path comes from the path list.
            txtMandantLoadFile.Enabled = false;
            txtPathExportStandard.Enabled = false;
            grpLizenz.Enabled = false;

            // Only when Administration.ini exists in the startup folder's desktoptoolbox\Config
            // directory is the plain-text button visible. Without that button the licence group
            // stays disabled and the credential boxes stay masked.
            if (File.Exists(Path.Combine(inipath, strVersionTest)))
            {
                btnKlartextUser.Visible = true;
                grpIndivAutomatik.Enabled = true;
            }
            else
            {
                btnKlartextUser.Visible = false;
            }
        }

        /// <summary>
        /// Copies every setting from Parameter into the controls and appends rows to both grids.
        /// Existing rows are not cleared, so calling this again would duplicate grid rows. Setting
        /// a radio button's Checked also fires its CheckedChanged handler. That way the semicolon
        /// replacement boxes and the range text boxes get their visibility and enabled state here
        /// too. If both values of a pair are false, no handler fires and the controls keep their
        /// designer defaults.
        /// </summary>
        public void Updateform()
        {
            Txt_Path_Einstellungen.Text = Parameter.Path_Import_Einstellungen;

            //Tabseite Einstellungen
            optExportCsv.Checked = Parameter.OptExportCsv;
            optExportTxt.Checked = Parameter.OptExportTxt;
            optExportSql.Checked = Parameter.OptExportSql;

            // Must be a valid index into the eight encoding items added during initialisation, 0
            // to 7, or the assignment throws.
            cbxFormatEncoding.SelectedIndex = Parameter.FormatEncoding;

            // Each pair is assigned one after the other. Checking one radio button automatically
            // unchecks its sibling in the same group box. So if both Parameter values were true,
            // the second assignment wins.
            optVerdichtJa.Checked = Parameter.OptVerdichtJa;
            optVerdichtNein.Checked = Parameter.OptVerdichtNein;

            optSemiStammdatenJa.Checked =Parameter.OptSemiStammdatenJa;
            optSemiStammdatenNein.Checked = Parameter.OptSemiStammdatenNein;
            txtSemiStammReplace.Text = Parameter.TxtSemiStammdatenReplace;

            optSemiBuchungJa.Checked = Parameter.OptSemiBuchungJa;
            optSemiBuchungNein.Checked = Parameter.OptSemiBuchungNein;
            txtSemiBuchungReplace.Text = Parameter.TxtSemiBuchungReplace;

            optKostauftKost1.Checked = Parameter.OptKostauftKost1;
            optKostauftKost2.Checked = Parameter.OptKostauftKost2;

            chkSkipKblatt.Checked = Parameter.ChkSkipKblatt;
            chkSkipSusa.Checked = Parameter.ChkSkipSusa;

            optTimestampYes.Checked = Parameter.OptTimestampYes;
            optTimestampNo.Checked = Parameter.OptTimestampNo;

            // Direktausgabe optDirektAusgabeJa-optDirektAusgabeNein
            optDirektAusgabeJa.Checked = Parameter.optDirektAusgabeJa;
            optDirektAusgabeNein.Checked = Parameter.optDirektAusgabeNein;

            //Tabseite Ausgezifferte OP
            optAusgeziffertAlle.Checked = Parameter.optAusgeziffertAlle;
            optAusgeziffertAuswahl.Checked = Parameter.optAusgeziffertAuswahl;
            txtAusgeziffertDebitorenVon.Text = Parameter.AusgeziffertDebitorVon;
            txtAusgeziffertDebitorenBis.Text = Parameter.AusgeziffertDebitorBis;
            txtAusgeziffertKreditorenVon.Text = Parameter.AusgeziffertKreditorVon;
            txtAusgeziffertKreditorenBis.Text = Parameter.AusgeziffertKreditorBis;

            //Tabseite SQL-Verbindung
            txtSqlUser.Text = Parameter.SqlUser;
            txtSqlPassword.Text = Parameter.SqlPassword;
            txtSqlServer.Text = Parameter.SqlServer;
            txtSqlDatenbank.Text = Parameter.SqlDatenbank;
            TxtUser.Text = Parameter.AddisonUser;
            TxtPasswort.Text = Parameter.AddisonPassword;
            Opt_SQL_Delete_No.Checked = Parameter.SQL_Table_Clear_No;
            Opt_SQL_Delete_Yes.Checked = Parameter.SQL_Table_Clear_Yes;

            //Tabseite Automatikauswahl
            ChkBoxAutoDebitoren.Checked = Parameter.AutoChkDebitoren;
            ChkBoxAutoKreditoren.Checked = Parameter.AutoChkKreditoren;
            ChkBoxAutoSachkonten.Checked = Parameter.AutoChkSachkonten;
            ChkBoxAutoUnterkonten.Checked = Parameter.AutoChkUnterkonten;
            ChkBoxAutoKblattDeb.Checked = Parameter.AutoChkKblattDebitoren;
            ChkBoxAutoKblattKred.Checked = Parameter.AutoChkKblattKreditoren;
            ChkBoxAutoKblattSach.Checked = Parameter.AutoChkKblattSachkonten;
            ChkBoxAutoSusaDeb.Checked = Parameter.AutoChkSusaDebitoren;
            ChkBoxAutoSusaKred.Checked = Parameter.AutoChkSusaKreditoren;
            ChkBoxAutoSusaSach.Checked = Parameter.AutoChkSusaSachkonten;

            // These two radio buttons share groupBox1 with the load and save buttons. They only
            // choose between all clients and the selected list. The list itself lives in the grid
            // below.
            Opt_Automatik_Mandanten_Alle.Checked = Parameter.Auto_Mandanten_Alle;
            Opt_Automatik_Mandanten_Auswahl.Checked = Parameter.Auto_Mandanten_Auswahl;

            ChkBoxAutoOpListeDebitoren.Checked = Parameter.AutoOpListenDebitoren;
            ChkBoxAutoOpListeKreditoren.Checked = Parameter.AutoOpListenKreditoren;
            chkAutoAusgezifferteDebitoren.Checked = Parameter.AutoAugezifferteDebitoren;
            chkAutoAusgezifferteKreditoren.Checked = Parameter.AutoAugezifferteKreditoren;

            ChkBoxAutoMandant.Checked = Parameter.AutoMandant;
            ChkBoxAutoKost1.Checked = Parameter.AutoKost1;
            ChkBoxAutoKost2.Checked = Parameter.AutoKost2;
            ChkBoxAutoPersonal.Checked = Parameter.AutoPersonal;

            // The ten year options share one group box, so at most one stays checked. If several
            // Parameter values are true, the last one assigned wins.
            OptAutoWj0.Checked = Parameter.AutoWj0;
            OptAutoWj1.Checked = Parameter.AutoWj1;
            OptAutoWj2.Checked = Parameter.AutoWj2;
            OptAutoWj3.Checked = Parameter.AutoWj3;
            OptAutoWj4.Checked = Parameter.AutoWj4;
            OptAutoWj5.Checked = Parameter.AutoWj5;
            OptAutoWj6.Checked = Parameter.AutoWj6;
            OptAutoWj7.Checked = Parameter.AutoWj7;
            OptAutoWj8.Checked = Parameter.AutoWj8;
            OptAutoWj9.Checked = Parameter.AutoWj9;

            ChkBoxAutoIndiv.Checked = Parameter.AutoIndividual;
            chkAutoSslZkd.Checked = Parameter.AutoChkSslZkd;

            //Mandanten-Automatik
            if (Parameter.listAutomatikMandanten.Count > 0)
            {
                // Each string becomes one row with a single cell in the client-number column.
                for (int i = 0; i < Parameter.listAutomatikMandanten.Count; i++)
                {
                    dgvMandantenAutomatikExport.Rows.Add(new object[] { Parameter.listAutomatikMandanten[i] });
                }
            }
            //Pfadangaben
            if (Parameter.listPfadangaben.Count > 0)
            {
                // The list is expected as "key;path" lines. Entry 0 is the standard export path.
                // Every later entry is a client number and its storage location.
                for (int i = 0; i < Parameter.listPfadangaben.Count; i++)
                {
                    // Mirrors ExportPfadangaben, which always writes the standard path first with
                    // the key 0.
                    if (i == 0) //Exportstandard
                    {
                        // For example, "0;C:\Export" gives "C:\Export". A line of just "0;" gives
                        // an empty string, and the next check then shows a hint instead. That hint
                        // text is what ExportPfadangaben would save back if the user does not
                        // change it.
                        string[] txtvalue = Parameter.listPfadangaben[i].Split(';');
                        txtPathExportStandard.Text = txtvalue[1];
                        if (string.IsNullOrEmpty(txtPathExportStandard.Text))
                            {
                            txtPathExportStandard.Text = "Bitte Pfadangaben prüfen";
                            }
                    }
                    else        //Speicherorte Mandanten
                    {
                        // For example, "101;D:\Daten\101" becomes a row with client 101 and that
                        // path. Only the first two parts are used.
                        string[] strvalue = Parameter.listPfadangaben[i].Split(';');
                        dgvPathMandantenExport.Rows.Add(new object[] { strvalue[0], strvalue[1] });
                    }
                }
            }
        }

        /// <summary>
        /// Converts the text to bytes with the system's default ANSI code page and returns them as
        /// Base64. For example, "abc" becomes "YWJj". ExportEinstellungen applies it to each
        /// connection value so that these lines carry no plain text.
        /// </summary>
        private static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.Default.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Fills the licence group. Customer number, name and postcode/city come from Parameter.
        /// The version is the running assembly's product version, and "Stand" is the last write
        /// date of ExportToolbox.exe in the startup folder.
        /// </summary>
        private void ImportLizenz()
        {
            txtKundenNr.Text = Parameter.LizenzKundenNummer;
            txtName1.Text = Parameter.LizenzKundenName;
            txtPlzOrt.Text = Parameter.LizenzPLZOrt;
            txtVersion.Text = Application.ProductVersion;
            txtStand.Text = File.GetLastWriteTime(Path.Combine(Application.StartupPath, "ExportToolbox.exe")).ToShortDateString();
            cbxLizenzart.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the complete settings file as one string with embedded line breaks. It overwrites
        /// exporttoolbox.ini. On failure it shows the error and rethrows, so the Save handler stops
        /// before the other files are written.
        /// </summary>
        private void ExportEinstellungen()
        {
            List<string> ListSave = new List<string>();
            string strdat = "exporttoolbox.ini";
            // The target folder is not created here. If Documents\DesktopToolbox is missing, the
            // write fails and the catch below handles it.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");

            ListSave.Clear();
            // The general and automatic sections use "key = value" lines with True or False text.
            // The connection section has no keys and relies purely on line order. That order is
            // SQL user, SQL password, server, database, then user and password of the second
            // database. Any reader must keep the same order.
            ListSave.Add(
                "[Allgemein 2023_03]" + Environment.NewLine +
                "ExportCsv = " + optExportCsv.Checked.ToString() + Environment.NewLine +
                "ExportTxt = " + optExportTxt.Checked.ToString() + Environment.NewLine +
                "ExportSql = " + optExportSql.Checked.ToString() + Environment.NewLine +
                "Encoding = " + cbxFormatEncoding.SelectedIndex.ToString() + Environment.NewLine +
                "VerdichtYes = " + optVerdichtJa.Checked.ToString() + Environment.NewLine +
                "VerdichtNo = " + optVerdichtNein.Checked.ToString() + Environment.NewLine +
                "SemiStammYes = " + optSemiStammdatenJa.Checked.ToString() + Environment.NewLine +
                "SemiStammNo = " + optSemiStammdatenNein.Checked.ToString() + Environment.NewLine +
                "SemiStammReplace = " + txtSemiStammReplace.Text + Environment.NewLine +
                "SemiBuchungYes = " + optSemiBuchungJa.Checked.ToString() + Environment.NewLine +
                "SemiBuchungNo = " + optSemiBuchungNein.Checked.ToString() + Environment.NewLine +
                "SemiBuchungReplace = " + txtSemiBuchungReplace.Text + Environment.NewLine +
                "Kost1Aufteilung = " + optKostauftKost1.Checked.ToString() + Environment.NewLine +
                "Kost2Aufteilung = " + optKostauftKost2.Checked.ToString() + Environment.NewLine +
                "SkipKontenblatt = " + chkSkipKblatt.Checked.ToString() + Environment.NewLine +
                "SkipSusa = " + chkSkipSusa.Checked.ToString() + Environment.NewLine +
                "TimeStampYes = " + optTimestampYes.Checked.ToString() + Environment.NewLine +
                "TimeStampNo = " + optTimestampNo.Checked.ToString() + Environment.NewLine +
                "DirektausgabeYes = " + optDirektAusgabeJa.Checked.ToString() + Environment.NewLine +
                "DirektausgabeNo = " + optDirektAusgabeNein.Checked.ToString() + Environment.NewLine +
                "AusgeziffertAlle = " + optAusgeziffertAlle.Checked.ToString() + Environment.NewLine +
                "AusgeziffertAuswahl = " + optAusgeziffertAuswahl.Checked.ToString() + Environment.NewLine +
                "AusgeziffertDebitorenVon = " + txtAusgeziffertDebitorenVon.Text + Environment.NewLine +
                "AusgeziffertDebitorenBis = " + txtAusgeziffertDebitorenBis.Text + Environment.NewLine +
                "AusgeziffertKreditorenVon = " + txtAusgeziffertKreditorenVon.Text + Environment.NewLine +
                "AusgeziffertKreditorenBis = " + txtAusgeziffertKreditorenBis.Text + Environment.NewLine + Environment.NewLine +

                "[Verbindungsdaten]" + Environment.NewLine +
                Base64Encode(txtSqlUser.Text) + Environment.NewLine +
                Base64Encode(txtSqlPassword.Text) + Environment.NewLine +
                Base64Encode(txtSqlServer.Text) + Environment.NewLine +
                Base64Encode(txtSqlDatenbank.Text) + Environment.NewLine +
                Base64Encode(TxtUser.Text) + Environment.NewLine +
                Base64Encode(TxtPasswort.Text) + Environment.NewLine + Environment.NewLine +

                "[Automatik]" + Environment.NewLine +
                "AutoDebitoren.Checked = " + ChkBoxAutoDebitoren.Checked.ToString() + Environment.NewLine +
                "AutoKreditoren.Checked = " + ChkBoxAutoKreditoren.Checked.ToString() + Environment.NewLine +
                "AutoSachkonten.Checked = " + ChkBoxAutoSachkonten.Checked.ToString() + Environment.NewLine +
                "AutoUnterkonten.Checked = " + ChkBoxAutoUnterkonten.Checked.ToString() + Environment.NewLine +
                "AutoKblattDeb.Checked = " + ChkBoxAutoKblattDeb.Checked.ToString() + Environment.NewLine +
                "AutoKblattKred.Checked = " + ChkBoxAutoKblattKred.Checked.ToString() + Environment.NewLine +
                "AutoKblattSach.Checked = " + ChkBoxAutoKblattSach.Checked.ToString() + Environment.NewLine +
                "AutoSusaDeb.Checked = " + ChkBoxAutoSusaDeb.Checked.ToString() + Environment.NewLine +
                "AutoSusaKred.Checked = " + ChkBoxAutoSusaKred.Checked.ToString() + Environment.NewLine +
                "AutoSusaSach.Checked = " + ChkBoxAutoSusaSach.Checked.ToString() + Environment.NewLine +
                "AutoOpListeDebitoren.Checked = " + ChkBoxAutoOpListeDebitoren.Checked.ToString() + Environment.NewLine +
                "AutoOpListeKreditoren.Checked = " + ChkBoxAutoOpListeKreditoren.Checked.ToString() + Environment.NewLine +
                "AutoAusgezifferteDebitoren.Checked = " + chkAutoAusgezifferteDebitoren.Checked.ToString() + Environment.NewLine +
                "AutoAusgezifferteKreditoren.Checked = " + chkAutoAusgezifferteKreditoren.Checked.ToString() + Environment.NewLine +
                "AutoMandant.Checked = " + ChkBoxAutoMandant.Checked.ToString() + Environment.NewLine +
                "AutoKost1.Checked = " + ChkBoxAutoKost1.Checked.ToString() + Environment.NewLine +
                "AutoKost2.Checked = " + ChkBoxAutoKost2.Checked.ToString() + Environment.NewLine +
                "AutoPersonal.Checked = " + ChkBoxAutoPersonal.Checked.ToString() + Environment.NewLine +
                "AutoWj0.Checked = " + OptAutoWj0.Checked.ToString() + Environment.NewLine +
                "AutoWj1.Checked = " + OptAutoWj1.Checked.ToString() + Environment.NewLine +
                "AutoWj2.Checked = " + OptAutoWj2.Checked.ToString() + Environment.NewLine +
                "AutoWj3.Checked = " + OptAutoWj3.Checked.ToString() + Environment.NewLine +
                "AutoWj4.Checked = " + OptAutoWj4.Checked.ToString() + Environment.NewLine +
                "AutoWj5.Checked = " + OptAutoWj5.Checked.ToString() + Environment.NewLine +
                "AutoWj6.Checked = " + OptAutoWj6.Checked.ToString() + Environment.NewLine +
                "AutoWj7.Checked = " + OptAutoWj7.Checked.ToString() + Environment.NewLine +
                "AutoWj8.Checked = " + OptAutoWj8.Checked.ToString() + Environment.NewLine +
                "AutoWj9.Checked = " + OptAutoWj9.Checked.ToString() + Environment.NewLine +
                "AutoIndiv.Checked = " + ChkBoxAutoIndiv.Checked.ToString() + Environment.NewLine +
                "AutoSslZkd.Checked = " + chkAutoSslZkd.Checked.ToString() + Environment.NewLine +
                "SQL_Delete_Yes.Checked = " + Opt_SQL_Delete_Yes.Checked.ToString() + Environment.NewLine +
                "SQL_Delete_No.Checked = " + Opt_SQL_Delete_No.Checked.ToString() + Environment.NewLine +
                "Automatik_Mandanten_Alle.Checked = " + Opt_Automatik_Mandanten_Alle.Checked.ToString() + Environment.NewLine +
                "Automatik_Mandanten_Auswahl.Checked = " + Opt_Automatik_Mandanten_Auswahl.Checked.ToString()
           );

            // The list holds only that single string. WriteAllLines writes it followed by one
            // trailing line break, using the ANSI code page.
            try
            {
                File.WriteAllLines(Path.Combine(path, strdat), ListSave.ToArray(), Encoding.Default);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hinweis Speichern Einstellungen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The rethrow makes the Save handler's catch show a second message and skip the
                // success message.
                throw;
            }
        }

        /// <summary>
        /// Writes one client number per line to export_automatik_mandanten.ini, in grid order.
        /// </summary>
        private void ExportAutomatikMandanten()
        {
            List<string> ListSave = new List<string>();
            string strdat = "export_automatik_mandanten.ini";
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");

            ListSave.Clear();
            // The bound RowCount - 1 leaves out the grid's empty new-row placeholder at the end.
            // Rows whose cell was never filled are skipped by the null check.
            for (int i = 0; i < dgvMandantenAutomatikExport.RowCount - 1; i++)
            {
                if (dgvMandantenAutomatikExport.Rows[i].Cells[0].Value != null)
                    ListSave.Add(dgvMandantenAutomatikExport.Rows[i].Cells[0].Value.ToString());
            }
            try
            {
                File.WriteAllLines(Path.Combine(path, strdat), ListSave.ToArray(), Encoding.Default);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hinweis Automatik-Mandanten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Writes PfadangabenExportToolbox.ini in the same "key;path" format that Updateform
        /// parses.
        /// </summary>
        private void ExportPfadangaben()
        {
            List<string> ListSave = new List<string>();
            string strdat = "PfadangabenExportToolbox.ini";
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");

            ListSave.Clear();
            // The standard path always goes first under the key 0, whatever the grid contains.
            // This matches the i == 0 branch in Updateform.
            ListSave.Add("0;" + txtPathExportStandard.Text);
            try
            {
                // Again stops before the new-row placeholder. A row is saved only if both the
                // client and the path cell hold a value.
                for (int i = 0; i < dgvPathMandantenExport.RowCount - 1; i++)
                {
                    if (dgvPathMandantenExport.Rows[i].Cells[0].Value != null && dgvPathMandantenExport.Rows[i].Cells[1].Value != null)
                        ListSave.Add(dgvPathMandantenExport.Rows[i].Cells[0].Value.ToString() + ";" + dgvPathMandantenExport.Rows[i].Cells[1].Value.ToString());
                }
                File.WriteAllLines(Path.Combine(path, strdat), ListSave.ToArray(), Encoding.Default);
            }
            catch (Exception ex)
            {
                // Unlike the other two writers, this one uses an information icon, but it still
                // rethrows to the Save handler.
                MessageBox.Show(ex.Message, "Speichern Pfadabgaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }

        /// <summary>
        /// Tests the entered SQL Server credentials. It keeps the connection for the form only if
        /// it ends up open, and reports the result by recolouring and relabelling the test button.
        /// </summary>
        private void SqlServerConnect()
        {
            DtbSqlServer cls = new DtbSqlServer();

            Cursor.Current = Cursors.WaitCursor;

            cls.Dbo = txtSqlDatenbank.Text;
            cls.Server = txtSqlServer.Text;
            cls.User = txtSqlUser.Text;
            cls.Password = txtSqlPassword.Text;

            // Opening the connection happens outside the try. The catch below only covers reading
            // the state and taking over the connection.
            cls.Connect_To_SqlDatabase();

            try
            {
                // If the connection is not open and nothing throws, the button keeps whatever text
                // and colour it had before.
                if (cls.Conn.State == System.Data.ConnectionState.Open)
                {
                    // The previous connection from an earlier successful test is disposed before
                    // the new one replaces it.
                    sqlConnection?.Dispose();
                    sqlConnection = cls.Conn;
                    btnSqlConnect.BackColor = System.Drawing.Color.LightGreen;
                    btnSqlConnect.Text = "Verbindung erfolgreich !";
                }
            }
            catch (Exception)
            {
                // Reached only if reading the state or swapping the connection throws.
                btnSqlConnect.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                btnSqlConnect.Text = "Verbindung fehlgeschlagen !";
            }
            finally
            {
                // Always restores the normal cursor, whether or not the connection test succeeded.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hands the same four input fields to the database helper and asks it to create the
        /// database. The result is not reported here.
        /// </summary>
        private void SqlNeueDatenbank()
        {
            DtbSqlServer cls = new DtbSqlServer();

            Cursor.Current = Cursors.WaitCursor;

            cls.Dbo = txtSqlDatenbank.Text;
            cls.Server = txtSqlServer.Text;
            cls.User = txtSqlUser.Text;
            cls.Password = txtSqlPassword.Text;

            cls.Create_Database();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes all three files in a fixed order. If one throws, the remaining ones are not
        /// written and only the error is shown. The controls keep their values either way.
        /// </summary>
        private void speichernToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each writer has already shown its own message before its exception arrives here.
                ExportEinstellungen();
                ExportAutomatikMandanten();
                ExportPfadangaben();

                MessageBox.Show("Einstellungen gespeichert. " + "Änderungen werden erst nach einem Neustart wirksam.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }
            catch (Exception ex)
            {
                // This is the second message for the same failure.
                MessageBox.Show(ex.Message, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the PDF manual from the Config folder with whatever program the system has
        /// associated with PDF files.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start it, for example a missing file or no associated program, is
                // reported as missing documentation.
                var strPfad = Path.Combine(Path.Combine(Application.StartupPath, "desktoptoolbox", "Config"), "desktoptools_exporttoolbox" + ".pdf");
                System.Diagnostics.Process.Start(strPfad);

            }
            catch (Exception)
            {
                MessageBox.Show("Keine Dokumentation gefunden", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick a Mand*.ini file. It replaces the automatic client grid with that
        /// file's lines, one client per row, and shows the file name in the read-only text box.
        /// </summary>
        private void btnMandantLoadFile_Click(object sender, EventArgs e)
        {
            List<string> ListMandanten = new List<string>();
            string inipath = Path.Combine(Application.StartupPath, "desktoptoolbox", "Config");
            List<string> listIniPath = new List<string>();

            // The dialog starts in the Config folder below the current working directory, not the
            // startup folder. The using statement disposes the dialog after the if-block.
            using (OpenFileDialog openFile1 = new OpenFileDialog
            {
                InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "Config"),
                Filter = "Mandantendateien (Mand*.ini)|Mand*.ini"
            })

            if (openFile1.ShowDialog() == DialogResult.OK)
            {
                // For example, "C:\App\Config\Mand01.ini" with the initial directory
                // "C:\App\Config" first becomes "\Mand01.ini". After the backslashes are removed,
                // it becomes "Mand01.ini".
                txtMandantLoadFile.Text = openFile1.FileName;
                txtMandantLoadFile.Text = txtMandantLoadFile.Text.Replace(openFile1.InitialDirectory, "");
                txtMandantLoadFile.Text = txtMandantLoadFile.Text.Replace(@"\", "");
                try
                {
                    ListMandanten.Clear();
                    // The grid is cleared even if the file then turns out not to exist, leaving an
                    // empty list.
                    dgvMandantenAutomatikExport.Rows.Clear();
                    if (File.Exists(openFile1.FileName))
                    {
                        // Every line, empty ones included, becomes a row. The file is read with
                        // the ANSI code page, the same one used when saving.
                        ListMandanten = File.ReadAllLines(openFile1.FileName, Encoding.Default).ToList();
                        for (int i = 0; i < ListMandanten.Count; i++)
                        {
                            dgvMandantenAutomatikExport.Rows.Add(new object[] { ListMandanten[i] });
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hinweis Mandantenliste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the client grid to a file chosen by the user, one value per line. It then shows
        /// the chosen name in the read-only text box.
        /// </summary>
        private void btnMandantSaveFile_Click(object sender, EventArgs e)
        {
            List<string> ListSave = new List<string>();
            string inipath = Path.Combine(Application.StartupPath, "desktoptoolbox", "Config");

            try
            {
                using (SaveFileDialog saveFile1 = new SaveFileDialog
                {
                    InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "Config"),
                    Filter = "Mandantendateien (Mand*.ini)|Mand*.ini"
                })
                {
                    if (saveFile1.ShowDialog() == DialogResult.OK)
                    {
                        var mandantenfile = saveFile1.FileName;
                        ListSave.Clear();
                        // The bound RowCount - 1 again leaves out the new-row placeholder. Unlike
                        // ExportAutomatikMandanten, there is no null check here.
                        for (int i = 0; i < dgvMandantenAutomatikExport.RowCount - 1; i++)
                        {
                            ListSave.Add(dgvMandantenAutomatikExport.Rows[i].Cells[0].Value.ToString());
                        }
                        // The dialog returns an absolute path. When its second argument is rooted,
                        // Path.Combine returns that argument unchanged, so the file lands where
                        // the user chose, not necessarily in inipath.
                        File.WriteAllLines(Path.Combine(inipath, mandantenfile), ListSave.ToArray(), Encoding.Default);

                        txtMandantLoadFile.Text = mandantenfile;
                        // Only the initial directory is removed here, so a file in that folder
                        // shows with a leading backslash, for example "\Mand02.ini".
                        txtMandantLoadFile.Text = txtMandantLoadFile.Text.Replace(saveFile1.InitialDirectory, "");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hinweis speichern Mandanten", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// The button's own caption serves as the toggle state. "Klartext" reveals the credentials
        /// and unlocks the licence group. "Verschlüsselt" masks them again and locks the group.
        /// </summary>
        private void BtnKlartextUser_Click(object sender, EventArgs e)
        {
            if (btnKlartextUser.Text == "Klartext")
            {
                btnKlartextUser.Text = "Verschlüsselt";
                grpLizenz.Enabled = true;
                // A PasswordChar of '\0' makes the TextBox show the typed characters as they are.
                TxtUser.PasswordChar = '\0';
                TxtPasswort.PasswordChar = '\0';
                txtSqlPassword.PasswordChar = '\0';
            }
            else if (btnKlartextUser.Text == "Verschlüsselt")
            {
                btnKlartextUser.Text = "Klartext";
                grpLizenz.Enabled = false;
                TxtUser.PasswordChar = '*';
                TxtPasswort.PasswordChar = '*';
                txtSqlPassword.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Replaces the search text with the replacement text in every storage-location cell that
        /// contains it. Double quotes are stripped from both inputs first, so a pasted quoted path
        /// still matches. For example, searching for "C:\Alt" and replacing with D:\Neu turns
        /// C:\Alt\101 into D:\Neu\101. The Save button must be used afterwards to persist the
        /// change.
        /// </summary>
        private void BtnReplace_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPathMandantenExport.RowCount - 1; i++)
            {
                // An empty search text, or one made only of quotes, changes nothing. The loop
                // again stops before the new-row placeholder.
                if (txtPathSearch.Text.Replace("\"", "") != string.Empty && dgvPathMandantenExport.Rows[i].Cells[1].Value.ToString().Contains(txtPathSearch.Text.Replace("\"", "")))
                {
                    dgvPathMandantenExport.Rows[i].Cells[1].Value = dgvPathMandantenExport.Rows[i].Cells[1].Value.ToString().Replace(txtPathSearch.Text.Replace("\"", ""),
                                                                    txtPathReplace.Text.Replace("\"", ""));
                }
            }
        }

        private void btnSqlConnect_Click(object sender, EventArgs e)
        {
            // The password is not checked, so an empty SQL password is allowed through to the
            // connection test.
            if (!string.IsNullOrEmpty(txtSqlDatenbank.Text) && !string.IsNullOrEmpty(txtSqlServer.Text) && !string.IsNullOrEmpty(txtSqlUser.Text))
                {
                    SqlServerConnect();
                }
            else
            {
                MessageBox.Show("Es sind nicht alle Zugangsdaten eingetragen.", "Verbindung Microsoft SQL-Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Uses the same required-field rule as the connection test.
        /// </summary>
        private void btnSqlNeuDatenbank_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSqlDatenbank.Text) && !string.IsNullOrEmpty(txtSqlServer.Text) && !string.IsNullOrEmpty(txtSqlUser.Text))
            {
                SqlNeueDatenbank();
            }
            else
            {
                MessageBox.Show("Es sind nicht alle Zugangsdaten eingetragen.", "Neue Dantenbank", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This handler fires both when the button is checked and when it is unchecked. It acts
        /// only on checking, because the Ja handler handles the opposite case. The Buchungstext
        /// pair below follows the same pattern.
        /// </summary>
        private void optSemiStammdatenNein_CheckedChanged(object sender, EventArgs e)
        {
            if (optSemiStammdatenNein.Checked)
            {
                txtSemiStammReplace.Visible = false;
            }
        }

        private void optSemiStammdatenJa_CheckedChanged(object sender, EventArgs e)
        {
            if (optSemiStammdatenJa.Checked)
            {
                txtSemiStammReplace.Visible = true;
            }
        }

        private void optSemiBuchungNein_CheckedChanged(object sender, EventArgs e)
        {
            if (optSemiBuchungNein.Checked)
            {
                txtSemiBuchungReplace.Visible = false;
            }
        }

        private void optSemiBuchungJa_CheckedChanged(object sender, EventArgs e)
        {
            if (optSemiBuchungJa.Checked)
            {
                txtSemiBuchungReplace.Visible = true;
            }
        }

        /// <summary>
        /// Locks all four range boxes when all accounts are chosen. Their text is kept and is still
        /// written to the ini on save.
        /// </summary>
        private void optAusgeziffertAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (optAusgeziffertAlle.Checked)
            {
                txtAusgeziffertDebitorenVon.Enabled = false;
                txtAusgeziffertDebitorenBis.Enabled = false;
                txtAusgeziffertKreditorenVon.Enabled = false;
                txtAusgeziffertKreditorenBis.Enabled = false;
            }
        }

        /// <summary>
        /// Unlocks the range boxes so "von/bis" account numbers can be typed.
        /// </summary>
        private void optAusgeziffertAuswahl_CheckedChanged(object sender, EventArgs e)
        {
            if (optAusgeziffertAuswahl.Checked)
            {
                txtAusgeziffertDebitorenVon.Enabled = true;
                txtAusgeziffertDebitorenBis.Enabled = true;
                txtAusgeziffertKreditorenVon.Enabled = true;
                txtAusgeziffertKreditorenBis.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by the four range boxes.
        /// </summary>
        private void txtNummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, the period and control keys such as Backspace. For
            // example, typing "12a" leaves "12". Text pasted into the box does not go through this
            // filter.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
    }
}
