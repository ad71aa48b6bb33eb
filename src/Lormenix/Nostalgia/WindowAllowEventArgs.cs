/*
 * Adds a settable Allow flag so handlers can accept or reject a window.
 */
namespace Lormenix.Nostalgia {
	public class WindowAllowEventArgs: SystemWindowEventArgs {
		public bool Allow { get; set; }
	
		public WindowAllowEventArgs(SystemWindow wnd, bool allow): base(wnd) {
			Allow = allow;
		}
	}
}
