using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    /// <summary>
    /// Writes the lists of the export areas to CSV or TXT files.
    /// </summary>
    public class Standard
    {
        /// <summary>
        /// Writes list into one file in f.PathExport (created when missing): a header line of the
        /// item's columns, then one line per item, separated by f.Delimiter, in the character set
        /// f.ZeichenSatz. The name tells area, client and fiscal year, e.g.
        /// "KontenblattSachkonten_10_2024.csv", with "_yyyyMMdd_HHmmss" before the extension when
        /// OptTimestampYes. An empty list writes no file: it does not tell its area.
        /// </summary>
        public void DoExport(Faktoren f, List<IDataItem> list)
        {
            if (list.Count == 0)
                return;

            Type typ = list[0].GetType();
            FieldInfo[] spalten = typ.GetFields();
            List<string> zeilen = new List<string>();
            zeilen.Add(string.Join(f.Delimiter, spalten.Select(s => s.Name)));
            foreach (IDataItem item in list)
                zeilen.Add(string.Join(f.Delimiter, spalten.Select(s => Text(s.GetValue(item)))));

            string datei = typ.Name + "_" + f.MandantNummer + "_" + f.JahrVon.Year
                + (f.OptTimestampYes ? DateTime.Now.ToString("_yyyyMMdd_HHmmss") : "")
                + (f.OptExportTxt ? ".txt" : ".csv");
            Directory.CreateDirectory(f.PathExport);
            File.WriteAllLines(Path.Combine(f.PathExport, datei), zeilen, Zeichensatz(f.ZeichenSatz));
        }

        // Dates without time of day; everything else as the current culture writes it.
        private static string Text(object wert)
        {
            if (wert is DateTime)
                return ((DateTime)wert).ToShortDateString();
            return Convert.ToString(wert);
        }

        // The index into Form1's list: ANSI, ASCII, Default, Mac, Unicode, UTF7, UTF8, UTF32.
        private static Encoding Zeichensatz(string zeichenSatz)
        {
            switch (zeichenSatz)
            {
                case "1": return Encoding.ASCII;
                case "2": return Encoding.Default;
                case "3": return Encoding.GetEncoding(10000);
                case "4": return Encoding.Unicode;
                case "5": return Encoding.UTF7;
                case "6": return Encoding.UTF8;
                case "7": return Encoding.UTF32;
                default: return Encoding.GetEncoding(1252);
            }
        }
    }
}
