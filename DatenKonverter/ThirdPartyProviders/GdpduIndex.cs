using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// The GDPdU description of an export folder (index.xml): DataSet with Version, DataSupplier and the Media
    /// holding the tables.
    /// </summary>
    public class GdpduIndex
    {
        public string Version { get; set; }

        /// <summary>
        /// DataSupplier/Name, empty when the description names no supplier.
        /// </summary>
        public string Lieferant { get; set; }

        public List<GdpduTabelle> Tabellen { get; } = new List<GdpduTabelle>();

        /// <summary>
        /// Reads index.xml of the folder. Null when there is none, it is no GDPdU DataSet or it describes no
        /// table of variable length.
        /// </summary>
        public static GdpduIndex Lesen(string pfad)
        {
            string datei = Path.Combine(pfad, "index.xml");
            if (!File.Exists(datei))
            {
                return null;
            }

            XDocument dokument;
            try
            {
                // The DTD named in the DOCTYPE is not needed to read the description.
                using (XmlReader reader = XmlReader.Create(datei, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    dokument = XDocument.Load(reader);
                }
            }
            catch (XmlException)
            {
                return null;
            }

            XElement dataSet = dokument.Root;
            if (dataSet == null || dataSet.Name.LocalName != "DataSet")
            {
                return null;
            }

            GdpduIndex index = new GdpduIndex
            {
                Version = (string)dataSet.Element("Version"),
                Lieferant = ((string)dataSet.Element("DataSupplier")?.Element("Name") ?? string.Empty).Trim()
            };

            foreach (XElement table in dataSet.Elements("Media").Elements("Table"))
            {
                XElement variableLength = table.Element("VariableLength");
                if (variableLength != null)
                {
                    index.Tabellen.Add(new GdpduTabelle(table, variableLength));
                }
            }
            return index.Tabellen.Count > 0 ? index : null;
        }

        public GdpduTabelle Tabelle(string name)
        {
            return Tabellen.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// One table of the description: its CSV file (URL), encoding, decimal and grouping symbols, first data line
    /// (Range/From), delimiter and encapsulator, and its columns in file order.
    /// </summary>
    public class GdpduTabelle
    {
        readonly string url;
        readonly Encoding encoding;
        readonly string dezimalzeichen;
        readonly string tausenderzeichen;
        readonly int abZeile;
        readonly char trennzeichen;
        readonly string textbegrenzer;

        // Name, kind (Numeric, AlphaNumeric, Date) and, for dates, the .NET format of each column.
        readonly List<Tuple<string, string, string>> spalten = new List<Tuple<string, string, string>>();

        public GdpduTabelle(XElement table, XElement variableLength)
        {
            url = (string)table.Element("URL");
            Name = (string)table.Element("Name") ?? Path.GetFileNameWithoutExtension(url);

            // GDPdU names the encoding by an empty element; ANSI is the default.
            encoding = Encoding.GetEncoding(1252);
            if (table.Element("UTF8") != null)
            {
                encoding = new UTF8Encoding(false);
            }
            else if (table.Element("UTF16") != null)
            {
                encoding = Encoding.Unicode;
            }
            else if (table.Element("UTF7") != null)
            {
                encoding = Encoding.UTF7;
            }
            else if (table.Element("OEM") != null)
            {
                encoding = Encoding.GetEncoding(850);
            }
            else if (table.Element("Macintosh") != null)
            {
                encoding = Encoding.GetEncoding(10000);
            }

            dezimalzeichen = (string)table.Element("DecimalSymbol") ?? ",";
            tausenderzeichen = (string)table.Element("DigitGroupingSymbol") ?? ".";
            abZeile = (int?)table.Element("Range")?.Element("From") ?? 1;

            trennzeichen = ((string)variableLength.Element("ColumnDelimiter") ?? ";")[0];
            textbegrenzer = (string)variableLength.Element("TextEncapsulator") ?? "\"";

            foreach (XElement spalte in variableLength.Elements().Where(e => e.Name.LocalName == "VariablePrimaryKey" || e.Name.LocalName == "VariableColumn"))
            {
                string art = spalte.Element("Numeric") != null ? "Numeric" : spalte.Element("Date") != null ? "Date" : "AlphaNumeric";
                // GDPdU writes date formats as DD.MM.YYYY.
                string format = ((string)spalte.Element("Date")?.Element("Format") ?? "DD.MM.YYYY").Replace("D", "d").Replace("Y", "y");
                spalten.Add(Tuple.Create((string)spalte.Element("Name"), art, format));
            }
        }

        public string Name { get; }

        /// <summary>
        /// Reads the table's file from the folder into rows of T: each column fills the public property of the
        /// same name (any case); columns without one are left out. Dates fill strings as short dates.
        /// </summary>
        public List<T> Lesen<T>(string pfad) where T : new()
        {
            PropertyInfo[] eigenschaften = spalten
                .Select(s => typeof(T).GetProperty(s.Item1 ?? string.Empty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                .ToArray();
            List<T> zeilen = new List<T>();

            string[] text = File.ReadAllLines(Path.Combine(pfad, url), encoding);
            for (int i = abZeile - 1; i < text.Length; i++)
            {
                if (text[i].Length == 0)
                {
                    continue;
                }
                List<string> felder = Zerlegen(text[i]);
                T zeile = new T();
                for (int s = 0; s < spalten.Count && s < felder.Count; s++)
                {
                    object wert = eigenschaften[s] != null && eigenschaften[s].CanWrite ? Wert(felder[s], spalten[s], eigenschaften[s].PropertyType) : null;
                    if (wert != null)
                    {
                        eigenschaften[s].SetValue(zeile, wert);
                    }
                }
                zeilen.Add(zeile);
            }
            return zeilen;
        }

        // Splits a record at the delimiter; inside the encapsulator the delimiter is text and a doubled
        // encapsulator is one.
        List<string> Zerlegen(string zeile)
        {
            List<string> felder = new List<string>();
            StringBuilder feld = new StringBuilder();
            bool inText = false;
            for (int i = 0; i < zeile.Length; i++)
            {
                char c = zeile[i];
                if (textbegrenzer.Length > 0 && c == textbegrenzer[0])
                {
                    if (inText && i + 1 < zeile.Length && zeile[i + 1] == c)
                    {
                        feld.Append(c);
                        i++;
                    }
                    else
                    {
                        inText = !inText;
                    }
                }
                else if (c == trennzeichen && !inText)
                {
                    felder.Add(feld.ToString());
                    feld.Clear();
                }
                else
                {
                    feld.Append(c);
                }
            }
            felder.Add(feld.ToString());
            return felder;
        }

        object Wert(string feld, Tuple<string, string, string> spalte, Type typ)
        {
            feld = feld.Trim();
            DateTime datum = DateTime.MinValue;
            bool istDatum = spalte.Item2 == "Date" && DateTime.TryParseExact(feld, spalte.Item3, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum);

            if (typ == typeof(string))
            {
                return istDatum ? datum.ToShortDateString() : feld;
            }
            if (typ == typeof(DateTime))
            {
                return istDatum ? datum : DateTime.MinValue;
            }

            // Numbers: grouping symbols out, the decimal symbol becomes a point.
            decimal zahl;
            if (tausenderzeichen.Length > 0)
            {
                feld = feld.Replace(tausenderzeichen, string.Empty);
            }
            decimal.TryParse(feld.Replace(dezimalzeichen, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out zahl);
            if (typ == typeof(long))
            {
                return (long)zahl;
            }
            if (typ == typeof(decimal))
            {
                return zahl;
            }
            return null;
        }
    }
}
