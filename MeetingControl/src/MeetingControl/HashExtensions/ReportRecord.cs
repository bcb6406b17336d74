/*
 * Holds one reported event as a plain mutable record: a name, a time stamp, a label and a fatal
 * flag. Each is exposed through a get/set property with no checks, so any value, including null,
 * is stored as given.
 */
using System;

namespace MeetingControl.HashExtensions
{
    internal class ReportRecord
    {
		private string _eventName;
		private DateTime _timeStamp;
        private string _label;
        private bool _isFatal;

		public string Name
		{
			get
			{
				return _eventName;
			}
			set
			{
				_eventName = value;
			}
		}

		public DateTime TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				_timeStamp = value;
			}
		}

		public string Label
		{
			get
			{
				return _label;
			}
			set
			{
				_label = value;
			}
		}

        public bool IsFatal
        {
            get
            {
                return _isFatal;
            }
            set
            {
                _isFatal = value;
            }
        }
    }
}
