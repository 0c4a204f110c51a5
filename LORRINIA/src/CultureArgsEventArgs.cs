using System;

namespace LORRINIA.Src
{
    /// <summary>
    /// Event data announcing a change of the frame culture.
    /// </summary>
    public class CultureArgsEventArgs : EventArgs
    {
    }
}
