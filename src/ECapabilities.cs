/*
 * A flags enum with one distinct bit per member, so a parameter can combine them, e.g. Read |
 * Write = 3.
 */
using System;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    [Flags]
    public enum ECapabilities
    {
        None = 0,
        Read = 1,
        Write = 2,
        Simulated = 4,
        Poll = 8,
        Preserve = 16,
        Hidden = 32
    }
}
