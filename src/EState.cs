/*
 * The lifecycle a parameter reports through IParameter.State; Idle is the zero default.
 */
namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    public enum EState
    {
        Idle,
        Changing,
        Finished,
        Error
    }
}
