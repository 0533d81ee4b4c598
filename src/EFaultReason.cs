/*
 * Lists why a driver operation failed; NoFault is the zero default, so a reason that was never set
 * reads as no fault.
 */
namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public enum EFaultReason
    {
        NoFault,
        NotImplemented,
        TargetTooHigh,
        TargetTooLow,
        Timeout,
        CannotBeSet,
        OutOfRange,
        MicroscopeError,
        NotConnected
    }
}
