// Stand-in for SQL Server Express for this project: writes TDS tokens (login reply, result sets,
// errors, DONE) into a buffer and sends the buffer as TDS packets.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>The TDS column types sent back; what Mono's SqlClient reads them as is in brackets.</summary>
enum ColKind
{
    NVarCharMax, // string
    VarBinaryMax, // byte[]
    Int, // int
    BigInt, // long
    Bit, // bool
    Decimal, // decimal, DECIMAL(38, Scale)
    Float, // double
    DateTime2, // DateTime, DATETIME2(7)
}

sealed record Col(string Name, ColKind Kind, byte Scale = 0);

sealed class TokenWriter
{
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort CmdSelect = 0xC1, CmdExecute = 0xE0;

    /// <summary>SQL_Latin1_General_CP1_CI_AS: code page 1252 for VARCHAR parameters.</summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly MemoryStream ms = new();

    void B(byte b) => ms.WriteByte(b);
    void Bytes(ReadOnlySpan<byte> b) => ms.Write(b);
    void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); ms.Write(s); }
    void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); ms.Write(s); }
    void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); ms.Write(s); }
    void BVarChar(string s) { s = Cut(s, 255); B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void USVarChar(string s) { s = Cut(s, 4000); U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    static string Cut(string s, int max) => s.Length <= max ? s : s[..max];

    /// <summary>Starts a token whose body has a 2-byte length; EndLen fills it in.</summary>
    int BeginLen(byte token) { B(token); int at = (int)ms.Position; U16(0); return at; }
    void EndLen(int at)
    {
        int len = (int)ms.Position - at - 2;
        var buf = ms.GetBuffer();
        buf[at] = (byte)len;
        buf[at + 1] = (byte)(len >> 8);
    }

    public void Raw(ReadOnlySpan<byte> data) => Bytes(data);

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        int at = BeginLen(0xE3);
        B(type); BVarChar(newValue); BVarChar(oldValue);
        EndLen(at);
    }

    public void EnvCollation()
    {
        int at = BeginLen(0xE3);
        B(7); B((byte)Collation.Length); Bytes(Collation); B(0);
        EndLen(at);
    }

    public void LoginAck()
    {
        int at = BeginLen(0xAD);
        B(1); // SQL_TSQL
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4, big-endian
        BVarChar("Microsoft SQL Server");
        Bytes(new byte[] { 15, 0, 0x07, 0xD0 }); // 15.0.2000
        EndLen(at);
    }

    public void Sspi(byte[] data) { B(0xED); U16(data.Length); Bytes(data); }

    public void DoneToken(byte token, ushort status, ushort curCmd, long rows)
    {
        B(token); U16(status); U16(curCmd); I64(rows);
    }

    public void ReturnStatus(int value) { B(0x79); I32(value); }

    public void Error(int number, string message, string proc, byte cls = 16) => Message(0xAA, number, cls, message, proc);
    public void Info(int number, string message) => Message(0xAB, number, 0, message, "");

    void Message(byte token, int number, byte cls, string message, string proc)
    {
        int at = BeginLen(token);
        I32(number); B(1); B(cls);
        // The server name is always SQLEXPRESS and the line number always 1 in this stub; SQL
        // Server sends its own instance name and the line of the batch that raised the message.
        USVarChar(message); BVarChar("SQLEXPRESS"); BVarChar(proc); I32(1);
        EndLen(at);
    }

    public void ColMetadata(IReadOnlyList<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); // user type
            // Every column is flagged nullable and described as one of the eight kinds, so DECIMAL
            // always has precision 38 and DATETIME2 always scale 7; SQL Server describes each
            // column's real type, nullability and precision.
            U16(0x0001); // nullable
            switch (c.Kind)
            {
                case ColKind.NVarCharMax: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case ColKind.VarBinaryMax: B(0xA5); U16(0xFFFF); break;
                case ColKind.Int: B(0x26); B(4); break;
                case ColKind.BigInt: B(0x26); B(8); break;
                case ColKind.Bit: B(0x68); B(1); break;
                case ColKind.Decimal: B(0x6A); B(17); B(38); B(c.Scale); break;
                case ColKind.Float: B(0x6D); B(8); break;
                case ColKind.DateTime2: B(0x2A); B(7); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(IReadOnlyList<Col> cols, object[] values)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var v = values[i];
            var kind = cols[i].Kind;
            if (v is null or DBNull)
            {
                if (kind is ColKind.NVarCharMax or ColKind.VarBinaryMax) I64(-1); else B(0);
                continue;
            }
            switch (kind)
            {
                case ColKind.NVarCharMax: Plp(Encoding.Unicode.GetBytes(AsString(v))); break;
                case ColKind.VarBinaryMax: Plp((byte[])v); break;
                case ColKind.Int: B(4); I32(Convert.ToInt32(v)); break;
                case ColKind.BigInt: B(8); I64(v is ulong u ? unchecked((long)u) : Convert.ToInt64(v)); break;
                case ColKind.Bit: B(1); B(v is ulong b ? (byte)(b != 0 ? 1 : 0) : Convert.ToBoolean(v) ? (byte)1 : (byte)0); break;
                case ColKind.Decimal: B(17); DecimalValue(Convert.ToDecimal(v), cols[i].Scale); break;
                case ColKind.Float: B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case ColKind.DateTime2: B(8); DateTime2Value(v is DateTimeOffset o ? o.DateTime : (DateTime)v); break;
            }
        }
    }

    static string AsString(object v) => v switch
    {
        string s => s,
        TimeSpan t => t.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture) ?? "",
    };

    /// <summary>PLP value of a MAX column: total length, one chunk, terminator.</summary>
    void Plp(byte[] data)
    {
        I64(data.Length);
        if (data.Length > 0) { I32(data.Length); Bytes(data); }
        I32(0);
    }

    void DecimalValue(decimal d, byte scale)
    {
        Span<int> bits = stackalloc int[4];
        decimal.GetBits(d, bits);
        int valueScale = (bits[3] >> 16) & 0xFF;
        var m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        if (valueScale < scale) m *= BigInteger.Pow(10, scale - valueScale);
        else if (valueScale > scale)
        {
            var p = BigInteger.Pow(10, valueScale - scale);
            m = (m + p / 2) / p;
        }
        B(bits[3] < 0 ? (byte)0 : (byte)1);
        Span<byte> mant = stackalloc byte[16];
        mant.Clear();
        m.TryWriteBytes(mant, out _, isUnsigned: true);
        Bytes(mant);
    }

    void DateTime2Value(DateTime d)
    {
        Span<byte> s = stackalloc byte[8];
        BinaryPrimitives.WriteInt64LittleEndian(s, d.TimeOfDay.Ticks); // 5 bytes used
        int days = (int)(d.Date.Ticks / TimeSpan.TicksPerDay);
        s[5] = (byte)days; s[6] = (byte)(days >> 8); s[7] = (byte)(days >> 16);
        Bytes(s);
    }

    /// <summary>Sends the buffer as packets of the given type, at most packetSize bytes each.</summary>
    public async Task SendAsync(Stream stream, byte type, int packetSize)
    {
        var data = ms.GetBuffer().AsMemory(0, (int)ms.Length);
        int max = packetSize - 8;
        byte id = 1;
        var header = new byte[8];
        do
        {
            int n = Math.Min(max, data.Length);
            header[0] = type;
            header[1] = n == data.Length ? (byte)0x01 : (byte)0x00;
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(n + 8));
            // Every packet of every session carries this same fixed SPID, whereas SQL Server puts
            // each session's own id there.
            header[4] = 0; header[5] = 0x34; // SPID
            header[6] = id++;
            header[7] = 0;
            await stream.WriteAsync(header);
            await stream.WriteAsync(data[..n]);
            data = data[n..];
        } while (data.Length > 0);
        await stream.FlushAsync();
        ms.SetLength(0);
    }
}
