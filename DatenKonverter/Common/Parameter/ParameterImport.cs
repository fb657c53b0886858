using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// The converter's settings: the paths and choices FormMain_FormClosing saves, read back by Set_Values, and
    /// the charts of accounts the SKR lists offer.
    /// </summary>
    public class ParameterImport
    {
        public List<Kontenrahmen> ListeKontenrahmen { get; } = new List<Kontenrahmen>();

        /// <summary>
        /// Index into the output list of FormMain: 0 = ADDISON, 1 = AKTE-SBS.
        /// </summary>
        public int Ausgabeformat { get; set; }

        public int DokumenteBewegen { get; set; }
        public int Pruefen_Folder { get; set; }
        public int Buchungskreis_Aufbereitung_Datev { get; set; }

        public string PathImport { get; set; } = string.Empty;
        public string PathExportKonvertierung { get; set; } = string.Empty;
        public string PathExportStandard { get; set; } = string.Empty;
        public string PathAddisonDaten { get; set; } = string.Empty;

        public string Herkunft_Datei_Buchungskreis { get; set; } = string.Empty;
        public string Herkunft_Datei_KrUmleitung { get; set; } = string.Empty;
        public string Herkunft_Datei_Skipkonten { get; set; } = string.Empty;

        /// <summary>
        /// The environment names the output software: "addison", FormMain's default, selects ADDISON; any other
        /// environment selects AKTE-SBS.
        /// </summary>
        public void SetUmgebung(string umgebung)
        {
            Ausgabeformat = string.Equals(umgebung, "addison", StringComparison.OrdinalIgnoreCase) ? 0 : 1;
        }

        /// <summary>
        /// Reads the two settings files from the folder FormMain_FormClosing writes them to. Without the files
        /// the import and export paths stay empty, which FormMain replaces by the personal folder and the
        /// standard export path, and every index stays 0.
        /// </summary>
        public void Set_Values()
        {
            string strDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DesktopToolbox");
            Encoding encoding = Encoding.GetEncoding(1252);

            PathExportStandard = Path.Combine(strDirectory, "Export");
            PathAddisonDaten = Path.Combine(strDirectory, "AddisonDaten");

            // Line 1 holds the import path, line 2 the export path.
            string datei = Path.Combine(strDirectory, "pfadangabendatenkonverter.ini");
            if (File.Exists(datei))
            {
                string[] zeilen = File.ReadAllLines(datei, encoding);
                PathImport = zeilen.Length > 0 ? zeilen[0] : string.Empty;
                PathExportKonvertierung = zeilen.Length > 1 ? zeilen[1] : string.Empty;
            }

            // The section header, then the indexes of the document move mode, the folder check and the Datev
            // booking-circle logic, in the order FormMain_FormClosing writes them. A file with another header
            // is of another layout and is not read.
            datei = Path.Combine(strDirectory, "datenkonverter.ini");
            if (File.Exists(datei))
            {
                string[] zeilen = File.ReadAllLines(datei, encoding);
                if (zeilen.Length > 3 && zeilen[0] == "[Einstellungen 202303]")
                {
                    DokumenteBewegen = Convert.ToInt32(zeilen[1]);
                    Pruefen_Folder = Convert.ToInt32(zeilen[2]);
                    Buchungskreis_Aufbereitung_Datev = Convert.ToInt32(zeilen[3]);
                }
            }

            // Analyse_Provider (FormMain.Analyse.cs) maps each SKR number to its position in this list, so Kontenrahmen.csv
            // lists them in this order: Frei (shown as 0), 3, 4, 13, 45, 49, 51, 520, 521, 580, 581, 585, 586.
            ListeKontenrahmen.Clear();
            ListeKontenrahmen.AddRange(Kontenrahmen.Einlesen());
        }
    }
}
