/*
 * Carries the IValue that a driver reports as changed; the finished and error event data build on
 * it.
 */
using System;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public class DriverChangedEventArgs : EventArgs
    {
        public DriverChangedEventArgs(IValue value)
        {
            Value = value;
        }

        public IValue Value { get; set; }
    }
}
