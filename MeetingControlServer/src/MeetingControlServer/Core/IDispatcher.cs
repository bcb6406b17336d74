using System;

namespace MeetingControlServer.Core
{
    /// <summary>
    /// Runs work on the program's main (UI) thread.
    /// </summary>
    public interface IDispatcher
    {
        bool IsInvokeRequired { get; }

        void BeginInvokeOnMainThread(Action action);
    }
}
