using System;

namespace LORRINIA.Src
{
    /// <summary>
    /// Event data of the always-view's notifications; some carry a value (FDT lock state, HART response code).
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs()
        {
        }

        public CustomEventArgs(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }
}
