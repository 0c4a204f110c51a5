using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Support
{
    /// <summary>
    /// Runs test bodies on one UI thread, as the frame runs the DTM, and pumps its messages while waiting.
    /// </summary>
    public static class Ui
    {
        private static readonly object Gate = new object();
        private static Thread _thread;
        private static Action _work;
        private static readonly AutoResetEvent WorkReady = new AutoResetEvent(false);
        private static readonly AutoResetEvent WorkDone = new AutoResetEvent(false);

        public static void Run(Action body)
        {
            lock (Gate)
            {
                if (_thread == null)
                {
                    _thread = new Thread(Loop) { IsBackground = true };
                    _thread.SetApartmentState(ApartmentState.STA);
                    _thread.Start();
                }
                Exception failure = null;
                _work = delegate
                {
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally { Dlg.Answer = null; }
                };
                WorkReady.Set();
                WorkDone.WaitOne();
                if (failure != null)
                    ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        private static void Loop()
        {
            while (true)
            {
                WorkReady.WaitOne();
                _work();
                WorkDone.Set();
            }
        }

        /// <summary>Pumps the message loop until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, double seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Pumps the message loop for the given time.</summary>
        public static void Pump(double seconds)
        {
            WaitFor(() => false, seconds);
        }

        /// <summary>A DTM object started as the frame starts it, connected to a fresh transmitter stand-in.</summary>
        public static Dtm NewDtm(Action<Transmitter> prepare = null)
        {
            var dtm = new Dtm(null);
            if (prepare != null)
                prepare(dtm.Device);
            dtm.Start();
            Assert.True(WaitFor(() => ((IAlwaysView)dtm.StartAlwaysView).IsConnected), "the DTM did not connect");
            Pump(0.3);
            return dtm;
        }
    }
}
