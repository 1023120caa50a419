/*
 * Declares a driver class, registered under its IODriver name, whose Init describes each group by
 * five values: type, rack, slot and offset from param[0] to param[3], plus the group's size field.
 * Every input group is passed with its array position to InitInput, then every output group to
 * InitOutput. The rest is the common access surface of whole-cycle and per-group Begin/End calls,
 * with Managed on both End group calls here, and offset-addressed byte-buffer and typed reads and
 * writes.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[Native]
[IODriver ("LIODrv")]
public class LIODrv
{
    public LIODrv()
    {
    }

    /// <summary>
    /// A finalizer runs only when the garbage collector reclaims the object, at no fixed time.
    /// </summary>
    ~LIODrv()
    {
    }

    /// <summary>
    /// Empty arrays make no Init call. Outputs are numbered from 0 again, so an input group and an
    /// output group may share an idx.
    /// </summary>
    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        for (i = 0; i < in_array.Length; i++)
        {
            ushort type = in_array[i].param[0];
            ushort rack =   in_array[i].param[1];
            ushort slot =   in_array[i].param[2];
            ushort offset =   in_array[i].param[3];
            // sz is a uint, so it can carry group sizes above 65535, the upper limit of the ushort
            // param values.
            uint sz =   in_array[i].size;
            InitInput (i, type, rack, slot, offset, sz);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            ushort type = out_array[i].param[0];
            ushort rack = out_array[i].param[1];
            ushort slot = out_array[i].param[2];
            ushort offset = out_array[i].param[3];
            uint sz =   out_array[i].size;
            InitOutput (i, type, rack, slot, offset, sz);
        }
    }

    protected void InitInput(int idx, ushort type, ushort rack, ushort slot, ushort offset, uint sz)
    {
    }

    protected void InitOutput (int idx, ushort type, ushort rack, ushort slot, ushort offset, uint sz)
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

    [Managed]
    public void EndWriteGroup()
    {
    }

    public void BeginReadGroup(int zIndex)
    {
    }

    public void BeginWriteGroup(int zIndex)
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
