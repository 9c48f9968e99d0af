// Stand-in for Windows Media Player's COM interop (WMPLib), used when not building on Windows:
// it plays no sound; play() writes on standard output what it would play (file, count, volume).
using System;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            controls = new WMPControls(this);
        }

        public string URL { get; set; }

        public WMPSettings settings { get; } = new WMPSettings();

        public WMPControls controls { get; }
    }

    public class WMPSettings
    {
        public bool autoStart { get; set; }

        public int playCount { get; set; }

        public int volume { get; set; }
    }

    public class WMPControls
    {
        private readonly WindowsMediaPlayer player;

        internal WMPControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine($"WMPLib stand-in: play {player.URL} {player.settings.playCount} time(s) at volume {player.settings.volume}");
        }
    }
}
