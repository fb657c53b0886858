using System.Drawing;
using System.Windows.Forms;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// A plain dialog: its content, below it the OK button (text ok) and, where the caller offers the choice,
    /// "Abbrechen". The dialogs act on DialogResult when they close.
    /// </summary>
    public class Form_Dialog : Form
    {
        protected Form_Dialog(string titel, Size groesse, Control inhalt, string ok, bool abbrechen)
        {
            Text = titel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = groesse;
            MinimizeBox = false;
            MaximizeBox = false;

            inhalt.Dock = DockStyle.Fill;
            FlowLayoutPanel panel_Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button button_Ok = new Button { Text = ok, DialogResult = DialogResult.OK };
            panel_Buttons.Controls.Add(button_Ok);
            AcceptButton = button_Ok;
            if (abbrechen)
            {
                Button button_Abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                panel_Buttons.Controls.Add(button_Abbrechen);
                CancelButton = button_Abbrechen;
            }

            Controls.Add(inhalt);
            Controls.Add(panel_Buttons);
        }

        protected static TextBox Information(string text)
        {
            return new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = text };
        }
    }
}
