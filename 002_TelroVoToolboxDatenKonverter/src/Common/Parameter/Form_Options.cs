using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// The options of ParameterImport the window uses while it runs: the standard export path, the ADDISON data
    /// path and the booking-circle logic for DATEV clients. OK takes them over.
    /// </summary>
    public class Form_Options : Form
    {
        readonly ParameterImport parameterImport;
        readonly TextBox textBox_PathExportStandard;
        readonly TextBox textBox_PathAddisonDaten;
        readonly ComboBox comboBox_Buchungskreis_Datev = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };

        public Form_Options(ParameterImport parameterImport)
        {
            this.parameterImport = parameterImport;

            Text = "Optionen";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 180);
            MinimizeBox = false;
            MaximizeBox = false;

            TableLayoutPanel panel_Optionen = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            textBox_PathExportStandard = Zeile(panel_Optionen, "Standard-Exportpfad", parameterImport.PathExportStandard);
            textBox_PathAddisonDaten = Zeile(panel_Optionen, "ADDISON-Daten", parameterImport.PathAddisonDaten);
            comboBox_Buchungskreis_Datev.Items.AddRange(new object[] { "ADDISON", "Original" });
            comboBox_Buchungskreis_Datev.SelectedIndex = parameterImport.Buchungskreis_Aufbereitung_Datev;
            panel_Optionen.Controls.Add(new Label { Text = "Buchungskreise Datev", AutoSize = true });
            panel_Optionen.Controls.Add(comboBox_Buchungskreis_Datev);

            FlowLayoutPanel panel_Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button button_Ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button button_Abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            button_Ok.Click += button_Ok_Click;
            panel_Buttons.Controls.Add(button_Ok);
            panel_Buttons.Controls.Add(button_Abbrechen);
            AcceptButton = button_Ok;
            CancelButton = button_Abbrechen;

            Controls.Add(panel_Optionen);
            Controls.Add(panel_Buttons);
        }

        static TextBox Zeile(TableLayoutPanel panel, string text, string wert)
        {
            TextBox textBox = new TextBox { Text = wert, Width = 340 };
            panel.Controls.Add(new Label { Text = text, AutoSize = true });
            panel.Controls.Add(textBox);
            return textBox;
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            parameterImport.PathExportStandard = textBox_PathExportStandard.Text;
            parameterImport.PathAddisonDaten = textBox_PathAddisonDaten.Text;
            parameterImport.Buchungskreis_Aufbereitung_Datev = comboBox_Buchungskreis_Datev.SelectedIndex;
        }
    }
}
