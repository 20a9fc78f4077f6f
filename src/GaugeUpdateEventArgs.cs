/*
 * Carries one gauge's display settings from the sender of an update event to its handlers: on/off
 * state, gauge number, title, tick counts, three colour zones, an integer value range, two
 * voltage/display string pairs, two zone crossover points and an N2K source selection. Every value
 * is passed to the constructor and exposed only through get-only properties.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace GarvoLor
{
	/// <summary>
	/// With private fields and no setters, a handler cannot change the settings that later handlers
	/// of the same event read.
	/// </summary>
	public class GaugeUpdateEventArgs:EventArgs
	{
        private bool mGaugeON;
        private int mNumber;
		private int mNoMajors;
		private int mNoMinors;
		private string mTitleLine;
		private string mLowColor;
        private string mMidColor;
        private string mHighColor;
		private int mMinValue;
		private int mMaxValue;
		private float mLowToMid;
        private float mMidToHigh;
        private string mVolt1;
        private string mDisplay1;
        private string mVolt2;
        private string mDisplay2;
        private bool mN2KData;
        private int mN2KDataIndex;
        private int mN2KUnitsIndex;
        private int mFuelCap;

		/// <summary>
		/// The parameter order differs from the field order: the crossover floats follow the
		/// voltage/display strings, and the N2K values come last. Adjacent parameters of the same
		/// type, such as gMinValue and gMaxValue, compile even when swapped, so positional callers
		/// must match this order exactly.
		/// </summary>
		public GaugeUpdateEventArgs(bool gGaugeON,int gNumber,string gTitleLine,int gNoMajTics,int gNoMinTics,
			string gLowColor,string gMidColor,string gHighColor,int gMinValue,int gMaxValue,
			string gVolt1,string gDisplay1, string gVolt2,string gDisplay2,
            float gLowtoMidCross,float gMidtoHighCross,
            bool gN2KData,int gN2KDataIndex, int gN2KUnitsIndex)
		{
            mGaugeON = gGaugeON;
            mNumber=gNumber;mTitleLine=gTitleLine;
			mNoMajors=gNoMajTics; mNoMinors=gNoMinTics;
			mLowColor=gLowColor;mMidColor=gMidColor;mHighColor=gHighColor;
			mMinValue=gMinValue;mMaxValue=gMaxValue;
            mVolt1 = gVolt1;mDisplay1 = gDisplay1;
            mVolt2 = gVolt2;mDisplay2 = gDisplay2;
            // No check is made here that the crossovers lie between MinValue and MaxValue or that
            // low-to-mid is below mid-to-high.
            mLowToMid = gLowtoMidCross;mMidToHigh = gMidtoHighCross;
            mN2KData = gN2KData;mN2KDataIndex = gN2KDataIndex;mN2KUnitsIndex = gN2KUnitsIndex;
		}
		public int G_Number
		{ 
			get 
			{ 
				return mNumber;
			}
		}
		public string TitleLine
		{
			get
			{
				return mTitleLine;
			}
		}
		public int NoMajTics
		{
			get
			{
				return mNoMajors;
			}
		}
		public int NoMinTics
		{
			get
			{
				return mNoMinors;
			}
		}
		
		public string LowColor
		{
			get
			{
				return mLowColor;
			}
		}
        
        public string MidColor {
            get {
                return mMidColor;
            }
        }
        public string HighColor
		{
			get
			{
				return mHighColor;
			}
		}
		public int MinValue
		{
			get
			{
				return mMinValue;
			}
		}
		public int MaxValue
		{
			get
			{
				return mMaxValue;
			}
		}
        /// <summary>
        /// The voltage and display values stay raw strings, and any parsing is left to the
        /// receiver.
        /// </summary>
        public string VOLT1
        {
            get
            {
                return mVolt1;
            }
        }

        public string DISPLAY1
        {
            get
            {
                return mDisplay1;
            }
        }
        public string VOLT2
        {
            get
            {
                return mVolt2;
            }
        }

        public string DISPLAY2
        {
            get
            {
                return mDisplay2;
            }
        }
       
        /// <summary>
        /// Returns the gLowtoMidCross constructor argument.
        /// </summary>
        public float LowtoMidCrose
		{
			get
			{
				return mLowToMid;
			}
		}
        public float MidtoHighCross
        {
            get
            {
                return mMidToHigh;
            }
        }
        public bool N2KData
        {
            get
            {
                return mN2KData;
            }
        }
        /// <summary>
        /// Both indexes are stored as passed, whether or not N2KData is true.
        /// </summary>
        public int N2KDataIndex
        {
            get
            {
                return mN2KDataIndex;
            }
        }

        public int N2KUnitsIndex
        {
            get
            {
                return mN2KUnitsIndex;
            }
        }

        /// <summary>
        /// Returns the first constructor argument, gGaugeON.
        /// </summary>
        public bool AnalogON
        {
            get
            {
                return mGaugeON;
            }
        }
    }	
}
