// Stand-in for the types that the controller's IEC 61131 runtime gives its IO drivers. The real
// ones ship with the controller's firmware and no registry serves them; these are written from
// how src/ uses them, so that the drivers build and a host such as example/ can load them by name.
using System;

namespace Eclr
{
    /// <summary>
    /// Marks a driver class whose members the runtime carries out natively, unless [Managed].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NativeAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a member of a [Native] class that runs as managed code.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ManagedAttribute : Attribute
    {
    }
}

namespace Eclr.Pcos
{
    /// <summary>
    /// The name that the runtime finds a driver class under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class IODriverAttribute : Attribute
    {
        public IODriverAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace System.Iec61131Lib
{
    /// <summary>
    /// One configured input or output group: its parameter entries and its size.
    /// </summary>
    public class IOGroup
    {
        public ushort[] param;
        public uint size;
    }
}
