/*
 * Declares the IODirection enum and a driver class registered under its IODriver name. That
 * driver's Init passes only param[0] of each group, as id, together with the group's array
 * position. All input groups go through InitInput first, then all output groups through
 * InitOutput. The other members give the same read/write surface of whole-cycle and per-group
 * Begin/End calls and offset-addressed buffer and typed access; in this class only Init and the
 * whole-cycle calls carry the Managed attribute.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {
/// <summary>
/// INPUT is set to 1 and OUTPUT takes the next value, 2, so neither member equals the enum's
/// default value of 0.
/// </summary>
public enum IODirection {
    INPUT = 1,
    OUTPUT
}

[IODriver ("ECIODrv")]
[Native]
public class EIPClientIODrv
{
    public EIPClientIODrv()
    {
    }

    ~EIPClientIODrv()
    {
    }

    /// <summary>
    /// Output indices restart at 0, so an input group and an output group can share an idx; with
    /// empty arrays nothing is called.
    /// </summary>
    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        for (i = 0; i < in_array.Length; i++)
        {
            InitInput (i, in_array[i].param[0]);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            InitOutput (i, out_array[i].param[0]);
        }
    }

    protected void InitInput (int idx, ushort id)
    {
    }

    protected void InitOutput (int idx, ushort id)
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

    public void EndReadGroup()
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

    public float ReadSingle (int zOffset)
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
