/*
 * Allows only one running copy of the process: a later copy signals a shared named event and
 * exits, while the first copy, after StartListening, runs the given callback on a background task
 * each time that event fires.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MeetingControlServer.Models
{
    public static class SingleInstanceManager
    {
        private static Mutex _mutex;
        private static Task _listenerTask;
        private const string MutexName = "meetingcontrol-mutex-df247b19-d2f0-4111-9958-fdeb8fa7f085";
        private const string WaitHandleName = "meetingcontrol-wait-df247b19-d2f0-4111-9958-fdeb8fa7f085";

        public static void SingleInstanceCheck()
        {
            bool createdNew;
            // The mutex is kept in a static field so it stays referenced for the life of the
            // process; createdNew is false when another process already created it.
            _mutex = new Mutex(true, MutexName, out createdNew);
            if (!createdNew)
            {
                CreateWaitHandle().Set();

                // Kill this process
                Environment.Exit(0);
            }
        }

        private static EventWaitHandle CreateWaitHandle()
        {
            return new EventWaitHandle(false, EventResetMode.AutoReset, WaitHandleName);
        }

        public static void StartListening(Action Callback)
        {
            _listenerTask = Task.Run(() => {
                EventWaitHandle Handler = CreateWaitHandle();
                while (true)
                {
                    Handler.WaitOne();
                    Callback();
                }
            });
        }
    }
}
