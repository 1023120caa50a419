using System;
using System.IO;
using System.Linq;
using System.Iec61131Lib;
using com.ixbeza.MotionWorksIEC.IODrv.Example;
using Xunit;

namespace com.ixbeza.MotionWorksIEC.IODrv.Tests {

public class DriverTests
{
    /// <summary>
    /// Each driver, found by its registered name as the host finds it, sets up groups that carry
    /// the entries it reads; an input or output group one entry short ends Init with the
    /// IndexOutOfRangeException it throws.
    /// </summary>
    [Theory]
    [InlineData("AIODrv", 3)]
    [InlineData("ECIODrv", 1)]
    [InlineData("ECIO2", 4)]
    [InlineData("ESIODrv", 1)]
    [InlineData("ESIO2", 4)]
    [InlineData("LIODrv", 4)]
    [InlineData("MBCIODrv", 1)]
    [InlineData("MBCIO2", 4)]
    [InlineData("MBSIODrv", 3)]
    [InlineData("MBSIO2", 4)]
    [InlineData("SNIODrv", 4)]
    public void InitTakesTheEntriesEachGroupNeeds(string name, int entries)
    {
        Type type = Host.FindDriver(name);
        Assert.NotNull(type);
        dynamic driver = Activator.CreateInstance(type);

        driver.Init(new[] { Group(entries), Group(entries) }, new[] { Group(entries) });
        Assert.Throws<IndexOutOfRangeException>(() => { driver.Init(new[] { Group(entries - 1) }, new IOGroup[0]); });
        Assert.Throws<IndexOutOfRangeException>(() => { driver.Init(new[] { Group(entries) }, new[] { Group(entries - 1) }); });
    }

    /// <summary>
    /// The host's cycle on a driver after Init: every typed read gives 0, ReadByteBuffer leaves the
    /// buffer as it was, and the writes, Begin/End calls and Close run through.
    /// </summary>
    [Fact]
    public void HostCycleReadsZeroAndLeavesTheBuffer()
    {
        var output = new StringWriter();

        Assert.Equal(0, Host.Run(new[] { "LIODrv", "in:1,0,2,16/70000", "out:2,0,3,0/8" }, output));
        string[] types = { "SByte", "Int16", "Int32", "Byte", "UInt16", "UInt32", "Single", "Double" };
        var expected = types.Select(t => $"in[0] Read{t}(0) = 0")
            .Append("in[0] ReadByteBuffer(0, 4) = 01-02-03-04")
            .Concat(types.Select(t => $"out[0] Write{t}(0, 1)"))
            .Append("out[0] WriteByteBuffer(0, 4)");
        Assert.Equal(expected, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// An unknown name, or a group shorter than the driver reads, stops the host with one line.
    /// </summary>
    [Theory]
    [InlineData("NOSUCH", "in:1", "no driver is registered under \"NOSUCH\"")]
    [InlineData("MBSIO2", "out:1,2,3", "IndexOutOfRangeException: Index was outside the bounds of the array.")]
    public void HostStopsWithOneLine(string name, string group, string line)
    {
        var output = new StringWriter();

        Assert.Equal(1, Host.Run(new[] { name, group }, output));
        Assert.Equal(line + Environment.NewLine, output.ToString());
    }

    static IOGroup Group(int entries)
    {
        return new IOGroup { param = Enumerable.Range(1, entries).Select(i => (ushort)i).ToArray(), size = 70000 };
    }
}
}
