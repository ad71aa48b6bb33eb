/*
 * Event data that carries one SystemWindow, fixed at construction and read-only afterward.
 */
using System;

namespace Lormenix.Nostalgia
{
	public class SystemWindowEventArgs : EventArgs
	{
		private SystemWindow window;
		public SystemWindow Window {
			get { return window; }
		}
	
		public SystemWindowEventArgs(SystemWindow wnd) {
			window = wnd;
		}
	}
}
