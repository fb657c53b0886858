/*
 * Shows a small options dialog for a ParameterImport and writes the edited values back only when
 * it closes with OK. The public constructor creates a two-column TableLayoutPanel and passes it to
 * the private constructor. That constructor hands the same panel to the base dialog and fills it
 * with one label-and-control row at a time. Cancel, or any other way of closing, leaves
 * parameterImport unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// The options of ParameterImport the window uses while it runs: the standard export path, the ADDISON data
    /// path and the booking-circle logic for DATEV clients. OK takes them over.
    /// </summary>
    public class Form_Options : Form_Dialog
    {
        readonly ParameterImport parameterImport;
        readonly TextBox textBox_PathExportStandard = new TextBox { Width = 340 };
        readonly TextBox textBox_PathAddisonDaten = new TextBox { Width = 340 };
        readonly ComboBox comboBox_Buchungskreis_Datev = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };

        public Form_Options(ParameterImport parameterImport)
            : this(parameterImport, new TableLayoutPanel { ColumnCount = 2 })
        {
        }

        Form_Options(ParameterImport parameterImport, TableLayoutPanel panel_Optionen)
            : base("Optionen", new Size(520, 160), panel_Optionen, "OK", true)
        {
            this.parameterImport = parameterImport;

            textBox_PathExportStandard.Text = parameterImport.PathExportStandard;
            textBox_PathAddisonDaten.Text = parameterImport.PathAddisonDaten;
            comboBox_Buchungskreis_Datev.Items.AddRange(new object[] { "ADDISON", "Original" });
            // The combo box holds two items, 0 for ADDISON and 1 for Original. A stored index
            // above 1 or below -1, such as one read from datenkonverter.ini, makes this assignment
            // throw ArgumentOutOfRangeException.
            comboBox_Buchungskreis_Datev.SelectedIndex = parameterImport.Buchungskreis_Aufbereitung_Datev;

            Zeile(panel_Optionen, "Standard-Exportpfad", textBox_PathExportStandard);
            Zeile(panel_Optionen, "ADDISON-Daten", textBox_PathAddisonDaten);
            Zeile(panel_Optionen, "Buchungskreise Datev", comboBox_Buchungskreis_Datev);
        }

        /// <summary>
        /// With ColumnCount 2, the panel fills controls left to right, so each label lands in the
        /// first column and its control beside it in the second.
        /// </summary>
        static void Zeile(TableLayoutPanel panel, string text, Control control)
        {
            panel.Controls.Add(new Label { Text = text, AutoSize = true });
            panel.Controls.Add(control);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK)
            {
                parameterImport.PathExportStandard = textBox_PathExportStandard.Text;
                parameterImport.PathAddisonDaten = textBox_PathAddisonDaten.Text;
                parameterImport.Buchungskreis_Aufbereitung_Datev = comboBox_Buchungskreis_Datev.SelectedIndex;
            }
        }
    }
}
