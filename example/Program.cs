/*
 * Feeds sample stage readings through one notice handler, then prints two connection notices and a
 * combined capability set to the console.
 */
using System;
using NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces;

namespace Example
{
    /// <summary>
    /// A reading as a driver would hand it in its notices.
    /// </summary>
    class Reading : IValue
    {
        public string Name { get; set; }
        public double Value { get; set; }
    }

    class Program
    {
        static void Main()
        {
            // The same Guid goes into both the finished and the error notice, so both printed
            // lines show one Id.
            var command = Guid.NewGuid();
            var x = new Reading { Name = "StageX", Value = 1.5 };
            var y = new Reading { Name = "StageY", Value = 250 };

            OnNotice(null, new DriverChangedEventArgs(x));
            OnNotice(null, new DriverFinishedEventArgs(x, command));
            OnNotice(null, new DriverErrorEventArgs(y, command, EFaultReason.TargetTooHigh, "StageY target above Max"));

            var stage = new DriverConnectedEventArgs(true, ESource.Stage, "Stage 1");
            var column = new DriverConnectedEventArgs();
            column.IsConnected = true;
            column.Source = ESource.Column;
            column.Name = "Column 1";
            // Both constructions print identical fields.
            foreach (var e in new[] { stage, column })
            {
                Console.WriteLine($"connected: IsConnected={e.IsConnected} Source={e.Source} Name={e.Name}");
            }

            var capabilities = ECapabilities.Read | ECapabilities.Write | ECapabilities.Poll;
            // The cast shows the combined number, which is 11 as the tests assert.
            Console.WriteLine($"capabilities: {capabilities} = {(int)capabilities}");
        }

        /// <summary>
        /// One handler for all three notices: finished and error derive from changed.
        /// </summary>
        static void OnNotice(object sender, DriverChangedEventArgs e)
        {
            // GetType names the runtime type, so the prefix shows the derived notice even though
            // the parameter is typed as the base.
            var line = $"{e.GetType().Name}: {e.Value.Name}={e.Value.Value}";
            // An error notice passes both checks because it derives from finished, printing for
            // example DriverErrorEventArgs: StageY=250 Id=... Reason=TargetTooHigh Message=StageY
            // target above Max.
            if (e is DriverFinishedEventArgs finished)
            {
                line += $" Id={finished.Id}";
            }
            if (e is DriverErrorEventArgs error)
            {
                line += $" Reason={error.Reason} Message={error.Message}";
            }
            Console.WriteLine(line);
        }
    }
}
