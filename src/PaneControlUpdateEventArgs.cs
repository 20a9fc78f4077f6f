/*
 * Carries one immutable display update for a named pane. The constructor copies every argument
 * into a private field, and each read-only property hands one back, so a handler sees exactly the
 * values the raiser supplied.
 */
using System;

namespace GarvoLor
{
	public class PaneControlUpdateEventArgs : EventArgs
	{
		private string mPaneName;
		private int mDevID;
		private int mSentence;
		private int mNoFields;
		private int mFieldIndex;
		private string mToDisplay;
        private bool mN2KDataItem;
        private string mN2KUnits;
        private float mN2KConvFact;
        private bool mEHRSerialSet;


		/// <summary>
		/// The field index parameter comes before the field count, while the fields are assigned by
		/// name, so callers passing arguments by position must keep this order.
		/// </summary>
		public PaneControlUpdateEventArgs(	string pPaneName,
											int pDevID,
											int pSentence,
											int pFieldIndex,
											int pNoFields,
											string pToDisplay,
                                            bool pN2KDataItem,
                                            string pN2KUnits,
                                            float pN2KConvFact,
                                            bool pEHRSerialSet)							
		
		{
            mPaneName = pPaneName;
            mDevID = pDevID;
            mSentence = pSentence;
            mNoFields = pNoFields;
            mFieldIndex = pFieldIndex;
            mToDisplay = pToDisplay;
            mN2KDataItem = pN2KDataItem;
            mN2KUnits = pN2KUnits;
            mN2KConvFact = pN2KConvFact;
            mEHRSerialSet = pEHRSerialSet;

		}


		public string NameofPane
		{
			get{return mPaneName;}
		}
		public int DeviceID
		{
			get{return mDevID;}
		}
		public int Sentence
		{
			get{return mSentence;}
		}
		public int NoFields
		{
			get{return mNoFields;}
		}
		public int FieldIndex
		{
			get{return mFieldIndex;}
		}
		public string To_Display
		{
			get{return mToDisplay;}
		}
        public bool IsN2KItem
        {
            get { return mN2KDataItem; }
        }
        /// <summary>
        /// ConvFactor and FF_Units return the constructor's conversion factor and units values,
        /// which are passed alongside the IsN2KItem flag.
        /// </summary>
        public float ConvFactor
        {
            get { return mN2KConvFact; }
        }
        public string FF_Units
        {
            get { return mN2KUnits; }
        }
        public bool IsEHRSerialSet
        {
            get { return mEHRSerialSet; }
        }
	}
}
