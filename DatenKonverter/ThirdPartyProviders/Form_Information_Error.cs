/*
 * Shows the old account number of each entry in the static redirection pre-check list of
 * Kontenrahmen, one per line below an intro sentence, in a read-only box with only an OK button.
 */
using System.Drawing;
using System.Linq;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// The accounts the redirection pre-check found (Kontenrahmen.list_Umleitung_Vorabpruefung).
    /// </summary>
    public class Form_Information_Error : Form_Dialog
    {
        /// <summary>
        /// The list is read once, when the dialog is built.
        /// </summary>
        public Form_Information_Error(Faktoren faktoren, Kontenrahmen kontenrahmen)
            : base("Umleitung - Vorabprüfung", new Size(420, 360), Information(
                "Die Vorabprüfung der Umleitungstabelle hat diese Konten gefunden:\r\n\r\n" +
                string.Join("\r\n", Kontenrahmen.list_Umleitung_Vorabpruefung.Select(k => k.Konto_Alt))), "OK", false)
        {
        }
    }
}
