namespace Process_Gate_Managment_System.Forms
{
    /// <summary>
    /// Whether the rollcall window shows an entry or an exit.
    /// </summary>
    public enum RollCallType
    {
        Login,
        Logout
    }
}
