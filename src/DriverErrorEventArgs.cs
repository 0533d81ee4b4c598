/*
 * Finished event data plus a fault reason and message, so a failure still carries the affected
 * value and its Guid id.
 */
using System;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public class DriverErrorEventArgs : DriverFinishedEventArgs
    {
        public DriverErrorEventArgs(IValue value, Guid id, EFaultReason reason, string message) : base(value, id)
        {
            Reason = reason;
            Message = message;
        }

        public EFaultReason Reason { get; set; }
        public string Message { get; set; }
    }
}
