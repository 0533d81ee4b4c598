/*
 * Tells which of the two driver kinds, column or stage, a connection event comes from.
 */
namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public enum ESource
    {
        Column,
        Stage
    }
}
