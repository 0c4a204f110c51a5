using System;

namespace LORRINIA.Src
{
    /// <summary>
    /// Event data announcing new NAMUR configuration data.
    /// </summary>
    public class LoadArchiveArgs : EventArgs
    {
    }
}
