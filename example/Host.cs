/*
 * Drives one IO driver the way the runtime would, using reflection only. Run finds the driver
 * class by its IODriverAttribute name and turns each later argument into an IOGroup. It then calls
 * the driver in a fixed order: Init, Open, one read cycle over the input groups, one write cycle
 * over the output groups, and Close. Every result goes to the given writer. Any exception is
 * reported as a single line and ends the run with status 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Iec61131Lib;
using Eclr.Pcos;

namespace com.ixbeza.MotionWorksIEC.IODrv.Example {

/// <summary>
/// Does the runtime's part for one driver: finds it by its registered name, calls Init with the
/// groups given, Open, one read cycle, one write cycle and Close, printing what the reads give.
/// Usage: NAME in:P0,P1,...[/SIZE] out:P0,P1,...[/SIZE] ...
/// </summary>
public static class Host
{
    /// <summary>
    /// Each name is joined to "Read" or "Write" to form a method name, so this order is the order
    /// of the printed lines.
    /// </summary>
    static readonly string[] Types = { "SByte", "Int16", "Int32", "Byte", "UInt16", "UInt32", "Single", "Double" };

    const int BufferSize = 4;

    public static int Main(string[] args)
    {
        return Run(args, Console.Out);
    }

    /// <summary>
    /// The driver class registered under name in the drivers' assembly, or null.
    /// </summary>
    public static Type FindDriver(string name)
    {
        // Returns the first type in that assembly whose attribute name matches, or null when none
        // does.
        return typeof(LIODrv).Assembly.GetTypes().FirstOrDefault(
            t => t.GetCustomAttribute<IODriverAttribute>()?.Name == name);
    }

    public static unsafe int Run(string[] args, TextWriter output)
    {
        try
        {
            string driverName = args.Length > 0 ? args[0] : "";
            Type type = FindDriver(driverName);
            if (type == null)
            {
                output.WriteLine("no driver is registered under \"{0}\"", driverName);
                return 1;
            }
            var inputs = new List<IOGroup>();
            var outputs = new List<IOGroup>();
            foreach (string arg in args.Skip(1))
            {
                // Splitting with a count of 2 keeps any further colons inside the group text. For
                // "in:1,0,2,16/70000" this gives params [1,0,2,16] and a size of 70000. An
                // argument without a colon throws here, and the catch reports it.
                string[] parts = arg.Split(':', 2);
                string[] sized = parts[1].Split('/');
                // When no "/SIZE" part is given, the size is 0.
                var group = new IOGroup
                {
                    param = sized[0].Split(',').Select(ushort.Parse).ToArray(),
                    size = sized.Length > 1 ? uint.Parse(sized[1]) : 0
                };
                if (parts[0] == "in")
                {
                    inputs.Add(group);
                }
                else if (parts[0] == "out")
                {
                    outputs.Add(group);
                }
                else
                {
                    throw new FormatException("a group starts with in: or out:, not " + arg);
                }
            }

            object driver = Activator.CreateInstance(type);
            Call(driver, "Init", inputs.ToArray(), outputs.ToArray());
            Call(driver, "Open");
            // The same buffer is used by both cycles, so the writes send whatever bytes the last
            // read left in it.
            byte* buffer = stackalloc byte[BufferSize];

            Call(driver, "BeginReadAll");
            for (int i = 0; i < inputs.Count; i++)
            {
                Call(driver, "BeginReadGroup", i);
                foreach (string name in Types)
                {
                    output.WriteLine("in[{0}] Read{1}(0) = {2}", i, name, Call(driver, "Read" + name, 0));
                }
                for (int b = 0; b < BufferSize; b++)
                {
                    // Filling the buffer with 01-02-03-04 before each read makes the output show
                    // whether the driver changed it.
                    buffer[b] = (byte)(b + 1);
                }
                // Pointer.Box wraps the raw pointer so that reflection can pass it as a byte*
                // argument.
                Call(driver, "ReadByteBuffer", 0, Pointer.Box(buffer, typeof(byte*)), BufferSize);
                output.WriteLine("in[{0}] ReadByteBuffer(0, {1}) = {2}", i, BufferSize,
                    BitConverter.ToString(new ReadOnlySpan<byte>(buffer, BufferSize).ToArray()));
                Call(driver, "EndReadGroup");
            }
            Call(driver, "EndReadAll");

            Call(driver, "BeginWriteAll");
            for (int i = 0; i < outputs.Count; i++)
            {
                Call(driver, "BeginWriteGroup", i);
                foreach (string name in Types)
                {
                    MethodInfo write = type.GetMethod("Write" + name);
                    // Turns the int 1 into the write method's value type, for example a Single 1
                    // or a Double 1.
                    object value = Convert.ChangeType(1, write.GetParameters()[1].ParameterType);
                    Call(driver, write.Name, 0, value);
                    output.WriteLine("out[{0}] {1}(0, {2})", i, write.Name, value);
                }
                Call(driver, "WriteByteBuffer", 0, Pointer.Box(buffer, typeof(byte*)), BufferSize);
                output.WriteLine("out[{0}] WriteByteBuffer(0, {1})", i, BufferSize);
                Call(driver, "EndWriteGroup");
            }
            Call(driver, "EndWriteAll");
            Call(driver, "Close");
            return 0;
        }
        catch (Exception e)
        {
            output.WriteLine("{0}: {1}", e.GetType().Name, e.Message);
            return 1;
        }
    }

    static object Call(object driver, string name, params object[] args)
    {
        // Because of DoNotWrapExceptions, a driver's own exception reaches the catch in Run
        // unchanged, instead of arriving wrapped in a TargetInvocationException.
        return driver.GetType().GetMethod(name).Invoke(driver, BindingFlags.DoNotWrapExceptions, null, args, null);
    }
}
}
