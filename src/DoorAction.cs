namespace Process_Gate_Managment_System
{
    /// <summary>
    /// Whether a door is opened for an entry or an exit.
    /// </summary>
    public enum DoorAction
    {
        Login,
        Logout
    }
}
