namespace BaseLib.Services
{
    /// <summary>
    /// What the user is doing with the current item. Nothing, the default, is the idle state.
    /// </summary>
    public enum ActionMode
    {
        Nothing,
        SetCurrent,
        ChangeCurrent
    }
}
