using System;
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// The manual choice of the source system, where FindThirdPartyProvider cannot tell it. OK reads the folder
    /// as the chosen provider's; the choice then holds for the folder, which the user chooses again, as FormMain
    /// starts a new import after this dialog.
    /// </summary>
    public class Form_Manuell : Form
    {
        readonly ThirdPartyProvidersImport thirdPartyProvidersImport;
        readonly Faktoren faktoren;
        readonly ListBox listBox_Provider = new ListBox { Dock = DockStyle.Fill };

        public Form_Manuell(ThirdPartyProvidersImport thirdPartyProvidersImport, Faktoren faktoren, ParameterImport parameterImport)
        {
            this.thirdPartyProvidersImport = thirdPartyProvidersImport;
            this.faktoren = faktoren;

            Text = "Provider auswählen";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 240);
            MinimizeBox = false;
            MaximizeBox = false;

            Label label_Hinweis = new Label
            {
                Dock = DockStyle.Top,
                Height = 64,
                Text = "Der Provider des Verzeichnisses\r\n" + faktoren.Path_Import + "\r\nwurde nicht erkannt. Wählen Sie ihn aus und danach das Verzeichnis erneut."
            };
            listBox_Provider.Items.AddRange(ThirdPartyProvidersImport.Provider);
            listBox_Provider.SelectedIndex = 0;

            FlowLayoutPanel panel_Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button button_Ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button button_Abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            button_Ok.Click += button_Ok_Click;
            panel_Buttons.Controls.Add(button_Ok);
            panel_Buttons.Controls.Add(button_Abbrechen);
            AcceptButton = button_Ok;
            CancelButton = button_Abbrechen;

            Controls.Add(listBox_Provider);
            Controls.Add(label_Hinweis);
            Controls.Add(panel_Buttons);
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            thirdPartyProvidersImport.FindThirdPartyProvider(listBox_Provider.SelectedItem.ToString(), faktoren.Path_Import, faktoren);
            if (faktoren.Abbruch)
            {
                MessageBox.Show("Das Verzeichnis enthält keine lesbare GDPdU-Beschreibung (index.xml).", "Provider auswählen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
