// Stand-in for Captura's audio device access (Captura.Audio), which is not published as a package.
// It holds a default microphone and a default speaker in memory for the life of the process, so
// a mute or volume change is read back by the next query; no sound device is touched.
using System;

namespace Captura.Audio
{
    public interface IAudioItem : IDisposable
    {
        string FriendlyName { get; }
        bool IsMuted { get; }
        int Volume { get; set; }
        void Mute(bool mute);
    }

    public class NAudioSource : IDisposable
    {
        private static readonly AudioItem Microphone = new AudioItem("Default Microphone");
        private static readonly AudioItem Speaker = new AudioItem("Default Speaker");

        public IAudioItem DefaultMicrophone => Microphone;

        public IAudioItem DefaultSpeaker => Speaker;

        public void Dispose()
        {
        }

        private sealed class AudioItem : IAudioItem
        {
            private readonly object _lock = new object();
            private bool _isMuted;
            private int _volume = 50;

            public AudioItem(string friendlyName)
            {
                FriendlyName = friendlyName;
            }

            public string FriendlyName { get; }

            public bool IsMuted
            {
                get { lock (_lock) return _isMuted; }
            }

            /// <summary>
            /// Volume in percent, held within 0 to 100.
            /// </summary>
            public int Volume
            {
                get { lock (_lock) return _volume; }
                set { lock (_lock) _volume = Math.Max(0, Math.Min(100, value)); }
            }

            public void Mute(bool mute)
            {
                lock (_lock) _isMuted = mute;
            }

            /// <summary>
            /// The device outlives every handle to it.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }
}
