using DRAVEVIO.DTM500.Library;

namespace LORRINIA.Src
{
    /// <summary>
    /// Values shared by the always-view, the record manager and the views.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The start-always view; set once its applet item manager is known.
        /// </summary>
        public static IAlwaysView AlwaysView { get; set; }

        /// <summary>
        /// The frame callback handed to the always-view.
        /// </summary>
        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        /// <summary>
        /// Identifier of the record whose reply is being handled.
        /// </summary>
        public static string CurrentRecordName { get; set; }

        /// <summary>
        /// Identifier of the sequence last started by a view.
        /// </summary>
        public static string CurrentSequenceName { get; set; }

        /// <summary>
        /// Writes a value to the named item through the always-view's applet item manager.
        /// </summary>
        public static GeneralCodes PutItemValue(string itemName, object value, DataType dataType)
        {
            IAppletItemManager objManager = AlwaysView.GetIAppletItemManager;
            int itemHandle;
            GeneralCodes ec = objManager.GetItemHandle(itemName, out itemHandle);
            if (ec != GeneralCodes.OK)
                return ec;
            if (dataType == DataType.Float)
                return objManager.fncPutFloatValue(itemHandle, System.Convert.ToSingle(value));
            return objManager.fncPutStringValue(itemHandle, System.Convert.ToString(value));
        }
    }
}
