/*
 * Checks the files that Standard.DoExport writes. Output is a header row plus one line per item,
 * either as CSV in code page 1252 or as tab-separated text with a timestamped name. An empty list
 * produces no file or folder. Datei builds the settings for client 10 and year 2024 with a fresh
 * export folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;
using Xunit;

namespace TelroVo.Toolbox.ExportToolbox.Tests
{
    public class AusgabeTests
    {
        static Faktoren Datei(string format)
        {
            Faktoren f = Addison.Jahr(10, 2024);
            // The GUID folder does not exist yet; DoExport creates it when it has rows to write.
            f.PathExport = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N"), "10");
            f.ZeichenSatz = "0";
            f.OptExportCsv = format == "csv";
            f.OptExportTxt = format == "txt";
            f.Delimiter = format == "csv" ? ";" : "\t";
            return f;
        }

        [Fact]
        public void DoExport_schreibt_Kopfzeile_und_Zeilen_als_Csv_in_Ansi()
        {
            Faktoren f = Datei("csv");
            new Standard().DoExport(f, Addison.Verbunden().GetKreditoren(f));

            // The file name joins the list, client 10 and year 2024.
            string datei = Path.Combine(f.PathExport, "StammKreditoren_10_2024.csv");
            Assert.Equal(new[] {
                "MANDANTNR;KONTONR;NAME;STRASSE;PLZ;ORT;ZAHLUNGSKOND;FREIFELD1;FREIFELD2",
                "10;70000;Lieferant Gamma;Industriestr. 5;80331;München;1;Vermieter;",
                "10;70001;Lieferant Delta;Ringweg 7;50667;Köln;;;" }, File.ReadAllLines(datei, Encoding.GetEncoding(1252)));
            // "ü" is one byte in ANSI (code page 1252).
            Assert.Contains((byte)0xFC, File.ReadAllBytes(datei));
        }

        [Fact]
        public void DoExport_Txt_mit_Zeitstempel_und_leere_Liste_ohne_Datei()
        {
            Faktoren f = Datei("txt");
            f.OptTimestampYes = true;
            f.ZeichenSatz = "6";
            Standard ausgabe = new Standard();
            ausgabe.DoExport(f, new List<IDataItem>());
            // An empty list does not even create the folder.
            Assert.False(Directory.Exists(f.PathExport));

            ausgabe.DoExport(f, Addison.Verbunden().GetKostenstellen(f));
            string datei = Assert.Single(Directory.GetFiles(f.PathExport));
            // The timestamp adds an eight-digit and a six-digit group before the extension.
            Assert.Matches(@"Kost1_10_2024_\d{8}_\d{6}\.txt$", datei);
            Assert.Equal(new[] { "MANDANTNR\tNUMMER\tNAME", "10\tK100\tVerwaltung", "10\tK200\tVertrieb" }, File.ReadAllLines(datei, Encoding.UTF8));
        }
    }
}
