/*
 * Declares a driver class, registered under its IODriver name, whose Init describes each group by
 * type, net, node and offset from param[0] to param[3], plus the group's size field. Each input
 * group goes to InitInput with its array position, then each output group to InitOutput. The rest
 * is the common access surface of whole-cycle and per-group Begin/End calls, with Managed on both
 * End group calls as in LIODrv, and offset-addressed byte-buffer and typed reads and writes.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[IODriver ("SNIODrv")]
[Native]
public class ServoNetIODrv
{
    public ServoNetIODrv()
    {
    }

    ~ServoNetIODrv()
    {
    }

    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        // Both loops start i at 0, so idx repeats across directions: with one input and two
        // outputs the calls are InitInput with idx 0, then InitOutput with idx 0 and 1.
        for(i=0; i < in_array.Length; i++)
        {
            ushort type = in_array[i].param[0];
            ushort net  = in_array[i].param[1];
            ushort node = in_array[i].param[2];
            ushort offset  = in_array[i].param[3];
            // sz is a uint, so it can carry sizes above 65535, unlike the ushort param values.
            uint sz  = in_array[i].size;
            InitInput (i, type, net, node, offset, sz);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            ushort type = out_array[i].param[0];
            ushort net = out_array[i].param[1];
            ushort node = out_array[i].param[2];
            ushort offset = out_array[i].param[3];
            uint sz = out_array[i].size;
            InitOutput (i, type, net, node, offset, sz);
        }
    }

    protected void InitInput (int idx, ushort type, ushort net, ushort node, ushort offset, uint sz )
    {
    }

    protected void InitOutput (int idx, ushort type, ushort net, ushort node, ushort offset, uint sz)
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


    /// <summary>
    /// The byte pointer parameter makes this callable only from unsafe code.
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
