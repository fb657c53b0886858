/*
 * Lists the provider names of ThirdPartyProvidersImport.Provider, with the first preselected,
 * below a label naming the unrecognised import folder. On OK it runs the import again for the
 * chosen name on the same folder. If Abbruch is set afterwards, it tells the user that no readable
 * index.xml was found.
 */
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// The manual choice of the source system, where FindThirdPartyProvider cannot tell it. OK reads the folder
    /// as the chosen provider's; the choice then holds for the folder, which the user chooses again, as FormMain
    /// starts a new import after this dialog.
    /// </summary>
    public class Form_Manuell : Form_Dialog
    {
        readonly ThirdPartyProvidersImport thirdPartyProvidersImport;
        readonly Faktoren faktoren;
        readonly ListBox listBox_Provider;

        /// <summary>
        /// Chains to the private constructor so that the list box exists before the base call
        /// places it in the content, and can also be kept in a field.
        /// </summary>
        public Form_Manuell(ThirdPartyProvidersImport thirdPartyProvidersImport, Faktoren faktoren, ParameterImport parameterImport)
            : this(thirdPartyProvidersImport, faktoren, new ListBox { Dock = DockStyle.Fill })
        {
        }

        Form_Manuell(ThirdPartyProvidersImport thirdPartyProvidersImport, Faktoren faktoren, ListBox listBox_Provider)
            : base("Provider auswählen", new Size(420, 240), Inhalt(faktoren, listBox_Provider), "OK", true)
        {
            this.thirdPartyProvidersImport = thirdPartyProvidersImport;
            this.faktoren = faktoren;
            this.listBox_Provider = listBox_Provider;
        }

        static Control Inhalt(Faktoren faktoren, ListBox listBox_Provider)
        {
            // Needs at least one provider; preselecting the first keeps SelectedItem set for the
            // close handler.
            listBox_Provider.Items.AddRange(ThirdPartyProvidersImport.Provider);
            listBox_Provider.SelectedIndex = 0;
            Panel panel = new Panel();
            // Added before the label so that the label, added last, is docked first and the
            // filling list box takes only the space below it.
            panel.Controls.Add(listBox_Provider);
            panel.Controls.Add(new Label
            {
                Dock = DockStyle.Top,
                Height = 64,
                Text = "Der Provider des Verzeichnisses\r\n" + faktoren.Path_Import + "\r\nwurde nicht erkannt. Wählen Sie ihn aus und danach das Verzeichnis erneut."
            });
            return panel;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK)
            {
                thirdPartyProvidersImport.FindThirdPartyProvider(listBox_Provider.SelectedItem.ToString(), faktoren.Path_Import, faktoren);
                if (faktoren.Abbruch)
                {
                    MessageBox.Show("Das Verzeichnis enthält keine lesbare GDPdU-Beschreibung (index.xml).", "Provider auswählen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
