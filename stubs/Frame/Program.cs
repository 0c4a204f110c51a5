// Stand-in for the FDT frame application's start: creates the DTM object with the transmitter stand-in
// behind it, starts it and shows the frame window. Function names given as arguments are opened once connected.
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var dtm = new Dtm(null);
            dtm.Start();
            var frame = new FrameForm(dtm);
            // Functions given as arguments open once the DTM is connected and its start values have arrived.
            var opener = new Timer { Interval = 1000 };
            opener.Tick += delegate
            {
                if (!dtm.IsConnected)
                    return;
                opener.Stop();
                foreach (string function in args)
                    frame.Open(function);
            };
            frame.Shown += delegate { opener.Start(); };
            Application.Run(frame);
        }
    }
}
