/*
 * Declares a driver class, registered under its IODriver name, whose Init passes a single value
 * per group, param[0] named instance, together with the group's array position. All input groups
 * are handled through InitInput before the output groups go through InitOutput. The remaining
 * members form the shared access surface. In this class EndReadGroup carries Managed while
 * EndWriteGroup does not, and the per-group Begin calls take an index that neither End call
 * receives.
 */
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv {

[Native]
[IODriver ("ESIODrv")]
public class EIPServerIODrv
{
    public EIPServerIODrv()
    {
    }

    ~EIPServerIODrv()
    {
    }

    /// <summary>
    /// idx is the position in its own array, so the first input group and the first output group
    /// both get 0; a null array throws at Length before any call.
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

    protected void InitInput (int idx, ushort instance)
    {
    }

    protected void InitOutput (int idx, ushort instance)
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

    public unsafe void ReadByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    public unsafe void WriteByteBuffer(int zOffset, byte* pBuffer, int zCount)
    {
    }

    /// <summary>
    /// new sbyte() yields the type's default value, so this returns 0; the other typed reads follow
    /// the same pattern, each returning the zero of its own type.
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
