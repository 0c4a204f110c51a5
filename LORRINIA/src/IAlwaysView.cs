using System;
using System.Globalization;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace LORRINIA.Src
{
    /// <summary>
    /// Culture changed event handler.
    /// </summary>
    public delegate void CultureChanged();

    /// <summary>
    /// Interface declaration for AlwaysView
    /// </summary>
    [ComVisible(false)]
    public interface IAlwaysView
    {
        /// <summary>
        /// Raised when the culture is changed in HOST Application.
        /// Subscribing classes should unsubscribe once they receive the event.
        /// Good practice is to unsubscribe in OnUnRegister method.
        /// </summary>
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        /// <summary>
        /// Raised to pass archive data for the NAMUR configuration to listeners.
        /// </summary>
        event EventHandler<LoadArchiveArgs> UpdateNamurConfig;

        //Requirement: 1) FDT Lock if the DTM is in method mode,
        //             2) Unlock  when DTM goes back to Browsing mode.
        event EventHandler<CustomEventArgs> FDTLockStatus;

        event EventHandler<CustomEventArgs> UserLevelUpdate;

        event EventHandler<CustomEventArgs> ServicePasswordStatus;

        event EventHandler<CustomEventArgs> AdjustSetValueCompleted;
        event EventHandler<CustomEventArgs> EpdAdjust_Completed;
        event EventHandler<CustomEventArgs> TfeAdjustCompleted;
        event EventHandler<CustomEventArgs> GasBAdjustCompleted;
        event EventHandler<CustomEventArgs> NoiseCheckCompleted;
        event EventHandler<CustomEventArgs> Finger_PrintCompleted;
        event EventHandler<CustomEventArgs> SetTimeStampCompleted;

        event EventHandler<CustomEventArgs> ProgressBarReadCompleted;
        event EventHandler<CustomEventArgs> EpdProgressBarRead_Completed;
        event EventHandler<CustomEventArgs> TfeProgressBarReadCompleted;
        event EventHandler<CustomEventArgs> GasBProgressBarReadCompleted;
        event EventHandler<CustomEventArgs> NoisechkProgBarReadCompleted;
        event EventHandler<CustomEventArgs> FingerPrint_ProgBarReadCompleted;
        event EventHandler<CustomEventArgs> OperateUploadCompleted;

        event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;
        event EventHandler<CustomEventArgs> HistoryReadCompleted;
        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        /// <summary>
        /// Country code property.
        /// </summary>
        int GetCountryCode { get; }

        /// <summary>
        /// Communication status property
        /// </summary>
        bool IsConnected { get; }

        bool IsPartialDownloadButtonClicked
        {
            get;
            set;
        }

        /// <summary>
        /// RecordMgr sets this to false when it aborts a sequence.
        /// </summary>
        bool CommunicationActive
        {
            get;
            set;
        }

        /// <summary>
        /// User Access Level Property
        /// </summary>
        SV4USER UserLevel { get; }

        /// <summary>
        /// The device's transmitter type, as defined by AlwaysView.
        /// </summary>
        AlwaysView.TransmitterType TransmitterTypeValue { get; }
        /// <summary>
        /// Lock status property
        /// </summary>
        bool GetFDTLockStatus { get; }

        /// <summary>
        /// Get the current frame culture property
        /// </summary>
        CultureInfo CurrentFrameCulture { get; }

        /// <summary>
        /// Response code data base.
        /// </summary>
        ResponseCodesReader ResCodeReader { get; }

        /// <summary>
        /// RecordMgr sets this to true when an abort cuts short an active transfer.
        /// </summary>
        bool ParameterizeDownloadFinish
        {
            get;
            set;
        }

        /// <summary>
        /// Get Applet item manager
        /// </summary>
        IAppletItemManager GetIAppletItemManager { get; }

        /// <summary>
        /// Ask AlwaysView to get correct Menu.
        /// </summary>
        /// <param name="menuIdentifier"></param>
        /// <returns></returns>
        DTGMenu GetMenu(string menuIdentifier);

        /// <summary>
        /// Ask AlwaysView to load resource icon.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        object LoadResIcon(string resourceId);

        /// <summary>
        /// Ask AlwaysView to load resource image.
        /// </summary>
        object LoadResImage(string resourceId);

        /// <summary>
        /// Ask AlwaysView to load resource string.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        string LoadResString(string resourceName);

        /// <summary>
        /// To check the communication status.
        /// </summary>
        bool IsCommunicationSet();

        /// <summary>
        /// Readable and writable by any holder of the interface. Its values are not defined here.
        /// </summary>
        int EDPHARTSupport { get;set;}

        /// <summary>
        /// Ask AlwaysView to start sequence.
        /// </summary>
        /// <param name="sequenceName"></param>
        GeneralCodes StartSequence(string sequenceName);

        /// <summary>
        /// Ask AlwaysView to force sequence.
        /// </summary>
        /// <param name="sequenceName"></param>
        GeneralCodes ForceSequence(string sequenceName);
    }
}
