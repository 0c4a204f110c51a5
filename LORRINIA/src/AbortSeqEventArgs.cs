using System;

namespace LORRINIA.Src
{
    /// <summary>
    /// Event data announcing the abort of the running sequence.
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
    }
}
