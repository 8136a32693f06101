// Stand-in for SQL Server Express for this project: the server side of Windows sign-in (NTLM inside
// SPNEGO). It answers the client's NEGOTIATE with a CHALLENGE and accepts any AUTHENTICATE without
// checking the password.
using System.Buffers.Binary;
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStandIn;

static class Ntlm
{
    static readonly byte[] Signature = "NTLMSSP\0"u8.ToArray();
    static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };

    const uint Unicode = 0x1, RequestTarget = 0x4, Sign = 0x10, Seal = 0x20, NtlmFlag = 0x200, AlwaysSign = 0x8000,
        TargetTypeDomain = 0x10000, ExtendedSecurity = 0x80000, TargetInfo = 0x800000, Version = 0x2000000,
        Key128 = 0x20000000, KeyExchange = 0x40000000, Key56 = 0x80000000;

    /// <summary>The reply to the SSPI data of LOGIN7: a SPNEGO NegTokenResp with an NTLM CHALLENGE
    /// (or a bare CHALLENGE when the client sent a bare NEGOTIATE).</summary>
    public static byte[] Challenge(byte[] token)
    {
        int at = token.AsSpan().IndexOf(Signature);
        if (at < 0) throw new InvalidDataException("the SSPI data holds no NTLM message");
        uint clientFlags = at + 16 <= token.Length ? BinaryPrimitives.ReadUInt32LittleEndian(token.AsSpan(at + 12)) : 0;
        uint flags = (clientFlags & (Sign | Seal | AlwaysSign | ExtendedSecurity | Key128 | KeyExchange | Key56))
                     | Unicode | RequestTarget | NtlmFlag | TargetTypeDomain | TargetInfo | Version;
        var challenge = BuildChallenge(flags);
        if (at == 0) return challenge;
        // NegTokenResp { negState accept-incomplete, supportedMech NTLMSSP, responseToken }
        return Der(0xA1, Der(0x30,
            Der(0xA0, new byte[] { 0x0A, 0x01, 0x01 }),
            Der(0xA1, NtlmOid),
            Der(0xA2, Der(0x04, challenge))));
    }

    static byte[] BuildChallenge(uint flags)
    {
        var target = Encoding.Unicode.GetBytes("CAMPUS");
        var info = new MemoryStream();
        void Av(ushort id, byte[] value)
        {
            Span<byte> h = stackalloc byte[4];
            BinaryPrimitives.WriteUInt16LittleEndian(h, id);
            BinaryPrimitives.WriteUInt16LittleEndian(h[2..], (ushort)value.Length);
            info.Write(h); info.Write(value);
        }
        Av(2, Encoding.Unicode.GetBytes("CAMPUS")); // NetBIOS domain
        Av(1, Encoding.Unicode.GetBytes("SQLSERVER")); // NetBIOS computer
        Av(4, Encoding.Unicode.GetBytes("campus.local")); // DNS domain
        Av(3, Encoding.Unicode.GetBytes("sqlserver.campus.local")); // DNS computer
        Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc())); // timestamp
        Av(0, Array.Empty<byte>()); // end
        var targetInfo = info.ToArray();

        const int headerLen = 56;
        var msg = new byte[headerLen + target.Length + targetInfo.Length];
        var s = msg.AsSpan();
        Signature.CopyTo(s);
        BinaryPrimitives.WriteUInt32LittleEndian(s[8..], 2); // CHALLENGE
        Fields(s[12..], target.Length, headerLen);
        BinaryPrimitives.WriteUInt32LittleEndian(s[20..], flags);
        RandomNumberGenerator.Fill(s.Slice(24, 8)); // server challenge; 32..40 reserved
        Fields(s[40..], targetInfo.Length, headerLen + target.Length);
        new byte[] { 10, 0, 0x63, 0x45, 0, 0, 0, 0x0F }.CopyTo(s[48..]); // version 10.0.17763, NTLM revision 15
        target.CopyTo(s[headerLen..]);
        targetInfo.CopyTo(s[(headerLen + target.Length)..]);
        return msg;
    }

    static void Fields(Span<byte> s, int len, int offset)
    {
        BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)len);
        BinaryPrimitives.WriteUInt16LittleEndian(s[2..], (ushort)len);
        BinaryPrimitives.WriteUInt32LittleEndian(s[4..], (uint)offset);
    }

    /// <summary>DOMAIN\user named in an NTLM AUTHENTICATE message (for the log only).</summary>
    public static string User(byte[] token)
    {
        int at = token.AsSpan().IndexOf(Signature);
        if (at < 0 || at + 44 > token.Length) return "?";
        string Field(int off)
        {
            int len = BinaryPrimitives.ReadUInt16LittleEndian(token.AsSpan(at + off));
            int pos = at + (int)BinaryPrimitives.ReadUInt32LittleEndian(token.AsSpan(at + off + 4));
            return pos + len <= token.Length ? Encoding.Unicode.GetString(token, pos, len) : "?";
        }
        return Field(28) + "\\" + Field(36);
    }

    static byte[] Der(byte tag, params byte[][] parts)
    {
        int n = parts.Sum(p => p.Length);
        var len = n < 0x80 ? new[] { (byte)n } : n < 0x100 ? new byte[] { 0x81, (byte)n } : new byte[] { 0x82, (byte)(n >> 8), (byte)n };
        return new[] { tag }.Concat(len).Concat(parts.SelectMany(p => p)).ToArray();
    }
}
