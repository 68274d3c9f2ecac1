/*
 * Holds the three settings that BaseClass saves as XML. Until loaded values replace them,
 * vibration is off, the pulse lasts 100 milliseconds and MyDateFormat is true.
 */
using System;

namespace PocketDaysToBirthday
{
    [Serializable]
    public class Configuration
    {
        private bool _vibrate = false;
        private int _vibrateTime = 100;
        private bool _myDateFormat = true;

        public bool Vibrate
        {
            get { return _vibrate; }
            set { _vibrate = value; }
        }
        public int VibrateTime
        {
            get { return _vibrateTime; }
            set { _vibrateTime = value; }
        }

        public bool MyDateFormat
        {
            get { return _myDateFormat; }
            set { _myDateFormat = value; }
        }
    }
}
