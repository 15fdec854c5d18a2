namespace Process_Gate_Managment_System
{
    /// <summary>
    /// The locker controller on the lock bus, as Config.Lock.Type maps it.
    /// </summary>
    public enum ControllerType
    {
        PLC0518,
        PLC0222
    }
}
