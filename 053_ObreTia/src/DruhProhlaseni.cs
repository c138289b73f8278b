namespace ObreTia
{
    /// <summary>
    /// Selects which declaration source a loader and parser handle.
    /// </summary>
    internal enum DruhProhlaseni
    {
        DovozCP,
        Vyvoz,

        // Names the callers use; a name that means an existing value repeats it.
        Dovoz
    }
}
