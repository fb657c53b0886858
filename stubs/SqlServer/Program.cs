// Stand-in for Microsoft SQL Server, used for the toolbox's tests and starts.
// Usage: dotnet SqlServer.dll PORT DATAFOLDER   (PORT 0 picks a free one; the first line printed names it)
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: SqlServer PORT DATAFOLDER");
            return 2;
        }
        Datenbank.Ordner = Directory.CreateDirectory(args[1]).FullName;
        if (Datenbank.Datei("master") == null)
            Datenbank.Anlegen("master");

        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Sitzung(client).Laufen()) { IsBackground = true }.Start();
        }
    }
}

// One client connection: login, then requests until the client closes it.
class Sitzung(TcpClient client)
{
    readonly Datenbank db = new();
    string anmeldeDb = "master";

    public void Laufen()
    {
        using (client)
        using (db)
        {
            var netz = client.GetStream();
            try
            {
                while (Tds.Lesen(netz) is var (typ, status, daten))
                {
                    if (typ == 0x12)
                    {
                        Tds.Senden(netz, Vorab());
                        continue;
                    }
                    // A pooled connection that is used again starts over in its login database.
                    if ((status & 0x08) != 0 && db.Name != anmeldeDb)
                        db.Oeffnen(anmeldeDb);
                    var a = new Antwort();
                    bool weiter = Bearbeiten(typ, daten, a);
                    a.Abschliessen();
                    Tds.Senden(netz, a.Daten);
                    if (!weiter) break;
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }
    }

    bool Bearbeiten(byte typ, byte[] daten, Antwort a)
    {
        try
        {
            switch (typ)
            {
                case 0x10:
                    return Anmelden(daten, a);
                case 0x01:
                    var l = new Leser(daten);
                    l.KopfUeberspringen();
                    db.Ausfuehren(l.Text((daten.Length - l.Pos) / 2), [], a, false);
                    return true;
                case 0x03:
                    var (sql, parameter) = Rpc.Lesen(daten);
                    db.Ausfuehren(sql, parameter, a, true);
                    return true;
                case 0x06:
                    a.Done(0xFD, 0x20, 0, 0);
                    return true;
                default:
                    // Bulk load (0x07) and transaction manager requests (0x0E), which SqlClient
                    // sends for BeginTransaction, end in this error, while SQL Server handles
                    // them.
                    throw new SqlFehler(40000, $"Request type 0x{typ:X2} is not supported by the SQL Server stand-in.");
            }
        }
        catch (Exception e)
        {
            var (nummer, text) = Datenbank.Fehlernummer(e);
            a.Fehler(nummer, text);
            a.Done(0xFD, 0x02, 0, 0);
            return typ != 0x10;
        }
    }

    // PRELOGIN reply: version, ENCRYPTION 0x02 (not supported, so no TLS follows), instance, thread id, MARS off.
    static byte[] Vorab() =>
    [
        0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
        15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00,
    ];

    // LOGIN7: any user and password; Database= names the database to open.
    bool Anmelden(byte[] daten, Antwort a)
    {
        var l = new Leser(daten, 8);
        int paketGroesse = l.Int();
        l.Pos = 68;
        int stelle = l.UShort(), laenge = l.UShort();
        string name = new Leser(daten, stelle).Text(laenge);
        if (name == "")
            name = "master";
        if (!db.Oeffnen(name))
        {
            a.Fehler(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.", 11);
            a.Done(0xFD, 0x02, 0, 0);
            return false;
        }
        anmeldeDb = db.Name;
        a.Umgebung(1, db.Name, "master");
        a.UmgebungKollation();
        a.Umgebung(2, "us_english", "");
        a.Umgebung(4, paketGroesse.ToString(), paketGroesse.ToString());
        a.Anmeldung("SQL Server stand-in");
        a.Done(0xFD, 0, 0, 0);
        return true;
    }
}

class SqlFehler(int nummer, string text) : Exception(text)
{
    public int Nummer = nummer;
}
