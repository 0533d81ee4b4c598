/*
 * A named double, the payload that the changed, finished and error event data carry.
 */
namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public interface IValue
    {
        string Name { get; set; }
        double Value { get; set; }
    }
}
