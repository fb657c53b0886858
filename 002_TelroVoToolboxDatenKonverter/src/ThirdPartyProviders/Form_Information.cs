using System.Drawing;
using System.Windows.Forms;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// A text to read and OK ("Weiter"), with "Abbrechen" where the caller offers the choice.
    /// </summary>
    public class Form_Information : Form
    {
        protected Form_Information(string titel, string text, bool abbrechen)
        {
            Text = titel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 420);
            MinimizeBox = false;
            MaximizeBox = false;

            TextBox textBox_Information = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = text };
            FlowLayoutPanel panel_Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

            Button button_Ok = new Button { Text = abbrechen ? "Weiter" : "OK", DialogResult = DialogResult.OK };
            panel_Buttons.Controls.Add(button_Ok);
            AcceptButton = button_Ok;
            if (abbrechen)
            {
                Button button_Abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                panel_Buttons.Controls.Add(button_Abbrechen);
                CancelButton = button_Abbrechen;
            }

            Controls.Add(textBox_Information);
            Controls.Add(panel_Buttons);
        }
    }
}
