// Stand-in for Microsoft SQL Server, used for the toolbox's tests and starts.
// The TDS 7.4 wire format: packets in and out, a reader for request data and a builder for reply tokens.
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn;

static class Tds
{
    // Reads one message (all packets up to the one with the end bit). Null when the client has gone.
    public static (byte Typ, byte Status, byte[] Daten)? Lesen(Stream netz)
    {
        var daten = new MemoryStream();
        byte typ = 0, status = 0;
        var kopf = new byte[8];
        for (bool erstes = true; ; erstes = false)
        {
            if (!Fuellen(netz, kopf)) return null;
            if (erstes) { typ = kopf[0]; status = kopf[1]; }
            var inhalt = new byte[BinaryPrimitives.ReadUInt16BigEndian(kopf.AsSpan(2)) - 8];
            if (!Fuellen(netz, inhalt)) return null;
            daten.Write(inhalt);
            if ((kopf[1] & 0x01) != 0) return (typ, status, daten.ToArray());
        }
    }

    static bool Fuellen(Stream netz, byte[] puffer)
    {
        for (int n = 0; n < puffer.Length;)
        {
            int r = netz.Read(puffer, n, puffer.Length - n);
            if (r <= 0) return false;
            n += r;
        }
        return true;
    }

    // Sends a reply as type 0x04 packets of at most 4096 bytes; the last one carries the end bit.
    public static void Senden(Stream netz, byte[] daten)
    {
        byte nummer = 1;
        int pos = 0;
        do
        {
            int n = Math.Min(4096 - 8, daten.Length - pos);
            var paket = new byte[n + 8];
            paket[0] = 0x04;
            paket[1] = (byte)(pos + n == daten.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(paket.AsSpan(2), (ushort)paket.Length);
            paket[5] = 0x33;
            paket[6] = nummer++;
            Array.Copy(daten, pos, paket, 8, n);
            netz.Write(paket);
            pos += n;
        } while (pos < daten.Length);
        netz.Flush();
    }
}

// Reads little-endian values out of a request.
class Leser(byte[] daten, int pos = 0)
{
    public int Pos = pos;
    public bool Ende => Pos >= daten.Length;
    public byte Byte() => daten[Pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(daten.AsSpan(Pos)); Pos += 2; return v; }
    public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(daten.AsSpan(Pos)); Pos += 4; return v; }
    public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(daten.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = daten.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Text(int zeichen) { var v = Encoding.Unicode.GetString(daten, Pos, zeichen * 2); Pos += zeichen * 2; return v; }

    // Skips ALL_HEADERS at the start of a batch or RPC request.
    public void KopfUeberspringen() => Pos += BinaryPrimitives.ReadInt32LittleEndian(daten.AsSpan(Pos));
}

// Builds the token stream of one reply.
class Antwort
{
    public static readonly byte[] Kollation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    readonly MemoryStream s = new();
    int letztesDone = -1;

    public byte[] Daten => s.ToArray();
    public void Byte(byte v) => s.WriteByte(v);
    public void Bytes(ReadOnlySpan<byte> v) => s.Write(v);
    public void UShort(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); s.Write(b); }
    public void Int(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); s.Write(b); }
    public void Long(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); s.Write(b); }
    public void Text(string v) => s.Write(Encoding.Unicode.GetBytes(v));
    public void BText(string v) { Byte((byte)v.Length); Text(v); }
    public void UsText(string v) { UShort(v.Length); Text(v); }

    // A token with a 2-byte length in front of its body.
    void MitLaenge(byte token, Action<Antwort> inhalt)
    {
        var innen = new Antwort();
        inhalt(innen);
        var d = innen.Daten;
        Byte(token);
        UShort(d.Length);
        Bytes(d);
    }

    public void Umgebung(byte art, string neu, string alt) => MitLaenge(0xE3, a => { a.Byte(art); a.BText(neu); a.BText(alt); });

    public void UmgebungKollation() => MitLaenge(0xE3, a => { a.Byte(7); a.Byte(5); a.Bytes(Kollation); a.Byte(0); });

    public void Anmeldung(string programm) => MitLaenge(0xAD, a =>
    {
        a.Byte(1);
        a.Bytes([0x74, 0x00, 0x00, 0x04]);
        a.BText(programm);
        a.Bytes([15, 0, 0x07, 0xD0]);
    });

    // ERROR token: class 16 and above make the client throw SqlException with this number.
    public void Fehler(int nummer, string text, byte klasse = 16) => MitLaenge(0xAA, a =>
    {
        a.Int(nummer);
        a.Byte(1);
        a.Byte(klasse);
        a.UsText(text.Length > 4000 ? text[..4000] : text);
        a.BText("127.0.0.1");
        a.BText("");
        a.Int(1);
    });

    // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Every DONE gets the "more" bit until Abschliessen.
    public void Done(byte token, int status, int befehl, long anzahl)
    {
        Byte(token);
        letztesDone = (int)s.Position;
        UShort(status | 0x01);
        UShort(befehl);
        Long(anzahl);
    }

    // Clears the "more" bit of the last DONE: the reply ends there.
    public void Abschliessen()
    {
        if (letztesDone < 0) Done(0xFD, 0, 0, 0);
        var d = s.GetBuffer();
        d[letztesDone] &= 0xFE;
    }
}

// RPC request: only sp_executesql (statement, parameter definitions, then the parameters).
static class Rpc
{
    public static (string Sql, List<(string Name, object? Wert)> Parameter) Lesen(byte[] daten)
    {
        var l = new Leser(daten);
        l.KopfUeberspringen();
        int laenge = l.UShort();
        string prozedur = laenge == 0xFFFF ? "#" + l.UShort() : l.Text(laenge);
        if (prozedur != "#10" && !prozedur.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new SqlFehler(2812, $"Could not find stored procedure '{prozedur}'.");
        l.UShort();
        var werte = new List<(string Name, object? Wert)>();
        while (!l.Ende)
        {
            string name = l.Text(l.Byte());
            l.Byte();
            werte.Add((name, Wert(l)));
        }
        return ((string)werte[0].Wert!, werte.Skip(2).ToList());
    }

    // One parameter value, as SQLite takes it: long, double, bool, DateTime, string or null.
    static object? Wert(Leser l)
    {
        byte typ = l.Byte();
        int n;
        switch (typ)
        {
            case 0x26 or 0x68 or 0x6D or 0x6F:
                l.Byte();
                n = l.Byte();
                if (n == 0)
                    return null;
                return typ switch
                {
                    0x26 => n switch { 1 => l.Byte(), 2 => (short)l.UShort(), 4 => l.Int(), _ => l.Long() },
                    0x68 => l.Byte() != 0,
                    0x6D => n == 4 ? BitConverter.Int32BitsToSingle(l.Int()) : BitConverter.Int64BitsToDouble(l.Long()),
                    _ => n == 4
                        ? new DateTime(1900, 1, 1).AddDays(l.UShort()).AddMinutes(l.UShort())
                        : new DateTime(1900, 1, 1).AddDays(l.Int()).AddMilliseconds(Math.Round((uint)l.Int() * 10 / 3.0)),
                };
            case 0x6A or 0x6C:
                l.Byte();
                l.Byte();
                byte skala = l.Byte();
                n = l.Byte();
                if (n == 0)
                    return null;
                bool negativ = l.Byte() == 0;
                var b = new byte[16];
                l.Bytes(n - 1).CopyTo(b, 0);
                return (double)new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), negativ, skala);
            case 0xE7 or 0xA7 or 0xEF or 0xAF:
                int max = l.UShort();
                l.Bytes(5);
                byte[]? text;
                if (max == 0xFFFF)
                    text = Plp(l);
                else
                    text = (n = l.UShort()) == 0xFFFF ? null : l.Bytes(n);
                return text == null ? null : (typ is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(text);
            case 0x63:
                l.Int();
                l.Bytes(5);
                n = l.Int();
                return n == -1 ? null : Encoding.Unicode.GetString(l.Bytes(n));
            default:
                throw new SqlFehler(8016, $"Parameter type 0x{typ:X2} is not supported by the SQL Server stand-in.");
        }
    }

    // nvarchar(max) value: total length, then chunks up to a zero-length one.
    static byte[]? Plp(Leser l)
    {
        if (l.Long() == -1)
            return null;
        var s = new MemoryStream();
        for (int n; (n = l.Int()) != 0;)
            s.Write(l.Bytes(n));
        return s.ToArray();
    }
}
