/*
 * Two small holders for radio buttons. LastRadioButton keeps a settable button reference that
 * starts as a new RadioButton rather than null. RadioButtonGroup pairs a button with an integer
 * value.
 */
using System;

using System.Windows.Forms;

namespace EvnoTra.Utils
{
	internal class LastRadioButton
	{		
		public RadioButton LastButton
		{
			set{this.lastbutton = value;}
			get{return lastbutton;}
		}
		private RadioButton lastbutton = new RadioButton();
		
		public LastRadioButton()
		{
		}
	}
	
	internal class RadioButtonGroup
	{
		private RadioButton button;
		/// <summary>
		/// Stays -1 only until the constructor, which always assigns the passed value.
		/// </summary>
		private int ivalue = -1;
		
		public RadioButton Button { get {return this.button;}}
		public int Value { get {return this.ivalue;}} 
		/// <summary>
		/// Gives String.Empty when no button was supplied.
		/// </summary>
		public string Name 
		{
			get 
			{
				if (this.button != null)
					return this.button.Name; 
				else 
					return String.Empty;
			}
		}
		
		public RadioButtonGroup(RadioButton button, int ivalue)
		{
			this.button = button;
			this.ivalue = ivalue;
		}
	}
}
