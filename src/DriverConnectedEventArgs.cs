/*
 * Event data saying whether a named driver on the column or stage side is connected, held in
 * settable backing fields.
 */
using System;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public class DriverConnectedEventArgs : EventArgs
    {
        private bool isConnected;
        private ESource source;
        private string name;

        /// <summary>
        /// With this constructor, IsConnected stays false, Source stays Column (the first enum
        /// member) and Name stays null until they are set.
        /// </summary>
        public DriverConnectedEventArgs()
        {
        }

        public DriverConnectedEventArgs(bool isConnected, ESource source, string name)
        {
            this.isConnected = isConnected;
            this.source = source;
            this.name = name;
        }

        public bool IsConnected { get => isConnected; set => isConnected = value; }
        public ESource Source { get => source; set => source = value; }
        public string Name { get => name; set => name = value; }
    }
}
