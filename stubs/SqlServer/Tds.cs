// SQL Server stand-in: TDS token writer, value encodings and column types sent to the client.
using System.Text;

namespace SqlServerStandIn;

public enum ColType { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, DateTime, DateTime2, Date, Time, NVarChar, VarBinary, Guid }

public sealed class ColumnInfo
{
    public string Name = "";
    public ColType Type;
    public int Length;          // characters/bytes; -1 = max
    public byte Precision = 18, Scale;
    public bool Nullable = true;

    public ColumnInfo Clone() => (ColumnInfo)MemberwiseClone();
}

public sealed class ResultSet
{
    public List<ColumnInfo> Columns = new();
    public List<object[]> Rows = new();
}

public class SqlError : Exception
{
    public int Number;
    public byte Class;
    public byte State = 1;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

public static class Tds
{
    public const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
        Error = 0xAA, Info = 0xAB, EnvChange = 0xE3, LoginAck = 0xAD, ReturnStatus = 0x79, ReturnValue = 0xAC;
    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneInXact = 0x4, DoneCount = 0x10, DoneAttn = 0x20;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
}

/// <summary>Builds the bytes of one server response (a tabular result message).</summary>
public sealed class TdsWriter
{
    readonly MemoryStream ms = new();
    public int Length => (int)ms.Length;
    public byte[] ToArray() => ms.ToArray();
    public void Clear() => ms.SetLength(0);

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void UShort(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, ushort status, ushort curCmd, long rowCount)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(rowCount);
    }

    public void Message(bool error, int number, byte state, byte cls, string text, string server, int line)
    {
        var body = new TdsWriter();
        // The procedure name is always sent empty, even where SQL Server would name the procedure
        // that raised the message.
        body.Int(number); body.Byte(state); body.Byte(cls); body.UsVarChar(text); body.BVarChar(server); body.BVarChar(""); body.Int(line);
        Byte(error ? Tds.Error : Tds.Info); UShort(body.Length); Bytes(body.ToArray());
    }

    public void EnvChangeString(byte type, string newValue, string oldValue)
    {
        var body = new TdsWriter();
        body.Byte(type); body.BVarChar(newValue); body.BVarChar(oldValue);
        Byte(Tds.EnvChange); UShort(body.Length); Bytes(body.ToArray());
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        var body = new TdsWriter();
        body.Byte(type);
        body.Byte((byte)newValue.Length); body.Bytes(newValue);
        body.Byte((byte)oldValue.Length); body.Bytes(oldValue);
        Byte(Tds.EnvChange); UShort(body.Length); Bytes(body.ToArray());
    }

    public void TypeInfo(ColumnInfo c)
    {
        switch (c.Type)
        {
            case ColType.Int: Byte(0x26); Byte(4); break;
            case ColType.BigInt: Byte(0x26); Byte(8); break;
            case ColType.SmallInt: Byte(0x26); Byte(2); break;
            case ColType.TinyInt: Byte(0x26); Byte(1); break;
            case ColType.Bit: Byte(0x68); Byte(1); break;
            case ColType.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
            case ColType.Float: Byte(0x6D); Byte(8); break;
            case ColType.Real: Byte(0x6D); Byte(4); break;
            case ColType.DateTime: Byte(0x6F); Byte(8); break;
            // datetime2 and time columns are always announced with scale 7, and Time5 always
            // writes five bytes, unlike SQL Server, which sends each column's declared scale and a
            // matching length.
            case ColType.DateTime2: Byte(0x2A); Byte(7); break;
            case ColType.Date: Byte(0x28); break;
            case ColType.Time: Byte(0x29); Byte(7); break;
            case ColType.Guid: Byte(0x24); Byte(16); break;
            case ColType.NVarChar:
                // One fixed collation is sent for every nvarchar column, unlike SQL Server, which
                // sends the column's own collation.
                Byte(0xE7); UShort(c.Length < 0 || c.Length > 4000 ? 0xFFFF : Math.Max(1, c.Length) * 2); Bytes(Tds.Collation); break;
            case ColType.VarBinary:
                Byte(0xA5); UShort(c.Length < 0 || c.Length > 8000 ? 0xFFFF : Math.Max(1, c.Length)); break;
        }
    }

    public static byte DecimalSize(int precision) => (byte)(precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17);

    public void ColMetadata(IList<ColumnInfo> cols)
    {
        Byte(Tds.ColMetadata); UShort(cols.Count);
        foreach (var c in cols)
        {
            Int(0);
            UShort(c.Nullable ? 0x09 : 0x08); // nullable | updateable unknown
            TypeInfo(c);
            BVarChar(c.Name);
        }
    }

    public void Row(IList<ColumnInfo> cols, object[] row)
    {
        Byte(Tds.Row);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
    }

    /// <summary>Writes one value as the column's type says; the value is already converted (Values.Coerce).</summary>
    public void Value(ColumnInfo c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Type)
        {
            case ColType.Int: case ColType.BigInt: case ColType.SmallInt: case ColType.TinyInt:
            {
                int size = c.Type == ColType.Int ? 4 : c.Type == ColType.BigInt ? 8 : c.Type == ColType.SmallInt ? 2 : 1;
                if (isNull) { Byte(0); break; }
                long l = Convert.ToInt64(v);
                Byte((byte)size);
                var b = BitConverter.GetBytes(l);
                ms.Write(b, 0, size);
                break;
            }
            case ColType.Bit:
                if (isNull) { Byte(0); break; }
                Byte(1); Byte((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case ColType.Decimal:
            {
                if (isNull) { Byte(0); break; }
                decimal d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                byte size = DecimalSize(c.Precision);
                Byte(size);
                Byte((byte)(d < 0 ? 0 : 1));
                var scaled = new System.Numerics.BigInteger(Math.Abs(d) * Pow10(c.Scale));
                var bytes = scaled.ToByteArray();
                var outb = new byte[size - 1];
                Array.Copy(bytes, outb, Math.Min(bytes.Length, outb.Length));
                Bytes(outb);
                break;
            }
            case ColType.Float:
                if (isNull) { Byte(0); break; }
                Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case ColType.Real:
                if (isNull) { Byte(0); break; }
                Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); break;
            case ColType.DateTime:
            {
                if (isNull) { Byte(0); break; }
                var dt = (DateTime)v;
                int days = (int)(dt.Date - Tds.BaseDate).TotalDays;
                uint ticks = (uint)Math.Round((dt - dt.Date).Ticks / (TimeSpan.TicksPerMillisecond * 10.0 / 3.0));
                Byte(8); Int(days); UInt(ticks);
                break;
            }
            case ColType.DateTime2:
            {
                if (isNull) { Byte(0); break; }
                var dt = (DateTime)v;
                Byte(8); Time5((dt - dt.Date).Ticks); Date3(dt);
                break;
            }
            case ColType.Date:
                if (isNull) { Byte(0); break; }
                Byte(3); Date3((DateTime)v); break;
            case ColType.Time:
                if (isNull) { Byte(0); break; }
                Byte(5); Time5(((TimeSpan)v).Ticks); break;
            case ColType.Guid:
                if (isNull) { Byte(0); break; }
                Byte(16); Bytes(((Guid)v).ToByteArray()); break;
            case ColType.NVarChar:
            {
                bool plp = c.Length < 0 || c.Length > 4000;
                if (isNull) { if (plp) Long(-1); else UShort(0xFFFF); break; }
                var b = Encoding.Unicode.GetBytes((string)v);
                if (plp) Plp(b); else { UShort(b.Length); Bytes(b); }
                break;
            }
            case ColType.VarBinary:
            {
                bool plp = c.Length < 0 || c.Length > 8000;
                if (isNull) { if (plp) Long(-1); else UShort(0xFFFF); break; }
                var b = (byte[])v;
                if (plp) Plp(b); else { UShort(b.Length); Bytes(b); }
                break;
            }
        }
    }

    void Plp(byte[] b)
    {
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }

    void Date3(DateTime dt)
    {
        int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
        Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
    }

    void Time5(long ticks) // scale 7: 100ns units in 5 bytes
    {
        var b = BitConverter.GetBytes(ticks);
        ms.Write(b, 0, 5);
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
}
