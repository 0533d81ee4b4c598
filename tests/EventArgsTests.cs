/*
 * Checks the driver notice types and enums with xUnit. Each notice keeps what it was built with. A
 * finished notice reaches a handler for changed notices, and an error notice reaches a handler for
 * finished ones. The connection notice fills the same way from either constructor. Flag values
 * combine and the code enums default to their zero members.
 */
using System;
using NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces;
using Xunit;

namespace Drivers.Interfaces.Tests
{
    public class EventArgsTests
    {
        /// <summary>
        /// Minimal IValue for building notices without a driver; Assert.Same later requires a
        /// notice to return this very instance.
        /// </summary>
        private class Reading : IValue
        {
            public string Name { get; set; }
            public double Value { get; set; }
        }

        [Fact]
        public void ChangedCarriesItsValue()
        {
            var reading = new Reading { Name = "HighVoltage", Value = 15000 };

            var e = new DriverChangedEventArgs(reading);

            Assert.Same(reading, e.Value);
        }

        [Fact]
        public void FinishedCarriesValueAndIdToAChangedHandler()
        {
            var reading = new Reading { Name = "StageX", Value = 1.5 };
            var id = Guid.NewGuid();
            IValue seen = null;
            // The handler is typed for the base notice, so passing a finished notice compiles only
            // because finished derives from changed.
            EventHandler<DriverChangedEventArgs> changed = (sender, e) => seen = e.Value;

            var finished = new DriverFinishedEventArgs(reading, id);
            changed(this, finished);

            Assert.Equal(id, finished.Id);
            Assert.Same(reading, seen);
        }

        [Fact]
        public void ErrorIsAFinishedNoticeWithReasonAndMessage()
        {
            var reading = new Reading { Name = "Magnification", Value = 2e6 };
            var id = Guid.NewGuid();
            DriverFinishedEventArgs seen = null;
            // Likewise, an error notice fits a finished handler, so seen carries its Id and Value
            // through the base type.
            EventHandler<DriverFinishedEventArgs> finished = (sender, e) => seen = e;

            var error = new DriverErrorEventArgs(reading, id, EFaultReason.TargetTooHigh, "above Max");
            finished(this, error);

            Assert.Equal(id, seen.Id);
            Assert.Same(reading, seen.Value);
            Assert.Equal(EFaultReason.TargetTooHigh, error.Reason);
            Assert.Equal("above Max", error.Message);
        }

        [Fact]
        public void ConnectedIsFilledByEitherConstructor()
        {
            var full = new DriverConnectedEventArgs(true, ESource.Stage, "Stage 1");
            Assert.True(full.IsConnected);
            Assert.Equal(ESource.Stage, full.Source);
            Assert.Equal("Stage 1", full.Name);

            // The parameterless constructor leaves the bool and the string at their defaults,
            // false and null.
            var empty = new DriverConnectedEventArgs();
            Assert.False(empty.IsConnected);
            Assert.Null(empty.Name);
            empty.IsConnected = true;
            empty.Source = ESource.Column;
            empty.Name = "Column 1";
            Assert.True(empty.IsConnected);
            Assert.Equal(ESource.Column, empty.Source);
            Assert.Equal("Column 1", empty.Name);
        }

        [Fact]
        public void CapabilitiesCombineAndCodesDefault()
        {
            var capabilities = ECapabilities.Read | ECapabilities.Write | ECapabilities.Poll;

            // The three flags combine to 11; HasFlag then confirms one bit that is set and one
            // that is absent.
            Assert.Equal(11, (int)capabilities);
            Assert.True(capabilities.HasFlag(ECapabilities.Poll));
            Assert.False(capabilities.HasFlag(ECapabilities.Simulated));
            // The default of an enum is zero, so these lines require NoFault and Idle to be the
            // zero members.
            Assert.Equal(EFaultReason.NoFault, default(EFaultReason));
            Assert.Equal(EState.Idle, default(EState));
        }
    }
}
