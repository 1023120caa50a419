/*
 * Declares a driver class, registered under its IODriver name, whose Init forwards four raw param
 * values per group, p0 to p3 from param[0] to param[3], with the group's array position. All input
 * groups go through InitInput before any output group goes through InitOutput. Its access surface
 * offers whole-cycle and per-group Begin/End calls and offset-addressed byte-buffer and typed
 * reads and writes, with Managed on EndReadGroup but not on EndWriteGroup.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[IODriver ("MBCIO2")]
[Native]
public class MBTCPClientIODrv2
{
    public MBTCPClientIODrv2()
    {
    }

    ~MBTCPClientIODrv2()
    {
    }

    /// <summary>
    /// Indices 0 to 3 are read from every group with no length check. For two input groups and one
    /// output group the calls run InitInput with idx 0 and 1, then InitOutput with idx 0. Empty
    /// arrays make no calls.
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
    /// The byte pointer parameter means this member can only be called from code compiled as
    /// unsafe.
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
