/*
 * Reports whether any DirectShow video input device is present by enumerating that filter category
 * with AForge; any exception during enumeration is logged and treated as no camera.
 */
using AForge.Video.DirectShow;
using System;
using MeetingControl.Helpers;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlServer.OS
{
    internal class WindowsWebCamService : IWebCamService
    {
        public bool HasWebCam()
        {
            try
            {
                FilterInfoCollection cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                return (cameras.Count > 0);
            }
            catch (Exception ex)
            {
                Logs.Error(ex.ToString());
            }

            return false;
        }
    }
}
