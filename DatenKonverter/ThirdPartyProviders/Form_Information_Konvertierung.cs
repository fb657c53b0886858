/*
 * Gathers the redirected accounts, the hint accounts and the missing tax keys into one text of
 * titled sections and shows it read-only with Weiter and Abbrechen. The redirection and hint lists
 * come from static members of Kontenrahmen and ThirdPartyProvidersImport; the missing tax keys
 * come from the Kontenrahmen instance passed in. When the form closes, the result is written into
 * the shared Faktoren object.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// The redirected and hinted accounts and the missing tax keys of a conversion, before the files are
    /// written. "Weiter" goes on; "Abbrechen" or closing sets faktoren.Abbruch, which Action_Konvertierung reads.
    /// </summary>
    public class Form_Information_Konvertierung : Form_Dialog
    {
        readonly Faktoren faktoren;

        public Form_Information_Konvertierung(Faktoren faktoren, Kontenrahmen kontenrahmen, ThirdPartyProvidersImport thirdPartyProvidersImport)
            : base("Hinweise zur Konvertierung", new Size(520, 420), Information(Hinweise(kontenrahmen)), "Weiter", true)
        {
            this.faktoren = faktoren;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Anything but OK counts as a cancel, including Escape and closing through the title
            // bar, so only Weiter leaves Abbruch false.
            faktoren.Abbruch = DialogResult != DialogResult.OK;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Sections appear in this fixed order, each only when its source yields at least one
        /// entry; redirections read old &gt; new, e.g. 1200 &gt; 1800.
        /// </summary>
        static string Hinweise(Kontenrahmen kontenrahmen)
        {
            List<string> zeilen = new List<string>();
            Abschnitt(zeilen, "Umgeleitete Konten - Buchungen", Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Select(k => k.Konto_Alt + " > " + k.Konto_Neu));
            Abschnitt(zeilen, "Umgeleitete Konten - Kontenplan", Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Select(k => k.Konto_Alt + " > " + k.Konto_Neu));
            Abschnitt(zeilen, "Umgeleitete Konten - Personenkonten", Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Select(k => k.Konto_Alt + " > " + k.Konto_Neu));
            Abschnitt(zeilen, "Umgeleitete Konten - Sachkonten", Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Select(k => k.Konto_Alt + " > " + k.Konto_Neu));
            Abschnitt(zeilen, "Bebuchte Konten ohne Stammdaten", ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Select(k => k.KONTO.ToString()));
            Abschnitt(zeilen, "Stammkonten außerhalb des neuen Kontenrahmens (nicht übernommen)", ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Select(k => k.KONTO.ToString()));
            Abschnitt(zeilen, "Personenkonten der Salden- und OP-Listen ohne Stammdaten", ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Select(k => k.KONTO.ToString()));
            Abschnitt(zeilen, "Sachkonten der Salden- und OP-Listen ohne Stammdaten", ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Select(k => k.KONTO.ToString()));
            // A key with its booking count reads, e.g., "9 (3)".
            Abschnitt(zeilen, "Fehlende Steuerschlüssel (Anzahl Buchungen)", kontenrahmen.Dict_SSL_Fehlende.Select(s => s.Key + " (" + s.Value + ")"));
            return string.Join("\r\n", zeilen);
        }

        static void Abschnitt(List<string> zeilen, string titel, IEnumerable<string> konten)
        {
            // Emptiness is tested on the joined text, so a source with no entries, or with a
            // single empty string, adds no section.
            string liste = string.Join(", ", konten);
            if (liste.Length > 0)
            {
                zeilen.Add(titel + ":");
                zeilen.Add(liste);
                // The blank line separates sections after the CRLF join, so the whole text ends
                // with an empty line.
                zeilen.Add(string.Empty);
            }
        }
    }
}
