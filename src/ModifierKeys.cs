namespace CapKey
{
    /// <summary>
    /// The single modifier held with a hotkey. The settings store these names as text.
    /// </summary>
    internal enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4
    }
}
