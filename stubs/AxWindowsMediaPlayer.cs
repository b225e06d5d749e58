// Stand-in for Windows Media Player's ActiveX control (AxWMPLib / WMPLib), which cannot run here.
// It plays no media: it keeps the loaded file's name and a position clock, and paints both.
// Only the members that Form1 uses are here; a click on it toggles play and pause.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>
    /// This stub has only three states, numbered 0 to 2. The WMPLib enum also has wmppsUndefined as
    /// 0 and further states, with Stopped at 1, Paused at 2 and Playing at 3.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsStopped,
        wmppsPaused,
        wmppsPlaying
    }

    public class PlayerControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;
        private readonly Stopwatch clock = new Stopwatch();
        private double position;

        public PlayerControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        /// <summary>
        /// Position in seconds; it advances with the clock while playing.
        /// </summary>
        public double currentPosition
        {
            get { return position + clock.Elapsed.TotalSeconds; }
            set
            {
                position = value;
                if (clock.IsRunning) clock.Restart(); else clock.Reset();
                player.Invalidate();
            }
        }

        public void play()
        {
            clock.Start();
            player.SetPlayState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            position = currentPosition;
            clock.Reset();
            player.SetPlayState(WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            position = 0;
            clock.Reset();
            player.SetPlayState(WMPPlayState.wmppsStopped);
        }
    }
}

namespace AxWMPLib
{
    /// <summary>
    /// This class is empty in the stub. The AxWMPLib class carries a newState field that gives the
    /// new play state as a number.
    /// </summary>
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    /// <summary>
    /// The stub derives from Control, while the AxWMPLib wrapper derives from AxHost, which hosts
    /// the ActiveX control.
    /// </summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly Timer repaint = new Timer();
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.PlayerControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            repaint.Interval = 100;
            repaint.Tick += delegate { Invalidate(); };
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxHost.State OcxState { get; set; }

        public WMPLib.PlayerControls Ctlcontrols { get; private set; }

        public WMPLib.WMPPlayState playState { get; private set; }

        /// <summary>
        /// Loading a file starts playing it from its beginning.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Ctlcontrols.stop();
                Ctlcontrols.play();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void SetPlayState(WMPLib.WMPPlayState state)
        {
            playState = state;
            repaint.Enabled = state == WMPLib.WMPPlayState.wmppsPlaying;
            Invalidate();
            if (PlayStateChange != null)
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent());
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (playState == WMPLib.WMPPlayState.wmppsPlaying)
                Ctlcontrols.pause();
            else
                Ctlcontrols.play();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TimeSpan at = TimeSpan.FromSeconds(Ctlcontrols.currentPosition);
            string text = Path.GetFileName(url) + "\n" + playState + "  " + at.ToString(@"hh\:mm\:ss\.fff");
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(text, Font, brush, 8, 8);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                repaint.Dispose();
            base.Dispose(disposing);
        }
    }
}
