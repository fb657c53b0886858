using System;
using System.Windows.Forms;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {
        private void Btn_Auto_Fibu_Alle_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Btn_Auto_Fibu_Keine_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Btn_Opt_MandantLoadFile_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Btn_Opt_MandantSaveFile_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void cbxMandantAuswahl_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void cbxWirtschaftsJahr_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkFibuAusgezifferteOp_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkProgrammFibu_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkProgrammIndividual_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkProgrammKost_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkProgrammLohn_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkSemikolonBuchungstext_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void chkSemikolonStammdaten_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void hilfeToolStripButton_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void neuToolStripButton_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optAlleDebitoren_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optAlleKreditoren_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optAlleSachkonten_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optAusgeziffertAlle_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optAusgeziffertAuswahl_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optExportCsv_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optExportSql_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optExportTxt_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optFibuAlle_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optFibuEinzeln_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optVonBisDebitoren_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optVonBisKreditoren_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void optVonBisSachkonten_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Ts_Addison_Btn_TestConnect_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ts_Lbl_PathExport_DoubleClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ts_Lbl_PathExport_MouseEnter(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Ts_Sql_Btn_New_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Ts_Sql_Btn_TestConnect_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Ts_Sql_Btn_VersionsCheck_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsBtnAutomatik_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsBtnDatenAbruf_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsBtnFolderExport_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsBtnSafe_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsTxtPathExport_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void tsTxtPathExport_MouseEnter(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txtKontenBisSachkonten_Enter(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txtKontenVonSachkonten_TextChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txtNummer_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException(); }
        private void Dbo_Versionscheck(bool anzeigen) { throw new NotImplementedException(); }
        private void Einzelabrufe() { throw new NotImplementedException(); }
        private void Statistik() { throw new NotImplementedException(); }
    }
}
