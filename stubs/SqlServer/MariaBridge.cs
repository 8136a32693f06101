// Stand-in for SQL Server Express for this project: runs each stored-procedure call in MariaDB
// (`@x` binds to procedure parameter `p_x`) and turns the results into TDS tokens; BACKUP and
// RESTORE batches become mariadb-dump and mariadb runs.
using System.Collections.Concurrent;
using System.Data.Common;
using System.Diagnostics;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class MariaBridge
{
    sealed record ProcParam(string Name, bool In);

    readonly Config cfg;
    readonly string connectionString;
    readonly ConcurrentDictionary<string, ProcParam[]> procs = new(StringComparer.OrdinalIgnoreCase);

    static readonly Regex Backup = new(@"^\s*BACKUP\s+DATABASE\s+(\[[^\]]*\]|\S+)\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'",
        RegexOptions.IgnoreCase);
    static readonly Regex Restore = new(@"^\s*RESTORE\s+DATABASE\s+(\[[^\]]*\]|\S+)\s+FROM\s+DISK\s*=\s*N?'((?:[^']|'')*)'",
        RegexOptions.IgnoreCase);

    public MariaBridge(Config cfg)
    {
        this.cfg = cfg;
        connectionString = new MySqlConnectionStringBuilder
        {
            Server = cfg.MariaDbSocket,
            ConnectionProtocol = MySqlConnectionProtocol.UnixSocket,
            Database = cfg.Database,
            UserID = cfg.User,
            Password = cfg.Password,
            AllowUserVariables = true,
            ConvertZeroDateTime = true,
            GuidFormat = MySqlGuidFormat.None,
            MaximumPoolSize = 500,
            DefaultCommandTimeout = 0,
            CharacterSet = "utf8mb4",
        }.ConnectionString;
    }

    public void ClearCache() => procs.Clear();

    async Task<MySqlConnection> OpenAsync()
    {
        var conn = new MySqlConnection(connectionString);
        await conn.OpenAsync();
        return conn;
    }

    /// <summary>The procedure's parameters in order, from information_schema (cached).</summary>
    async Task<ProcParam[]> ParamsAsync(MySqlConnection conn, string proc)
    {
        if (procs.TryGetValue(proc, out var known)) return known;
        using var cmd = new MySqlCommand(
            "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
            "WHERE SPECIFIC_SCHEMA = @db AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", conn);
        cmd.Parameters.AddWithValue("@db", cfg.Database);
        cmd.Parameters.AddWithValue("@name", proc);
        var list = new List<ProcParam>();
        await using (var r = await cmd.ExecuteReaderAsync())
            while (await r.ReadAsync()) list.Add(new ProcParam(r.GetString(0), r.GetString(1) == "IN"));
        return procs[proc] = list.ToArray();
    }

    public async Task CallAsync(string proc, List<(string Name, object Value)> args, TokenWriter w, CancellationToken ct)
    {
        // Only the last part of a dotted name is kept, so a schema or database prefix is dropped,
        // whereas SQL Server looks the procedure up in the schema named.
        proc = proc.Split('.')[^1].Trim('[', ']');
        // SQL Server takes names of up to 128 characters, MariaDB of 64: a longer name is created
        // in db/ cut to 64 characters, and called so.
        if (proc.Length > 64) proc = proc[..64];
        try
        {
            await using var conn = await OpenAsync();
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    var ps = await ParamsAsync(conn, proc);
                    await using var cmd = conn.CreateCommand();
                    var call = new List<string>();
                    for (int i = 0; i < ps.Length; i++)
                    {
                        // Output parameters go to user variables that are never read back, so the
                        // client gets no output values, whereas SQL Server returns them after the
                        // call.
                        if (!ps[i].In) { call.Add($"@__out{i}"); continue; }
                        // An argument that matches no parameter is dropped without error, whereas
                        // SQL Server rejects a call that names a parameter the procedure lacks.
                        var sent = args.FindIndex(a => Same("p_" + a.Name.TrimStart('@'), ps[i].Name));
                        if (sent < 0) sent = args.FindIndex(a => Same(a.Name.TrimStart('@'), ps[i].Name));
                        // A parameter the client did not send is passed as NULL, whereas SQL
                        // Server uses the parameter's declared default and fails the call if it
                        // has none.
                        if (sent < 0) { call.Add("NULL"); continue; }
                        call.Add($"@__p{i}");
                        cmd.Parameters.AddWithValue($"@__p{i}", args[sent].Value ?? DBNull.Value);
                    }
                    cmd.CommandText = $"CALL `{cfg.Database}`.`{proc.Replace("`", "``")}`({string.Join(", ", call)})";
                    long affected = await WriteResultsAsync(cmd, w, TokenWriter.DoneInProc, ct);
                    if (affected >= 0) w.DoneToken(TokenWriter.DoneInProc, TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC5, affected);
                    // The return status is always 0 on success, whatever the procedure did,
                    // whereas SQL Server sends the procedure's own RETURN value.
                    w.ReturnStatus(0);
                    w.DoneToken(TokenWriter.DoneProc, 0, TokenWriter.CmdExecute, 0);
                    return;
                }
                catch (MySqlException e) when (attempt == 0 && e.ErrorCode == MySqlErrorCode.StoredProcedureNumberOfArguments)
                {
                    procs.TryRemove(proc, out _); // the procedure changed since it was cached
                }
            }
        }
        catch (Exception e)
        {
            Program.Log($"{proc}: {e.Message}");
            w.Error(e is MySqlException me ? me.Number : 50000, e.Message, proc);
            w.ReturnStatus(-6);
            w.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, TokenWriter.CmdExecute, 0);
        }
    }

    static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    /// <summary>Writes every result set; returns the rows affected that MariaDB reports.</summary>
    static async Task<long> WriteResultsAsync(MySqlCommand cmd, TokenWriter w, byte doneToken, CancellationToken ct)
    {
        await using var r = await cmd.ExecuteReaderAsync(ct);
        do
        {
            if (r.FieldCount == 0) continue;
            var schema = await r.GetColumnSchemaAsync();
            var rows = new List<object[]>();
            while (await r.ReadAsync(ct))
            {
                var row = new object[r.FieldCount];
                r.GetValues(row);
                rows.Add(row);
            }
            var cols = schema.Select((c, i) => MapColumn(c, i, rows)).ToList();
            w.ColMetadata(cols);
            foreach (var row in rows) w.Row(cols, row);
            w.DoneToken(doneToken, TokenWriter.DoneMore | TokenWriter.DoneCount, TokenWriter.CmdSelect, rows.Count);
        } while (await r.NextResultAsync(ct));
        return r.RecordsAffected;
    }

    /// <summary>The TDS type a MariaDB result column goes out as (see ColKind).</summary>
    static Col MapColumn(DbColumn c, int i, List<object[]> rows)
    {
        var t = c.DataType;
        var name = c.ColumnName ?? "";
        if (t == typeof(bool) || (c is MySqlDbColumn { ProviderType: MySqlDbType.Bit } && c.ColumnSize == 1))
            return new Col(name, ColKind.Bit);
        if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int))
            return new Col(name, ColKind.Int);
        if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong))
        {
            // BIGINT (COUNT(*) and the like) reads as int unless a value needs more.
            bool small = rows.All(r => r[i] is DBNull || (Convert.ToDecimal(r[i]) is >= int.MinValue and <= int.MaxValue));
            return new Col(name, small ? ColKind.Int : ColKind.BigInt);
        }
        if (t == typeof(decimal)) return new Col(name, ColKind.Decimal, (byte)Math.Clamp(c.NumericScale ?? 0, 0, 28));
        if (t == typeof(double) || t == typeof(float)) return new Col(name, ColKind.Float);
        if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return new Col(name, ColKind.DateTime2);
        if (t == typeof(byte[])) return new Col(name, ColKind.VarBinaryMax);
        return new Col(name, ColKind.NVarCharMax);
    }

    /// <summary>A SQL batch: BACKUP / RESTORE DATABASE are carried out, anything else just DONE.</summary>
    public async Task BatchAsync(string sql, TokenWriter w, CancellationToken ct)
    {
        try
        {
            Match m;
            if ((m = Backup.Match(sql)).Success) await BackupAsync(m.Groups[2].Value.Replace("''", "'"));
            else if ((m = Restore.Match(sql)).Success) await RestoreAsync(m.Groups[2].Value.Replace("''", "'"));
            w.DoneToken(TokenWriter.Done, 0, 0, 0);
        }
        catch (Exception e)
        {
            Program.Log($"batch failed: {e.Message}");
            w.Error(e is MySqlException me ? me.Number : 3013, e.Message, "");
            w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
        }
    }

    async Task BackupAsync(string file)
    {
        var tmp = file + ".part";
        try
        {
            await using (var output = File.Create(tmp))
                await RunAsync(cfg.DumpBinary, null, output, "--routines", "--triggers", "--single-transaction", "--hex-blob", cfg.Database);
            File.Move(tmp, file, true);
        }
        finally { File.Delete(tmp); }
        Program.Log($"backup of {cfg.Database} written to {file}");
    }

    async Task RestoreAsync(string file)
    {
        await using var input = File.OpenRead(file);
        var head = new byte[512];
        int n = await input.ReadAsync(head);
        if (!Regex.IsMatch(System.Text.Encoding.ASCII.GetString(head, 0, n), @"^-- (MariaDB|MySQL) dump", RegexOptions.Multiline))
            throw new InvalidDataException($"{file} is not a backup written by BACKUP DATABASE");
        input.Position = 0;
        await using (var conn = await OpenAsync())
        await using (var cmd = new MySqlCommand($"DROP DATABASE IF EXISTS `{cfg.Database}`; CREATE DATABASE `{cfg.Database}`", conn))
            await cmd.ExecuteNonQueryAsync();
        MySqlConnection.ClearAllPools();
        ClearCache();
        await RunAsync(cfg.ClientBinary, input, null, cfg.Database);
        Program.Log($"{cfg.Database} restored from {file}");
    }

    /// <summary>Runs mariadb-dump or mariadb on the MariaDB socket with the configured account.</summary>
    async Task RunAsync(string exe, Stream stdin, Stream stdout, params string[] args)
    {
        var psi = new ProcessStartInfo(exe)
        {
            UseShellExecute = false,
            RedirectStandardInput = stdin != null,
            RedirectStandardOutput = stdout != null,
            RedirectStandardError = true,
        };
        foreach (var a in new[] { "--no-defaults", $"--socket={cfg.MariaDbSocket}", $"--user={cfg.User}",
                     "--default-character-set=utf8mb4", "--max-allowed-packet=256M" }.Concat(args))
            psi.ArgumentList.Add(a);
        psi.Environment["MYSQL_PWD"] = cfg.Password;
        using var p = Process.Start(psi)!;
        var err = p.StandardError.ReadToEndAsync();
        var copyOut = stdout != null ? p.StandardOutput.BaseStream.CopyToAsync(stdout) : Task.CompletedTask;
        if (stdin != null)
        {
            await stdin.CopyToAsync(p.StandardInput.BaseStream);
            p.StandardInput.Close();
        }
        await copyOut;
        await p.WaitForExitAsync();
        if (p.ExitCode != 0) throw new InvalidOperationException($"{exe} failed: {(await err).Trim()}");
    }
}
