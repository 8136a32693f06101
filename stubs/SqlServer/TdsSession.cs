// Stand-in for SQL Server Express for this project: one client connection speaking TDS 7.4
// (PRELOGIN without encryption, LOGIN7 with NTLM, RPC, SQL batch, attention).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsSession(Stream stream, bool userInstance, int id, Config cfg, MariaBridge db)
{
    const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransMgr = 0x0E,
        Login7 = 0x10, Sspi = 0x11, PreLogin = 0x12;

    int packetSize = 4096;
    string where => userInstance ? "pipe" : "tcp";

    void Log(string msg) { if (cfg.Verbose) Program.Log($"#{id} {where} {msg}"); }

    public async Task RunAsync()
    {
        try
        {
            Task<(byte Type, byte[] Data)?> pending = null;
            while (await (pending ?? ReadMessageAsync()) is { } msg)
            {
                pending = null;
                var w = new TokenWriter();
                switch (msg.Type)
                {
                    case PreLogin: w.Raw(PreLoginReply()); break;
                    case Login7: if (!await LoginAsync(msg.Data, w)) return; break;
                    case Rpc: pending = await RunCancellableAsync(ct => RpcAsync(msg.Data, w, ct)); break;
                    case SqlBatch:
                        var sql = Encoding.Unicode.GetString(SkipHeaders(msg.Data));
                        Log($"batch {sql}");
                        pending = await RunCancellableAsync(ct => db.BatchAsync(sql, w, ct));
                        break;
                    case Attention: Log("attention"); break;
                    // A transaction-manager request gets only a bare DONE in this stub, with no
                    // transaction begun, committed or rolled back and no transaction ENVCHANGE
                    // sent, unlike SQL Server.
                    case TransMgr: w.DoneToken(TokenWriter.Done, 0, 0, 0); break;
                    default: Log($"unexpected packet type 0x{msg.Type:X2}"); return;
                }
                bool attention = msg.Type == Attention;
                if (pending is { IsCompletedSuccessfully: true, Result.Type: Attention })
                {
                    // Cancelled (SqlCommand.Cancel or a command timeout): drop the results, acknowledge.
                    pending = null;
                    attention = true;
                    w = new TokenWriter();
                }
                if (attention) w.DoneToken(TokenWriter.Done, TokenWriter.DoneAttn, 0, 0);
                await w.SendAsync(stream, Reply, packetSize);
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException) { }
        catch (Exception e) { Program.Log($"#{id} {where} session failed: {e}"); }
        finally { stream.Dispose(); }
    }

    /// <summary>Runs a request while reading the next message; an attention that arrives meanwhile
    /// cancels the MariaDB query. Returns the read of the next message (maybe still running).</summary>
    async Task<Task<(byte Type, byte[] Data)?>> RunCancellableAsync(Func<CancellationToken, Task> work)
    {
        using var cts = new CancellationTokenSource();
        var next = ReadMessageAsync();
        var run = work(cts.Token);
        if (await Task.WhenAny(run, next) == next && next.IsCompletedSuccessfully && next.Result is null or { Type: Attention })
        {
            Log("attention or hang-up: cancelling");
            cts.Cancel();
        }
        try { await run; }
        catch (Exception) when (cts.IsCancellationRequested) { }
        return next;
    }

    /// <summary>Reads packets up to the end-of-message flag; null at end of stream. Reset-connection
    /// flags in the status byte are accepted and ignored (there is no session state to reset).</summary>
    async Task<(byte Type, byte[] Data)?> ReadMessageAsync()
    {
        var header = new byte[8];
        var data = new MemoryStream();
        byte type = 0;
        while (true)
        {
            try { await stream.ReadExactlyAsync(header); }
            catch (EndOfStreamException) { return null; }
            type = header[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8;
            var body = new byte[len];
            await stream.ReadExactlyAsync(body);
            data.Write(body);
            if ((header[1] & 0x01) != 0) return (type, data.ToArray());
        }
    }

    static byte[] PreLoginReply()
    {
        // options: VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT ok, THREADID, MARS off
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var head = new List<byte>();
        var body = new List<byte>();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            head.AddRange(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length });
            offset += values[i].Length;
            body.AddRange(values[i]);
        }
        head.Add(0xFF);
        return head.Concat(body).ToArray();
    }

    async Task<bool> LoginAsync(byte[] login, TokenWriter w)
    {
        int U16(int at) => BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(at));
        string Str(int at) => Encoding.Unicode.GetString(login, U16(at), U16(at + 2) * 2);
        int requested = BinaryPrimitives.ReadInt32LittleEndian(login.AsSpan(8));
        int sspiAt = U16(78), sspiLen = U16(80);
        if (sspiLen == 0xFFFF) sspiLen = BinaryPrimitives.ReadInt32LittleEndian(login.AsSpan(90));
        string user = Str(40), attach = Str(82);
        // With SQL authentication (no SSPI block), this stub accepts any user name and password,
        // whereas SQL Server checks them and fails the login on a mismatch.
        if (sspiLen > 0)
        {
            w.Sspi(Ntlm.Challenge(login.AsSpan(sspiAt, sspiLen).ToArray()));
            await w.SendAsync(stream, Reply, packetSize);
            if (await ReadMessageAsync() is not { Type: Sspi } auth) return false;
            user = Ntlm.User(auth.Data);
        }
        Log($"login {user} attach '{attach}' packet size {requested}");

        if (requested >= 512 && requested <= 32767) packetSize = requested;
        if (!userInstance) w.EnvChange(19, cfg.PipeName, "");
        // This stub ignores the database named in the login record and never attaches the file
        // read at offset 82; it always reports cfg.Database. SQL Server opens the requested
        // database or attaches the file, and fails the login if it cannot.
        w.EnvChange(1, cfg.Database, "master");
        w.EnvCollation();
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Info(5701, $"Changed database context to '{cfg.Database}'.");
        w.LoginAck();
        w.DoneToken(TokenWriter.Done, 0, 0, 0);
        return true;
    }

    static byte[] SkipHeaders(byte[] data)
    {
        int total = data.Length >= 4 ? BinaryPrimitives.ReadInt32LittleEndian(data) : 0;
        return total >= 4 && total <= data.Length ? data[total..] : data;
    }

    async Task RpcAsync(byte[] data, TokenWriter w, CancellationToken ct)
    {
        string proc = "?";
        var args = new List<(string Name, object Value)>();
        try
        {
            var r = new Reader(SkipHeaders(data));
            int nameLen = r.U16();
            // SQL Server also accepts well-known procedure ids such as sp_executesql, while this
            // stub answers any id with an error.
            if (nameLen == 0xFFFF) throw new NotSupportedException($"procedure id {r.U16()} is not supported; call procedures by name");
            proc = r.Str(nameLen);
            r.U16(); // option flags
            while (!r.End && r.Peek() is not (0x80 or 0xFF))
            {
                string name = r.Str(r.U8());
                r.U8(); // status flags
                args.Add((name, r.Value()));
            }
        }
        catch (Exception e)
        {
            w.Error(50000, $"bad RPC request for '{proc}': {e.Message}", proc);
            w.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, 0, 0);
            return;
        }
        Log($"rpc {proc}({string.Join(", ", args.Select(a => a.Name))})");
        await db.CallAsync(proc, args, w, ct);
    }
}

/// <summary>Reads an RPC request: names and the typed parameter values that SqlClient sends.</summary>
sealed class Reader(byte[] b)
{
    int p;
    public bool End => p >= b.Length;
    public byte Peek() => b[p];
    public byte U8() => b[p++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(p)); p += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(p)); p += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(p)); p += 8; return v; }
    public byte[] Take(int n) { var v = b.AsSpan(p, n).ToArray(); p += n; return v; }
    public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    static readonly DateTime Base1900 = new(1900, 1, 1);

    /// <summary>TYPE_INFO and value of one parameter; null for NULL.</summary>
    public object Value()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return null; // NULLTYPE
            case 0x30: return U8(); // TINYINT
            case 0x32: return U8() != 0; // BIT
            case 0x34: return (short)U16(); // SMALLINT
            case 0x38: return I32(); // INT
            case 0x7F: return I64(); // BIGINT
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(I32()); // REAL
            case 0x3E: return BitConverter.Int64BitsToDouble(I64()); // FLOAT
            case 0x3D: return DateTimeValue(8); // DATETIME
            case 0x3A: return DateTimeValue(4); // SMALLDATETIME
            case 0x3C: return MoneyValue(8);
            case 0x7A: return MoneyValue(4);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                U8(); // max length
                int len = U8();
                if (len == 0) return null;
                return t switch
                {
                    0x26 => len switch { 1 => U8(), 2 => (short)U16(), 4 => I32(), _ => I64() },
                    0x68 => U8() != 0,
                    0x6D => len == 4 ? (double)BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64()),
                    0x6E => MoneyValue(len),
                    0x6F => DateTimeValue(len),
                    _ => new Guid(Take(16)).ToString(),
                };
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F: // DECIMALN NUMERICN DECIMAL NUMERIC
            {
                U8(); U8(); // max length, precision
                byte scale = U8();
                int len = U8();
                if (len == 0) return null;
                bool positive = U8() == 1;
                var m = new BigInteger(Take(len - 1), isUnsigned: true);
                // Mantissas that need more than 96 bits are rejected here, though SQL Server's
                // DECIMAL(38) holds them.
                if (m >> 96 != 0 || scale > 28) throw new OverflowException("decimal parameter out of range");
                return new decimal((int)(uint)(m & uint.MaxValue), (int)(uint)((m >> 32) & uint.MaxValue),
                    (int)(uint)(m >> 64), !positive, scale);
            }
            case 0x28: // DATEN
            {
                int len = U8();
                return len == 0 ? null : DateTime.MinValue.AddDays(Int24());
            }
            case 0x29: case 0x2A: case 0x2B: // TIMEN DATETIME2N DATETIMEOFFSETN
            {
                byte scale = U8();
                int len = U8();
                if (len == 0) return null;
                int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var raw = new byte[8];
                Take(timeLen).CopyTo(raw, 0);
                long ticks = BitConverter.ToInt64(raw) * (long)Math.Pow(10, 7 - scale);
                if (t == 0x29) return TimeSpan.FromTicks(ticks);
                var dt = DateTime.MinValue.AddDays(Int24()).AddTicks(ticks);
                if (t == 0x2B) { short offsetMin = (short)U16(); dt = dt.AddMinutes(offsetMin); }
                return dt;
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // BIG(VAR)CHAR, N(VAR)CHAR, BIG(VAR)BINARY
            {
                int max = U16();
                if (t is not (0xA5 or 0xAD)) Take(5); // collation
                byte[] bytes;
                if (max == 0xFFFF) bytes = Plp();
                else { int len = U16(); bytes = len == 0xFFFF ? null : Take(len); }
                return Decode(t, bytes);
            }
            case 0x22: case 0x23: case 0x63: // IMAGE TEXT NTEXT
            {
                I32(); // max length
                if (t != 0x22) Take(5); // collation
                int len = I32();
                return len == -1 ? null : Decode(t, Take(len));
            }
            case 0x27: case 0x2F: case 0x25: case 0x2D: // old VARCHAR CHAR VARBINARY BINARY
            {
                U8();
                int len = U8();
                return len == 0xFF ? null : Decode(t, Take(len));
            }
            // Types not listed, such as xml, sql_variant, UDT and table-valued parameters, fail
            // the whole request here; SQL Server accepts them.
            default: throw new NotSupportedException($"parameter type 0x{t:X2} is not supported");
        }
    }

    int Int24() { int v = b[p] | b[p + 1] << 8 | b[p + 2] << 16; p += 3; return v; }

    object DateTimeValue(int len)
    {
        if (len == 4) { int days = U16(); int minutes = U16(); return Base1900.AddDays(days).AddMinutes(minutes); }
        int d = I32();
        uint ticks = (uint)I32(); // 1/300 s
        return Base1900.AddDays(d).AddMilliseconds((long)(ticks / 0.3 + 0.5));
    }

    object MoneyValue(int len)
    {
        long v = len == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
        return v / 10000m;
    }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        for (int n = I32(); n > 0; n = I32()) ms.Write(Take(n));
        return ms.ToArray();
    }

    /// <summary>VARCHAR parameters come in code page 1252, the one of the collation sent at login
    /// (Mono's client ignores the UTF-8 flag of a collation, so there is no way to widen it).</summary>
    static object Decode(byte t, byte[] bytes)
    {
        if (bytes is null) return null;
        return t switch
        {
            0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(bytes),
            0xA7 or 0xAF or 0x23 or 0x27 or 0x2F => Encoding.GetEncoding(1252).GetString(bytes),
            _ => bytes,
        };
    }

}
