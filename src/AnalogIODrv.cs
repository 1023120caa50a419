/*
 * Declares an I/O driver class registered under the name given in its IODriver attribute. Init is
 * the one method here with logic: it reads the first three param values of every input group, and
 * then of every output group, as type, id and count. It passes each set, with the group's array
 * position, to InitInput or InitOutput. The other members form the driver's access surface:
 * whole-cycle and per-group Begin/End calls, plus byte-buffer and typed reads and writes addressed
 * by an int offset.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[Native]
[IODriver ("AIODrv")]
public class AnalogIODrv
{
    public AnalogIODrv()
    {
    }

    ~AnalogIODrv()
    {
    }

    /// <summary>
    /// All input groups are handled before any output group, and i restarts at 0 for the outputs,
    /// so idx is unique only within one direction. With two input groups and one output group the
    /// calls are InitInput with idx 0, InitInput with idx 1, then InitOutput with idx 0. Empty
    /// arrays make no calls, and a null array throws at Length before any call.
    /// </summary>
    [Managed]
    public void Init(IOGroup[] in_array, IOGroup[] out_array)
    {
        int i;

        for (i = 0; i < in_array.Length; i++)
        {
            // Each value is held as a ushort, 0 to 65535, and only param[0] to param[2] are read,
            // so any later param entries play no part here.
            ushort type = in_array[i].param[0];
            ushort id = in_array[i].param[1];
            ushort count = in_array[i].param[2];
            InitInput(i, type, id, count);
        }

        for (i = 0; i < out_array.Length; i++)
        {
            ushort type = out_array[i].param[0];
            ushort id = out_array[i].param[1];
            ushort count = out_array[i].param[2];
            InitOutput(i, type, id, count);
        }
    }

    protected void InitInput(int idx, ushort type, ushort id, ushort count)
    {
    }

    protected void InitOutput(int idx, ushort type, ushort id, ushort count)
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

    /// <summary>
    /// BeginReadGroup takes a group index while EndReadGroup takes none, and unlike EndReadGroup it
    /// carries no Managed attribute.
    /// </summary>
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
