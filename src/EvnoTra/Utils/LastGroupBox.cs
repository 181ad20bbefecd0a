/*
 * Holds three replaceable GroupBox references, each starting as a new empty GroupBox.
 */
using System.Windows.Forms;

namespace EvnoTra.Utils
{
	internal class LastGroupBox
	{
		public LastGroupBox ()
		{
		}

		/// <summary>
		/// Because of these starting values, a getter never returns null unless a setter stores
		/// null.
		/// </summary>
		private GroupBox menu = new GroupBox ();
		private GroupBox easy = new GroupBox ();
		private GroupBox expert = new GroupBox ();

		public GroupBox LastMenuBox
		{
			get { return this.menu; }
			set { this.menu = value; }
		}

		public GroupBox LastEasyBox
		{
			get { return this.easy; }
			set { this.easy = value; }
		}

		public GroupBox LastExpertBox
		{
			get { return this.expert; }
			set { this.expert = value; }
		}

	} // end class
} // end namespace
