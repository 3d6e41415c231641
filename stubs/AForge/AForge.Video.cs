// Stand-in for AForge.Video and AForge.Video.DirectShow (webcam capture), which no registry
// serves. It holds only the members frmRegistrarVisita calls. Its one device is not a camera:
// it draws generated frames (a moving colour band and the time) so that a photo can be taken.
using System;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap pFrame)
        {
            Frame = pFrame;
        }

        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string pName, string pMonikerString)
        {
            Name = pName;
            MonikerString = pMonikerString;
        }

        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    /// <summary>
    /// The devices of a category: one generated camera for video input, none for the rest.
    /// </summary>
    public class FilterInfoCollection : System.Collections.ObjectModel.ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid pCategoria)
            : base(pCategoria == FilterCategory.VideoInputDevice
                   ? new[] { new FilterInfo("Camara generada", "generada:0") }
                   : new FilterInfo[0])
        {
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(int pAncho, int pAlto)
        {
            FrameSize = new Size(pAncho, pAlto);
        }

        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice
    {
        private Thread hilo;
        private volatile bool detener;

        /// <summary>
        /// The moniker is ignored and the capabilities are fixed at 320x240 and 160x120. AForge
        /// instead opens the device the moniker names and reads its capabilities from it.
        /// </summary>
        public VideoCaptureDevice(string pMonikerString)
        {
            VideoCapabilities = new[] { new VideoCapabilities(320, 240), new VideoCapabilities(160, 120) };
            VideoResolution = VideoCapabilities[0];
        }

        public event AForge.Video.NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; private set; }
        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return hilo != null && hilo.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning) return;
            detener = false;
            hilo = new Thread(Generar) { IsBackground = true };
            hilo.Start();
        }

        public void SignalToStop()
        {
            detener = true;
        }

        private void Generar()
        {
            for (int n = 0; !detener; n++)
            {
                Size tam = VideoResolution.FrameSize;
                using (Bitmap frame = new Bitmap(tam.Width, tam.Height))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                    {
                        g.Clear(Color.FromArgb(40, 60, 90));
                        g.FillRectangle(Brushes.Orange, (n * 8) % tam.Width, 0, tam.Width / 8, tam.Height);
                        g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 4, 4);
                    }
                    AForge.Video.NewFrameEventHandler manejador = NewFrame;
                    if (manejador != null) manejador(this, new AForge.Video.NewFrameEventArgs(frame));
                }
                // Frames come roughly every 100 ms plus drawing time, whereas a real device sets
                // its own rate.
                Thread.Sleep(100);
            }
        }
    }
}
