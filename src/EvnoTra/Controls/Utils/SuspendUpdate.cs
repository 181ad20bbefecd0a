/*
 * Wraps one boolean, Suspend, set at construction and changeable afterwards.
 */
namespace EvnoTra.Controls.Utils
{
	class SuspendUpdate
	{
		private bool suspend;

		public bool Suspend
		{
			get { return suspend; }
			set { suspend = value; }
		}

		public SuspendUpdate(bool suspend)
		{
			this.suspend = suspend;
		}
	}
}
