namespace Lormenix.Nostalgia
{
	/// <summary>Handles WindowInformation.WindowAdded.</summary>
	public delegate void SystemWindowEventHandler(object sender, SystemWindowEventArgs e);

	/// <summary>Handles WindowInformation.WindowAdding, which may change e.Allow.</summary>
	public delegate void WindowAllowEventHandler(object sender, WindowAllowEventArgs e);
}
