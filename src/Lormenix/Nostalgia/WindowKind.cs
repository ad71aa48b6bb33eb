namespace Lormenix.Nostalgia
{
	/// <summary>
	/// What a window is: a top-level window, a control (a child window), or undefined for a dead
	/// handle. As a search criterion, Undefined matches any window.
	/// </summary>
	public enum WindowKind
	{
		Undefined,
		Window,
		Control
	}
}
