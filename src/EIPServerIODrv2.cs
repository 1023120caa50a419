/*
 * Declares a driver class, registered under its IODriver name, whose Init hands four raw param
 * values per group to InitInput for each input group, then to InitOutput for each output group.
 * The values are p0 to p3, taken from param[0] to param[3], and each call also gets the group's
 * array position. The access surface matches EIPServerIODrv's, including Managed on EndReadGroup
 * but not on EndWriteGroup: whole-cycle and per-group Begin/End calls plus offset-addressed
 * byte-buffer and typed reads and writes.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[Native]
[IODriver ("ESIO2")]
public class EIPServerIODrv2
{
    public EIPServerIODrv2()
    {
    }

    ~EIPServerIODrv2()
    {
    }

    /// <summary>
    /// Indices 0 to 3 are read from every group with no length check. The output loop restarts i at
    /// 0, so idx is unique only within one direction: two inputs and one output give idx 0 and 1,
    /// then 0.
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
    /// Because it takes a raw byte pointer, this member can only be called from unsafe code.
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
}
