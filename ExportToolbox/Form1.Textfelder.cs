/*
 * Event handlers for the export form's text boxes fill in default account numbers when a box is
 * left empty, keep the Sachkonten, Debitoren and Kreditoren Von/Bis ranges in order by resetting
 * the offending box and showing a notice, and select a box's whole text on entry so that typing
 * replaces it. Other handlers cap the Saldenliste field at 31, fill a year field with a default,
 * copy the SQL server and database names into the window title, and call the save routines when
 * option tab pages lose focus. The handlers keep no state of their own and work only through the
 * form's controls, the faktoren object and those save methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TelroVo.Toolbox.ExportToolbox
{
    public partial class Form1 : Form
    {
        #region "Sachkonten"

        private void txtKontenBisSachkonten_Leave(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenBisSachkonten.Text) == true)
            {
                txtKontenBisSachkonten.Text = "9999";
            }
            // An empty box has already been set to 9999 above, so the conversion always gets text.
            // A Bis of 0 skips the check. Example: Von 5000 with Bis 1200 shows the notice and
            // resets Bis to 9999.
            if (txtKontenBisSachkonten.Text != "" && Convert.ToInt64(txtKontenBisSachkonten.Text) > 0 && Convert.ToInt64(txtKontenBisSachkonten.Text) < Convert.ToInt64(txtKontenVonSachkonten.Text))
            {
                MessageBox.Show("Der Wert darf nicht kleiner sein als der Von-Wert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtKontenBisSachkonten.Text = "9999";
            }
        }
        #endregion

        #region "Debitoren"

        private void txtKontenVonDebitoren_TextChanged(System.Object sender, System.EventArgs e)
        {
            txtKontenVonDebitoren.Select();
            // Assigning Text here raises TextChanged again. The second pass finds text and stops,
            // so clearing the box gives 10000 at once.
            if (string.IsNullOrEmpty(txtKontenVonDebitoren.Text) == true)
            {
                txtKontenVonDebitoren.Text = "10000";
            }
        }
        /// <summary>
        /// Selecting all the text on entry lets typed input replace the old number.
        /// </summary>
        private void txtKontenBisDebitoren_Enter(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenBisDebitoren.Text) == false)
            {
                txtKontenBisDebitoren.SelectionStart = 0;
                txtKontenBisDebitoren.SelectionLength = txtKontenBisDebitoren.Text.Length;
            }
        }
        private void txtKontenBisDebitoren_Leave(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenBisDebitoren.Text) == true)
            {
                txtKontenBisDebitoren.Text = "69999";
            }
            // Unlike the Sachkonten check, there is no guard against 0 here. With Von 10000, a Bis
            // of 0 is reset to 69999.
            if (Convert.ToInt64(txtKontenBisDebitoren.Text) < Convert.ToInt64(txtKontenVonDebitoren.Text))
            {
                MessageBox.Show("Der Wert darf nicht kleiner sein als der Von-Wert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtKontenBisDebitoren.Text = "69999";
            }
        }

        #endregion

        #region "Kreditoren"

        private void txtKontenVonKreditoren_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenVonKreditoren.Text) == true)
            {
                txtKontenVonKreditoren.Text = "70000";
            }
            // This runs on every keystroke. With Bis 99999, typing a Von of 100000 trips the check
            // and restores 70000. An empty or zero Bis turns the check off.
            if (txtKontenBisKreditoren.Text != "" && Convert.ToInt64(txtKontenBisKreditoren.Text) > 0 && Convert.ToInt64(txtKontenVonKreditoren.Text) > Convert.ToInt64(txtKontenBisKreditoren.Text))
            {
                MessageBox.Show("Der Wert darf nicht größer sein als der Bis-Wert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtKontenVonKreditoren.Text = "70000";
            }
        }
        private void txtKontenBisKreditoren_Enter(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenBisKreditoren.Text) == false)
            {
                txtKontenBisKreditoren.SelectionStart = 0;
                txtKontenBisKreditoren.SelectionLength = txtKontenBisKreditoren.Text.Length;
            }
        }
        private void txtKontenBisKreditoren_Leave(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKontenBisKreditoren.Text) == true)
            {
                txtKontenBisKreditoren.Text = "99999";
            }
            if (Convert.ToInt64(txtKontenBisKreditoren.Text) < Convert.ToInt64(txtKontenVonKreditoren.Text))
            {
                MessageBox.Show("Der Wert darf nicht kleiner sein als der Von-Wert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtKontenBisKreditoren.Text = "99999";
            }
        }

        #endregion

        #region "Ausgezifferte"

        /// <summary>
        /// This handler works on the Ausgezifferte Debitoren Bis box, whatever the handler's own
        /// name suggests.
        /// </summary>
        private void txtAusgeziffertKontoBis_Enter(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_AusgezifferteDebitoren_Bis.Text) == false)
            {
                Txt_AusgezifferteDebitoren_Bis.SelectionStart = 0;
                Txt_AusgezifferteDebitoren_Bis.SelectionLength = Txt_AusgezifferteDebitoren_Bis.Text.Length;
            }
        }
        private void txtAusgeziffertKontoVon_Enter(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_AusgezifferteDebitoren_Von.Text) == false)
            {
                Txt_AusgezifferteDebitoren_Von.SelectionStart = 0;
                Txt_AusgezifferteDebitoren_Von.SelectionLength = Txt_AusgezifferteDebitoren_Von.Text.Length;
            }
        }

        #endregion

        #region "Zeiträume"

        private void Txt_AlterWjMax_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_AlterWjMax.Text) == true)
            {
                // The default is ten years before the current year on the system clock. Selecting
                // all of it lets the user overwrite it directly.
                Txt_AlterWjMax.Text = Convert.ToString(DateTime.Now.Year - 10);
                Txt_AlterWjMax.Select();
                Txt_AlterWjMax.SelectAll();
            }
        }

        private void Txt_BuKrSaldenliste_TextChanged(System.Object sender, System.EventArgs e)
        {
            // The empty check comes first because && short-circuits, so Convert never sees an
            // empty string. Typing 3 then 2 gives 32, which is above 31, so the text falls back to
            // faktoren.BuKrSaldenliste.
            if (!string.IsNullOrEmpty(Txt_BuKrSaldenliste.Text) &&
                Convert.ToInt32(Txt_BuKrSaldenliste.Text) > 31)
            {
                Txt_BuKrSaldenliste.Text = faktoren.BuKrSaldenliste.ToString();
                Txt_BuKrSaldenliste.Select();
                Txt_BuKrSaldenliste.SelectAll();
            }
        }
        private void Txt_BuKrSaldenliste_Leave(System.Object sender, System.EventArgs e)
        {
            // TextChanged leaves an empty box alone, so the default is only restored when focus
            // leaves the box.
            if (string.IsNullOrEmpty(Txt_BuKrSaldenliste.Text) == true)
            {
                Txt_BuKrSaldenliste.Text = faktoren.BuKrSaldenliste.ToString();
            }
        }
        #endregion

        #region "Verbindung"
        private void Txt_Sql_Server_Leave(System.Object sender, System.EventArgs e)
        {
            // Both Leave handlers build the same caption, so leaving either box refreshes the
            // server and database shown in the title bar.
            this.Text = "Export-Toolbox     " + "Server: " + Txt_Sql_Server.Text + "     Datenbank: " + Txt_Sql_Datenbank.Text;
        }

        private void Txt_Sql_Datenbank_Leave(System.Object sender, System.EventArgs e)
        {
            this.Text = "Export-Toolbox     " + "Server: " + Txt_Sql_Server.Text + "     Datenbank: " + Txt_Sql_Datenbank.Text;
        }

        private void Tp_Opt_Connection_Leave(System.Object sender, System.EventArgs e)
        {
            Speichern_Einstellungen();
        }

        private void Tp_Opt_Automatik_Mandanten_Leave(System.Object sender, System.EventArgs e)
        {
            // The general settings are saved before the Automatik Mandanten list.
            Speichern_Einstellungen();
            Speichern_Automatik_Mandanten();
        }

        private void Tp_Opt_SpeicherOrte_Leave(System.Object sender, System.EventArgs e)
        {
            Speichern_Pfadangaben();
        }
        #endregion

        /// <summary>
        /// This follows the standard dispose pattern. The designer's component container is
        /// released only on an explicit dispose, while the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
