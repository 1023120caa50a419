/*
 * Declares two driver classes, each registered under its own IODriver name, that differ in how
 * Init unpacks groups. MBTCPServerIODrv2 forwards four raw values, param[0] to param[3] as p0 to
 * p3, while MBTCPServerIODrv forwards three, as type, addr and n. Both handle every input group
 * through InitInput before every output group through InitOutput, each with the group's array
 * position. Both share the same access surface, with Managed on EndReadGroup but not on
 * EndWriteGroup.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[IODriver("MBSIO2")]
[Native]
public class MBTCPServerIODrv2
{
    public MBTCPServerIODrv2()
    {
    }

    ~MBTCPServerIODrv2()
    {
    }

    /// <summary>
    /// Indices 0 to 3 are read from every group with no length check. For two input groups and one
    /// output group the calls run InitInput with idx 0 and 1, then InitOutput with idx 0.
    /// </summary>
    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        for (i = 0; i < in_array.Length; i++)
        {
            InitInput(i, in_array[i].param[0],
                             in_array[i].param[1],
                             in_array[i].param[2],
                             in_array[i].param[3]);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            InitOutput(i, out_array[i].param[0],
                              out_array[i].param[1],
                              out_array[i].param[2],
                              out_array[i].param[3]);
        }
    }

    protected void InitInput(int idx, ushort p0, ushort p1, ushort p2, ushort p3)
    {
    }

    protected void InitOutput(int idx, ushort p0, ushort p1, ushort p2, ushort p3)
    {
    }

    public void Open()
    {
    }

    public void Close()
    {
    }

    [Managed]
    public void BeginReadAll()
    {
    }

    [Managed]
    public void EndReadAll()
    {
    }

    [Managed]
    public void EndReadGroup()
    {
    }

    [Managed]
    public void BeginWriteAll()
    {
    }

    [Managed]
    public void EndWriteAll()
    {
    }

    public void BeginReadGroup(int zIndex)
    {
    }

    public void BeginWriteGroup(int zIndex)
    {
    }

    public void EndWriteGroup()
    {
    }


    /// <summary>
    /// A raw pointer parameter means only unsafe code can call this.
    /// </summary>
    public unsafe void ReadByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    public unsafe void WriteByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    public sbyte ReadSByte(int zOffset)
    {
        return new sbyte();
    }

    public short ReadInt16(int zOffset)
    {
        return new short();
    }

    public int ReadInt32(int zOffset)
    {
        return new int();
    }

    public byte ReadByte(int zOffset)
    {
        return new byte();
    }

    public ushort ReadUInt16(int zOffset)
    {
        return new ushort();
    }

    public uint ReadUInt32(int zOffset)
    {
        return new uint();
    }

    public float ReadSingle(int zOffset)
    {
        return new float();
    }

    public double ReadDouble(int zOffset)
    {
        return new double();
    }

    public void WriteSByte(int zOffset, sbyte zValue)
    {
    }

    public void WriteInt16(int zOffset, short zValue)
    {
    }

    public void WriteInt32(int zOffset, int zValue)
    {
    }

    public void WriteByte(int zOffset, byte zValue)
    {
    }

    public void WriteUInt16(int zOffset, ushort zValue)
    {
    }

    public void WriteUInt32(int zOffset, uint zValue)
    {
    }

    public void WriteSingle(int zOffset, float zValue)
    {
    }

    public void WriteDouble(int zOffset, double zValue)
    {
    }
}

/// <summary>
/// This class sits beside MBTCPServerIODrv2 but is registered under its own IODriver name and
/// unpacks three values per group instead of four.
/// </summary>
[IODriver("MBSIODrv")]
[Native]
public class MBTCPServerIODrv
{
    public MBTCPServerIODrv()
    {
    }

    /// <summary>
    /// A finalizer runs only when the garbage collector reclaims the object, at no fixed time.
    /// </summary>
    ~MBTCPServerIODrv()
    {
    }

    /// <summary>
    /// Each group supplies type, addr and n from param[0] to param[2], each a ushort from 0 to
    /// 65535; entries after index 2 are not read. Output idx values start again at 0, and empty
    /// arrays make no calls.
    /// </summary>
    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        for (i = 0; i < in_array.Length; i++)
        {
            ushort type = in_array[i].param[0];
            ushort addr = in_array[i].param[1];
            ushort n = in_array[i].param[2];
            InitInput(i, type, addr, n);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            ushort type = out_array[i].param[0];
            ushort addr = out_array[i].param[1];
            ushort n = out_array[i].param[2];
            InitOutput(i, type, addr, n);
        }
    }

    protected void InitInput(int idx, ushort type, ushort addr, ushort n)
    {
    }

    protected void InitOutput(int idx, ushort type, ushort addr, ushort n)
    {
    }

    public void Open()
    {
    }

    public void Close()
    {
    }

    [Managed]
    public void BeginReadAll()
    {
    }

    [Managed]
    public void EndReadAll()
    {
    }

    [Managed]
    public void EndReadGroup()
    {
    }

    [Managed]
    public void BeginWriteAll()
    {
    }

    [Managed]
    public void EndWriteAll()
    {
    }

    /// <summary>
    /// The per-group Begin calls take an index but EndReadGroup and EndWriteGroup take none, so an
    /// End call cannot itself name the group it applies to.
    /// </summary>
    public void BeginReadGroup(int zIndex)
    {
    }

    public void BeginWriteGroup(int zIndex)
    {
    }

    public void EndWriteGroup()
    {
    }


    public unsafe void ReadByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    public unsafe void WriteByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    /// <summary>
    /// new sbyte() is the type's default, so this returns 0; the other typed reads in this class
    /// likewise return the zero of their type.
    /// </summary>
    public sbyte ReadSByte(int zOffset)
    {
        return new sbyte();
    }

    public short ReadInt16(int zOffset)
    {
        return new short();
    }

    public int ReadInt32(int zOffset)
    {
        return new int();
    }

    public byte ReadByte(int zOffset)
    {
        return new byte();
    }

    public ushort ReadUInt16(int zOffset)
    {
        return new ushort();
    }

    public uint ReadUInt32(int zOffset)
    {
        return new uint();
    }

    public float ReadSingle(int zOffset)
    {
        return new float();
    }

    public double ReadDouble(int zOffset)
    {
        return new double();
    }

    public void WriteSByte(int zOffset, sbyte zValue)
    {
    }

    public void WriteInt16(int zOffset, short zValue)
    {
    }

    public void WriteInt32(int zOffset, int zValue)
    {
    }

    public void WriteByte(int zOffset, byte zValue)
    {
    }

    public void WriteUInt16(int zOffset, ushort zValue)
    {
    }

    public void WriteUInt32(int zOffset, uint zValue)
    {
    }

    public void WriteSingle(int zOffset, float zValue)
    {
    }

    public void WriteDouble(int zOffset, double zValue)
    {
    }
}
}
