// Stand-in for Microsoft SQL Server, used for the toolbox's tests and starts.
// Runs each statement of a request on SQLite (one file per database in the data folder) and writes the
// results as TDS tokens. Translated are only CREATE DATABASE, USE, (max) and what GetSchema("Tables"/"Columns") sends.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class Datenbank : IDisposable
{
    public static string Ordner = "";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex NeueZeile = new(@"\G[ \t\r]*(CREATE|ALTER|DROP|INSERT|UPDATE|DELETE|EXEC|EXECUTE|TRUNCATE|USE)\b", RegexOptions.IgnoreCase);

    public string Name = "";
    SqliteConnection? verbindung;

    public static string? Datei(string name) => Directory.GetFiles(Ordner, "*.db")
        .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));

    public static void Anlegen(string name)
    {
        // Only letters, digits, underscores, hyphens and spaces are accepted in a name here, while
        // SQL Server also accepts other characters in a bracketed or quoted name.
        if (!Regex.IsMatch(name, @"^[\w\- ]+$"))
            throw new SqlFehler(102, $"Incorrect syntax near '{name}'.");
        if (Datei(name) != null)
            throw new SqlFehler(1801, $"Database '{name}' already exists. Choose a different database name.");
        File.WriteAllBytes(Path.Combine(Ordner, name + ".db"), []);
    }

    // Opens the database of that name; false when there is none.
    public bool Oeffnen(string name)
    {
        var datei = Datei(name);
        if (datei == null)
            return false;
        verbindung?.Dispose();
        Name = Path.GetFileNameWithoutExtension(datei);
        verbindung = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = datei, Pooling = false }.ToString());
        verbindung.Open();
        verbindung.CreateFunction("typ_teil", (string? typ, long teil) => TypTeil(typ, teil));
        return true;
    }

    public void Dispose() => verbindung?.Dispose();

    // Runs every statement of a batch (rpc: of sp_executesql); one DONE (DONEINPROC) per statement.
    public void Ausfuehren(string sql, List<(string Name, object? Wert)> parameter, Antwort a, bool rpc)
    {
        byte done = (byte)(rpc ? 0xFF : 0xFD);
        try
        {
            // Statements run one after another as they are split off, so any before a failing one
            // have already taken effect; SQL Server compiles the whole batch first and runs none
            // of it on a syntax error.
            foreach (var teil in Zerlegen(sql))
            {
                string anweisung = Regex.Replace(teil, @"^(\s|--[^\n]*|/\*.*?\*/)+", "", RegexOptions.Singleline).TrimEnd();
                if (anweisung.Length == 0)
                    continue;
                if (Sonderfall(anweisung, a))
                {
                    a.Done(done, 0, 0, 0);
                    continue;
                }
                using var befehl = verbindung!.CreateCommand();
                befehl.CommandText = Uebersetzen(anweisung);
                foreach (var (name, wert) in parameter)
                    befehl.Parameters.AddWithValue(name, wert ?? DBNull.Value);
                using var leser = befehl.ExecuteReader();
                string wort = Regex.Match(anweisung, @"^\w+").Value.ToUpperInvariant();
                if (leser.FieldCount > 0)
                    a.Done(done, 0x10, 0xC1, Ergebnis(leser, a));
                else if (wort is "INSERT" or "UPDATE" or "DELETE" or "REPLACE" or "WITH")
                    a.Done(done, 0x10, wort == "DELETE" ? 0xC4 : wort == "UPDATE" ? 0xC5 : 0xC3, leser.RecordsAffected);
                else
                    a.Done(done, 0, 0, 0);
            }
            if (rpc)
            {
                a.Byte(0x79);
                a.Int(0);
                a.Done(0xFE, 0, 0xE0, 0);
            }
        }
        catch (Exception e)
        {
            // Any error ends the rest of the batch here, whereas SQL Server carries on after
            // statement-level errors such as a constraint violation unless XACT_ABORT is on.
            var (nummer, text) = Fehlernummer(e);
            a.Fehler(nummer, text);
            a.Done((byte)(rpc ? 0xFE : 0xFD), 0x02, 0, 0);
        }
    }

    // Splits at ';' and at a line that starts a new statement, outside strings, comments and brackets.
    static List<string> Zerlegen(string sql)
    {
        var teile = new List<string>();
        int start = 0, tiefe = 0;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            char naechstes = i + 1 < sql.Length ? sql[i + 1] : '\0';
            if (c is '\'' or '"' or '[')
                i = sql.IndexOf(c == '[' ? ']' : c, i + 1);
            else if (c == '-' && naechstes == '-')
                i = sql.IndexOf('\n', i) - 1;
            else if (c == '/' && naechstes == '*')
                i = sql.IndexOf("*/", i + 2) is int e and >= 0 ? e + 1 : -1;
            else if (c == '(')
                tiefe++;
            else if (c == ')')
                tiefe--;
            else if (tiefe == 0 && (c == ';' || c == '\n' && NeueZeile.IsMatch(sql, i + 1)))
            {
                teile.Add(sql[start..i]);
                start = i + 1;
            }
            if (i < 0)
                break;
        }
        teile.Add(sql[start..]);
        return teile;
    }

    // CREATE DATABASE makes the database's file; USE switches to another database.
    bool Sonderfall(string anweisung, Antwort a)
    {
        // Whatever follows the name, such as the ON, COLLATE or WITH clauses of CREATE DATABASE,
        // is ignored, unlike SQL Server.
        var m = Regex.Match(anweisung, @"^(CREATE\s+DATABASE|USE)\s+[\[""]?([^\]""\s]+)[\]""]?(\s.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (!m.Success)
            return false;
        string name = m.Groups[2].Value;
        if (m.Groups[1].Value.ToUpperInvariant() != "USE")
            Anlegen(name);
        else
        {
            string alt = Name;
            if (!Oeffnen(name))
                throw new SqlFehler(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
            a.Umgebung(1, Name, alt);
        }
        return true;
    }

    // INFORMATION_SCHEMA.TABLES / COLUMNS and sys.sp_columns_managed read sqlite_master and pragma_table_info.
    string Uebersetzen(string anweisung)
    {
        string katalog = "'" + Name.Replace("'", "''") + "'";
        string tabellen = "(SELECT " + katalog + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, "
            + "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE "
            + "FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!')";
        // Unlike SQL Server's view, this one ends at COLLATION_CATALOG, without COLLATION_SCHEMA,
        // COLLATION_NAME and the DOMAIN columns. It also leaves the octet length, radix, datetime
        // precision and character set columns null, and it puts every table in schema 'dbo'.
        string spalten = "(SELECT " + katalog + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, "
            + "p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, "
            + "CASE p.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, typ_teil(p.type, 0) AS DATA_TYPE, "
            + "typ_teil(p.type, 1) AS CHARACTER_MAXIMUM_LENGTH, NULL AS CHARACTER_OCTET_LENGTH, "
            + "typ_teil(p.type, 2) AS NUMERIC_PRECISION, NULL AS NUMERIC_PRECISION_RADIX, typ_teil(p.type, 3) AS NUMERIC_SCALE, "
            + "NULL AS DATETIME_PRECISION, NULL AS CHARACTER_SET_CATALOG, NULL AS CHARACTER_SET_SCHEMA, "
            + "NULL AS CHARACTER_SET_NAME, NULL AS COLLATION_CATALOG "
            + "FROM sqlite_master m JOIN pragma_table_info(m.name) p "
            + "WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite!_%' ESCAPE '!')";
        var m = Regex.Match(anweisung, @"^EXEC(UTE)?\s+(sys\.)?sp_columns_managed\s+([^,]+),([^,]+),([^,]+),([^,]+)", RegexOptions.IgnoreCase);
        if (m.Success)
        {
            string[] namen = ["TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME"];
            var bedingungen = namen.Select((n, i) => $"({n} = {m.Groups[i + 3].Value.Trim()} OR {m.Groups[i + 3].Value.Trim()} IS NULL)");
            return "SELECT * FROM " + spalten + " WHERE " + string.Join(" AND ", bedingungen) + " ORDER BY TABLE_NAME, ORDINAL_POSITION";
        }
        // nvarchar(max) is kept as nvarchar(-1): SQLite takes only numbers there.
        anweisung = Regex.Replace(anweisung, @"\(\s*max\s*\)", "(-1)", RegexOptions.IgnoreCase);
        return Regex.Replace(anweisung, @"\bINFORMATION_SCHEMA\.(TABLES|COLUMNS)\b",
            t => t.Groups[1].Value.Equals("TABLES", StringComparison.OrdinalIgnoreCase) ? tabellen : spalten, RegexOptions.IgnoreCase);
    }

    // Parts of a declared type for INFORMATION_SCHEMA.COLUMNS: 0 name, 1 character length, 2 precision, 3 scale.
    static object? TypTeil(string? typ, long teil)
    {
        var (basis, a, b) = TypZerlegen(typ);
        bool zeichen = basis.Contains("CHAR") || basis.Contains("TEXT");
        bool dezimal = basis is "DECIMAL" or "NUMERIC";
        return teil switch
        {
            0 => basis.ToLowerInvariant(),
            1 when zeichen => a ?? (basis.Contains("TEXT") ? int.MaxValue : 1),
            2 when dezimal => a ?? 18,
            3 when dezimal => b ?? 0,
            _ => null,
        };
    }

    // "decimal(18,2)" -> ("DECIMAL", 18, 2); "nvarchar(-1)" (was max) -> ("NVARCHAR", -1, null).
    static (string Basis, int? A, int? B) TypZerlegen(string? typ)
    {
        var m = Regex.Match(typ ?? "", @"^\s*(\w*)[^(]*(\(\s*(-?\d+)\s*(,\s*(\d+)\s*)?\))?");
        return (m.Groups[1].Value.ToUpperInvariant(),
            m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : null,
            m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : null);
    }

    // One column of a result set: TDS type, length, precision and scale.
    record Spalte(string Name, byte Typ, int Laenge, byte Praezision = 0, byte Skala = 0);

    // Reads the whole result set, then writes COLMETADATA and ROW tokens; returns the row count.
    long Ergebnis(SqliteDataReader leser, Antwort a)
    {
        var schema = leser.GetSchemaTable();
        var zeilen = new List<object?[]>();
        while (leser.Read())
        {
            var zeile = new object?[leser.FieldCount];
            for (int i = 0; i < zeile.Length; i++)
                zeile[i] = leser.IsDBNull(i) ? null : leser.GetValue(i);
            zeilen.Add(zeile);
        }
        var spalten = new Spalte[leser.FieldCount];
        for (int i = 0; i < spalten.Length; i++)
        {
            var zeile = schema.Rows[i];
            string? deklariert = zeile["BaseTableName"] is string t && zeile["BaseColumnName"] is string c ? DeklarierterTyp(t, c) : null;
            spalten[i] = Bestimmen(leser.GetName(i), deklariert, zeilen.Select(z => z[i]).Where(w => w != null).ToList());
        }

        var r = new Antwort();
        r.Byte(0x81);
        r.UShort(spalten.Length);
        foreach (var s in spalten)
        {
            r.Int(0);
            r.UShort(0x09);
            r.Byte(s.Typ);
            if (s.Typ == 0xE7)
            {
                r.UShort(s.Laenge);
                r.Bytes(Antwort.Kollation);
            }
            else
                r.Byte((byte)s.Laenge);
            if (s.Typ == 0x6A)
            {
                r.Byte(s.Praezision);
                r.Byte(s.Skala);
            }
            r.BText(s.Name.Length > 128 ? s.Name[..128] : s.Name);
        }
        foreach (var zeile in zeilen)
        {
            r.Byte(0xD1);
            for (int i = 0; i < spalten.Length; i++)
                Schreiben(r, spalten[i], zeile[i]);
        }
        a.Bytes(r.Daten);
        return zeilen.Count;
    }

    string? DeklarierterTyp(string tabelle, string spalte)
    {
        using var befehl = verbindung!.CreateCommand();
        befehl.CommandText = "SELECT type FROM pragma_table_info($t) WHERE name = $s";
        befehl.Parameters.AddWithValue("$t", tabelle);
        befehl.Parameters.AddWithValue("$s", spalte);
        return befehl.ExecuteScalar() as string;
    }

    // The TDS type follows the declared type; a column without one (an expression) follows its values.
    static Spalte Bestimmen(string name, string? deklariert, List<object?> werte)
    {
        var (basis, a, b) = TypZerlegen(deklariert);
        switch (basis)
        {
            case "BIGINT": return new(name, 0x26, 8);
            case "INT" or "INTEGER": return new(name, 0x26, 4);
            case "SMALLINT": return new(name, 0x26, 2);
            case "TINYINT": return new(name, 0x26, 1);
            case "BIT": return new(name, 0x68, 1);
            case "FLOAT" or "REAL" or "DOUBLE": return new(name, 0x6D, 8);
            case "DECIMAL" or "NUMERIC": return new(name, 0x6A, 17, (byte)Math.Clamp(a ?? 18, 1, 38), (byte)Math.Clamp(b ?? 0, 0, 38));
            // Money columns go out as decimal(19,4) rather than as SQL Server's own money type, so
            // the client reports decimal as their type.
            case "MONEY" or "SMALLMONEY": return new(name, 0x6A, 17, 19, 4);
            // All four date types are sent as datetime, with its 1/300-second steps, whereas SQL
            // Server sends date and datetime2 as their own types; a date column therefore arrives
            // with a midnight time.
            case "DATETIME" or "DATE" or "SMALLDATETIME" or "DATETIME2": return new(name, 0x6F, 8);
        }
        bool text = basis.Contains("CHAR") || basis.Contains("TEXT");
        if (!text && werte.Count > 0 && werte.All(w => w is long))
            return new(name, 0x26, werte.All(w => (long)w! is >= int.MinValue and <= int.MaxValue) ? 4 : 8);
        if (!text && werte.Count > 0 && werte.All(w => w is long or double))
            return new(name, 0x6D, 8);
        return new(name, 0xE7, werte.Any(w => Convert.ToString(w, Inv)!.Length > 4000) ? 0xFFFF : 8000);
    }

    static void Schreiben(Antwort r, Spalte s, object? w)
    {
        if (w == null)
        {
            if (s.Typ != 0xE7)
                r.Byte(0);
            else if (s.Laenge == 0xFFFF)
                r.Long(-1);
            else
                r.UShort(0xFFFF);
            return;
        }
        switch (s.Typ)
        {
            case 0x26:
                long z = Convert.ToInt64(w, Inv);
                r.Byte((byte)s.Laenge);
                if (s.Laenge == 1) r.Byte((byte)z);
                else if (s.Laenge == 2) r.UShort((int)z);
                else if (s.Laenge == 4) r.Int(checked((int)z));
                else r.Long(z);
                break;
            case 0x68:
                r.Byte(1);
                r.Byte((byte)(Convert.ToDecimal(w, Inv) != 0 ? 1 : 0));
                break;
            case 0x6D:
                r.Byte(8);
                r.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(w, Inv)));
                break;
            case 0x6A:
                decimal d = Math.Round(Convert.ToDecimal(w, Inv), s.Skala, MidpointRounding.AwayFromZero);
                for (int i = 0; i < s.Skala; i++)
                    d *= 10;
                var bits = decimal.GetBits(decimal.Truncate(d));
                r.Byte(17);
                r.Byte((byte)(d < 0 ? 0 : 1));
                r.Int(bits[0]);
                r.Int(bits[1]);
                r.Int(bits[2]);
                r.Int(0);
                break;
            case 0x6F:
                var t = w as DateTime? ?? DateTime.Parse((string)w, Inv);
                r.Byte(8);
                r.Int((t.Date - new DateTime(1900, 1, 1)).Days);
                r.Int((int)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            default:
                var bytes = System.Text.Encoding.Unicode.GetBytes(Convert.ToString(w, Inv)!);
                if (s.Laenge != 0xFFFF)
                {
                    r.UShort(bytes.Length);
                    r.Bytes(bytes);
                    break;
                }
                r.Long(bytes.Length);
                if (bytes.Length > 0)
                {
                    r.Int(bytes.Length);
                    r.Bytes(bytes);
                }
                r.Int(0);
                break;
        }
    }

    // SQL Server's error numbers for what SQLite reports, so that SqlException.Number says the same.
    public static (int, string) Fehlernummer(Exception e)
    {
        string text = e.Message;
        // Errors with no match here get 50000, the number SQL Server gives ad hoc user messages,
        // rather than the number SQL Server itself would raise.
        int nummer = e switch
        {
            SqlFehler f => f.Nummer,
            SqliteException when text.Contains("no such table") => 208,
            SqliteException when text.Contains("no such column") => 207,
            SqliteException when text.Contains("already exists") => 2714,
            SqliteException when text.Contains("syntax error") || text.Contains("incomplete input") => 102,
            SqliteException when text.Contains("UNIQUE constraint") => 2627,
            SqliteException when text.Contains("NOT NULL constraint") => 515,
            FormatException or InvalidCastException or OverflowException => 245,
            _ => 50000,
        };
        return (nummer, text);
    }
}
