/*
 * Reads and controls the default playback device through the NAudioSource wrapper, opening and
 * disposing a fresh source on every call. Mute first tries the device's own mute; if that throws,
 * it saves the current volume with the device name and sets the volume to zero, and a later unmute
 * of that same device restores the saved volume instead. HasSpeaker treats zero volume as muted,
 * so the fallback still reports muted.
 */
using Captura.Audio;
using System;
using System.Runtime.InteropServices;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlServer.OS
{
    internal class WindowsSpeakerService : ISpeakerService
    {
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte virtualKey, byte scanCode, uint flags, uint extraInfo);
        [DllImport("user32.dll")]
        private static extern byte MapVirtualKey(uint code, uint mapType);

        /// <summary>
        /// Set together in the catch block of Mute and cleared together on unmute, so both hold
        /// values only while the volume-zero fallback is in effect.
        /// </summary>
        private string _fallbackMutedSpeakerName;
        private int? _fallbackMutedSpeakerVolume;

        private const byte VK_VOLUME_MUTE = 0xAD;
        private const byte VK_VOLUME_DOWN = 0xAE;
        private const byte VK_VOLUME_UP = 0xAF;
        private const uint KEYEVENTF_EXTENDEDKEY = 0x01;
        private const uint KEYEVENTF_KEYUP = 0x02;


        public bool HasSpeaker(out bool? IsSpeakerMuted, out int? Volume)
        {
            bool Result = false;
            Volume = null;
            IsSpeakerMuted = null;
            
            using (NAudioSource AudioSource = new NAudioSource())
            using (IAudioItem Speaker = AudioSource.DefaultSpeaker)
            {
                if (Speaker != null)
                {
                    Result = true;
                    // Zero volume counts as muted, matching the fallback in Mute; for example, a
                    // speaker at volume 0 with mute off reports muted.
                    IsSpeakerMuted = (Speaker.IsMuted || Speaker.Volume == 0);
                    Volume = Speaker.Volume;
                }
            }

            return Result;
        }

        public bool SetSpeakerVolume(int Level)
        {
            bool Result = false;

            using (NAudioSource AudioSource = new NAudioSource())
            using (IAudioItem Speaker = AudioSource.DefaultSpeaker)
            {
                if (Speaker != null)
                {
                    Speaker.Volume = Level;
                    // Success is true only when the volume read back equals the requested Level.
                    Result = (Level == Speaker.Volume);
                }
            }

            return Result;
        }

        private void SendMuteKey()
        {
            //Send mute key
            byte muteKeyAsByte = MapVirtualKey(VK_VOLUME_MUTE, 0x00);
            keybd_event(VK_VOLUME_MUTE, muteKeyAsByte, KEYEVENTF_EXTENDEDKEY, 0x00);
            keybd_event(VK_VOLUME_MUTE, muteKeyAsByte, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0x00);
        }

        public bool Mute(bool Mute)
        {
            bool Result = false;
            using (NAudioSource AudioSource = new NAudioSource())
            using (IAudioItem Speaker = AudioSource.DefaultSpeaker)
            {
                try
                {
                    //Work around for muting in the windows lock screen
                    if (Speaker != null)
                    {
                        if ((Speaker.FriendlyName != null) && (_fallbackMutedSpeakerVolume.HasValue) && (Speaker.FriendlyName.Equals(_fallbackMutedSpeakerName)))
                        {
                            // While the fallback is active, a mute request leaves the volume at
                            // zero and just reports success; an unmute request restores the saved
                            // volume and clears both fields.
                            if (!Mute)
                            {
                                Speaker.Volume = _fallbackMutedSpeakerVolume.Value;
                                _fallbackMutedSpeakerVolume = null;
                                _fallbackMutedSpeakerName = null;
                            }
                            Result = true;
                        }
                        else
                        {
                            Speaker.Mute(Mute);
                            Result = (Mute == Speaker.IsMuted);
                        }
                    }
                }
                catch
                {
                    // Speaker.Mute threw, so compare the request with the current state: when they
                    // differ, save the name and volume and set the volume to zero; when they
                    // already match, just report success.
                    if (Mute != Speaker.IsMuted)
                    {
                        _fallbackMutedSpeakerName = Speaker.FriendlyName;
                        _fallbackMutedSpeakerVolume = Speaker.Volume;
                        Speaker.Volume = 0;
                        Result = true;
                    }
                    else
                    {
                        Result = true;
                    }
                }
            }

            return Result;
        }
    }
}
