/*
 * Contract for a stage driver, with the same members as the column contract: parameters and values
 * are read by name, and new values are submitted in batches, keyed by parameter name, under a
 * command Guid. Connection, change, completion, fault and disposal are exposed as events.
 */
using System;
using System.Collections.Generic;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public interface IStageServer : IDisposable
    {
        event EventHandler Disposed;
        event EventHandler<DriverConnectedEventArgs> Connected;
        event EventHandler<DriverChangedEventArgs> Changed;
        event EventHandler<DriverFinishedEventArgs> Finished;
        event EventHandler<DriverErrorEventArgs> Fault;
        string Name { get; }
        bool IsConnected { get; }

        Dictionary<string, IParameter> GetParameters();

        double GetValue(string name);

        Dictionary<string, double> GetValues();

        void SetValues(Guid commandId, Dictionary<string, double> values);
    }
}
