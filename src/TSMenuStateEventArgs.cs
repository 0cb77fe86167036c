/*
 * Event data for a touch screen menu state change, carrying the new MENUSTATE and a
 * FromReturnState flag; the flag is false when the one-argument constructor is used, and both
 * values can be changed after construction through their setters.
 */
using System;

namespace RC600A
{
	/// <summary> TSMenuState changed Event </summary> 
	public delegate void TSMenuStateEventHandler (object sender, TSMenuStateEventArgs  e);

	public class TSMenuStateEventArgs : EventArgs
	{
		private TouchScreen.MENUSTATE MenuState;
        private bool boolFromReturnState;
        public TSMenuStateEventArgs(TouchScreen.MENUSTATE TSMenuState)
        {
			MenuState = TSMenuState;
            boolFromReturnState = false;

		}
        public TSMenuStateEventArgs(TouchScreen.MENUSTATE TSMenuState, bool FromReturnState)
        {
            MenuState = TSMenuState;
            boolFromReturnState = FromReturnState;
        }

		public TouchScreen.MENUSTATE TSMenuState
		{
			get {return MenuState;}
			set {MenuState = value;}
		}
        public bool FromReturnState
        {
            get { return boolFromReturnState; }
            set { boolFromReturnState = value; }
        }
	}
}
