namespace CapKey
{
    /// <summary>
    /// Handler for the settings window's evtFrm event, raised once the settings are saved.
    /// </summary>
    internal delegate void ShowFrm();
}
