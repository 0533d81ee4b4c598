/*
 * Adds a Guid Id to changed event data; the error event data inherits both Value and Id from here.
 */
using System;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public class DriverFinishedEventArgs : DriverChangedEventArgs
    {
        public DriverFinishedEventArgs(IValue value, Guid id) : base(value)
        {
            Id = id;
        }

        public Guid Id { get; set; }
    }
}
