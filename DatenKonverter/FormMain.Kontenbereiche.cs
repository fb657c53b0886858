/*
 * Handles input events for the account-range and client-number fields of the main form, as one
 * part of the partial class FormMain. Double-click handlers unlock a read-only text field and tint
 * it light yellow so the user can see it is now editable. Leave handlers check that a field is not
 * empty when focus moves away. If it is, they show an error box and put focus back into the field
 * with its text selected. A shared KeyPress filter limits typed characters to digits, dots and
 * control keys, and Dispose releases the form's component container.
 */
using System;
using System.Windows.Forms;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain
    {
        /// <summary>
        /// Makes the read-only field editable. The yellow background is the only visual cue, and
        /// none of these double-click handlers sets ReadOnly back to true or restores the colour.
        /// </summary>
        private void textEdit_Skr_Von_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Von_Kreditoren.ReadOnly = false;
            this.textEdit_Skr_Von_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Same unlock steps as above, here for textEdit_Skr_Bis_Debitoren.
        /// </summary>
        private void textEdit_Skr_Bis_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Bis_Debitoren.ReadOnly = false;
            this.textEdit_Skr_Bis_Debitoren.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Same unlock steps for textEdit_Skr_Bis_Kreditoren.
        /// </summary>
        private void textEdit_Skr_Bis_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Bis_Kreditoren.ReadOnly = false;
            this.textEdit_Skr_Bis_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Same unlock steps for textEdit_Skr_Bis_Sachkonten.
        /// </summary>
        private void textEdit_Skr_Bis_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Bis_Sachkonten.ReadOnly = false;
            this.textEdit_Skr_Bis_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// The Verrechnung and SV handlers below repeat the same two steps, one handler each for
        /// the Sachkonten, Debitoren and Kreditoren field.
        /// </summary>
        private void textEdit_Skr_Verrechnung_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Verrechnung_Sachkonten.ReadOnly = false;
            this.textEdit_Skr_Verrechnung_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
        }

        private void textEdit_Skr_Verrechnung_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Verrechnung_Debitoren.ReadOnly = false;
            this.textEdit_Skr_Verrechnung_Debitoren.BackColor = System.Drawing.Color.LightYellow;
        }

        private void textEdit_Skr_Verrechnung_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_Verrechnung_Kreditoren.ReadOnly = false;
            this.textEdit_Skr_Verrechnung_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
        }

        private void textEdit_Skr_SV_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_SV_Sachkonten.ReadOnly = false;
            this.textEdit_Skr_SV_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
        }

        private void textEdit_Skr_SV_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_SV_Debitoren.ReadOnly = false;
            this.textEdit_Skr_SV_Debitoren.BackColor = System.Drawing.Color.LightYellow;
        }

        private void textEdit_Skr_SV_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            this.textEdit_Skr_SV_Kreditoren.ReadOnly = false;
            this.textEdit_Skr_SV_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Rejects an empty first-digit field for debtor accounts. The test is IsNullOrEmpty only,
        /// so a single space or a non-digit character passes here; the KeyPress filter, where it is
        /// attached, is what limits typed input to digits.
        /// </summary>
        private void textEdit_Skr_Debitoren_ErsteStelle_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Debitoren_ErsteStelle.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Ziffer ein.", "Erste Stelle Personenkonten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Select moves focus back into the field and SelectAll highlights its content, so
                // the user is returned to the field right after closing the message box.
                this.textEdit_Skr_Debitoren_ErsteStelle.Select();
                this.textEdit_Skr_Debitoren_ErsteStelle.SelectAll();
            }
        }

        /// <summary>
        /// Same check as the debtor variant, with the identical message and caption.
        /// </summary>
        private void textEdit_Skr_Kreditoren_ErsteStelle_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Kreditoren_ErsteStelle.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Ziffer ein.", "Erste Stelle Personenkonten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Kreditoren_ErsteStelle.Select();
                this.textEdit_Skr_Kreditoren_ErsteStelle.SelectAll();
            }
        }

        /// <summary>
        /// Checks the new client number only when provider and old number are both filled in. If
        /// either of those is empty, an empty new number is accepted without a message.
        /// </summary>
        private void textEdit_Mandant_Nummer_Neu_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.textEdit_Mandant_Provider.Text) && !string.IsNullOrEmpty(this.textEdit_Mandant_Nummer_Alt.Text) && string.IsNullOrEmpty(this.textEdit_Mandant_Nummer_Neu.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine Mandantenummer ein.", "Neue Mandantennummer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Refills the empty field with the old number before selecting it, so the user can
                // keep it or type over the highlighted text. Example: old number "1000" and new
                // number left empty, so after the message the new field holds "1000", fully
                // selected.
                this.textEdit_Mandant_Nummer_Neu.Text = this.textEdit_Mandant_Nummer_Alt.Text;
                this.textEdit_Mandant_Nummer_Neu.Select();
                this.textEdit_Mandant_Nummer_Neu.SelectAll();
            }
        }

        /// <summary>
        /// Each of the following Leave handlers applies one rule to one account field: empty text
        /// raises the same "Hinweis" error box, then focus returns to that field with its content
        /// selected. Non-empty text, including text of only spaces, is accepted unchanged and is
        /// not checked for range or order.
        /// </summary>
        private void textEdit_Skr_SV_Sachkonten_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_SV_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_SV_Sachkonten.Select();
                this.textEdit_Skr_SV_Sachkonten.SelectAll();
            }
        }

        private void textEdit_Skr_SV_Debitoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_SV_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_SV_Debitoren.Select();
                this.textEdit_Skr_SV_Debitoren.SelectAll();
            }
        }

        private void textEdit_Skr_SV_Kreditoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_SV_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_SV_Kreditoren.Select();
                this.textEdit_Skr_SV_Kreditoren.SelectAll();
            }
        }

        private void textEdit_Skr_Verrechnung_Sachkonten_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Verrechnung_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Verrechnung_Sachkonten.Select();
                this.textEdit_Skr_Verrechnung_Sachkonten.SelectAll();
            }
        }

        private void textEdit_Skr_Verrechnung_Debitoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Verrechnung_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Verrechnung_Debitoren.Select();
                this.textEdit_Skr_Verrechnung_Debitoren.SelectAll();
            }
        }

        private void textEdit_Skr_Verrechnung_Kreditoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Verrechnung_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Verrechnung_Kreditoren.Select();
                this.textEdit_Skr_Verrechnung_Kreditoren.SelectAll();
            }
        }

        /// <summary>
        /// Lower bounds (Von) and upper bounds (Bis) are checked separately; no handler here
        /// compares a Von value with its matching Bis value.
        /// </summary>
        private void textEdit_Skr_Von_Sachkonten_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Von_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Von_Sachkonten.Select();
                this.textEdit_Skr_Von_Sachkonten.SelectAll();
            }
        }

        private void textEdit_Skr_Von_Debitoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Von_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Von_Debitoren.Select();
                this.textEdit_Skr_Von_Debitoren.SelectAll();
            }
        }

        private void textEdit_Skr_Von_Kreditoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Von_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Von_Kreditoren.Select();
                this.textEdit_Skr_Von_Kreditoren.SelectAll();
            }
        }

        private void textEdit_Skr_Bis_Sachkonten_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Bis_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Bis_Sachkonten.Select();
                this.textEdit_Skr_Bis_Sachkonten.SelectAll();
            }
        }

        private void textEdit_Skr_Bis_Debitoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Bis_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Bis_Debitoren.Select();
                this.textEdit_Skr_Bis_Debitoren.SelectAll();
            }
        }

        private void textEdit_Skr_Bis_Kreditoren_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textEdit_Skr_Bis_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textEdit_Skr_Bis_Kreditoren.Select();
                this.textEdit_Skr_Bis_Kreditoren.SelectAll();
            }
        }

        /// <summary>
        /// Shared KeyPress filter. It reads only e.KeyChar, so it works for any text field whose
        /// KeyPress event is wired to it.
        /// </summary>
        private void TxtNummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The single & evaluates all three tests but gives the same result as && would.
            // Backspace passes as a control character, '7' passes as a digit and '.' passes
            // explicitly, while 'a' or ',' is blocked. char.IsDigit also accepts Unicode decimal
            // digits from other scripts.
            if (!char.IsControl(e.KeyChar) & !char.IsDigit(e.KeyChar) & e.KeyChar != '.')
            {
                // Setting Handled to true stops the character from reaching the text box, so the
                // key press is swallowed without any message.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the form created no container, which is why it is
            // checked first. It is disposed only on the explicit Dispose path, not when disposing
            // is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so that Form releases its own resources.
            base.Dispose(disposing);
        }
    }
}
