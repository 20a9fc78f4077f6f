/*
 * Carries the full state for one alarm-control refresh: whether the alarm is on, two label lines,
 * on and off colors as strings, and an N2K data flag, index and display key. The constructor
 * stores each argument once and the class offers only getters, so a receiver cannot change an
 * instance after it is raised.
 */
using System;

namespace GarvoLor
{
    /// <summary>
    /// EventArgs passed to update an alarm control on an UpdateEvent.
    /// </summary>
    public class AlarmControlUpdateEventArgs : EventArgs
    {
        private bool mAlarmOn;
        private string mLabelLine1;
        private string mLabelLine2;
        private string mOnColor;
        private string mOffColor;
        private bool mN2KDataON;
        private int mN2KDataIndex;
        private string mDisplayKey;

        /// <summary>
        /// Arguments map one-to-one onto the fields in order; none is checked, so null strings and
        /// any index value pass through unchanged.
        /// </summary>
        public AlarmControlUpdateEventArgs(bool alAlarmON, string alLabelLine1, string alLabelLine2, string alOnColor, string alOffColor, bool alN2KDataON, int alN2KDataIndex, string alDisplayKey)
        {
            mAlarmOn = alAlarmON;
            mLabelLine1 = alLabelLine1;
            mLabelLine2 = alLabelLine2;
            mOnColor = alOnColor;
            mOffColor = alOffColor;
            mN2KDataON = alN2KDataON;
            mN2KDataIndex = alN2KDataIndex;
            mDisplayKey = alDisplayKey;
        }

        public string LabelLine1
        {
            get { return mLabelLine1; }
        }

        public string LabelLine2
        {
            get { return mLabelLine2; }
        }

        public string AlarmONColor
        {
            get { return mOnColor; }
        }     

        public string AlarmOFFColor
        {
            get { return mOffColor; }        
        }

        public bool N2KDataON
        {
            get { return mN2KDataON; }
        }

        /// <summary>
        /// Returns the index given as alN2KDataIndex to the constructor.
        /// </summary>
        public int N2KDataSelected
        {
            get { return mN2KDataIndex; }
        }

        public string N2KDisplayKey
        {
            get { return mDisplayKey; }
        }

        public bool AlarmON
        {
            get { return mAlarmOn; }
        }

    }
}
