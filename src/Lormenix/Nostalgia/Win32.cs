/*
 * Declares the user32 window functions and the WS_CHILD style bit as P/Invoke signatures, with no
 * logic of its own. The imports that carry text use CharSet.Auto, so the runtime picks the ANSI or
 * Unicode entry point. EnumWindows and EnumChildWindows call back into managed code through
 * Win32Callback once per window found.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace Lormenix.Nostalgia
{
	/// <summary>
	/// The user32 functions that SystemWindow and WindowInformation call.
	/// </summary>
	internal static class Win32
	{
		/// <summary>
		/// Style bit of a child window; test it against the style value from GetWindowLong with a
		/// bitwise AND.
		/// </summary>
		public const uint WS_CHILD = 0x40000000;

		/// <summary>Called for each window found; returning true keeps the enumeration going.</summary>
		public delegate bool Win32Callback(IntPtr handle, int lParam);

		/// <summary>
		/// Returns false once the window is destroyed, though Windows may later reuse the same
		/// handle value for another window.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool IsWindow(IntPtr hWnd);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// For messages that copy text into the caller's buffer: wParam gives the buffer size in
		/// characters, and the StringBuilder's capacity must be at least that.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, StringBuilder lParam);

		/// <summary>
		/// For messages that read a string from lParam; the marshaller passes a native copy that
		/// lives only for the call.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, string lParam);

		/// <summary>
		/// Declared uint so that flag bits such as WS_CHILD compare without sign trouble.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern uint GetWindowLong(IntPtr hWnd, int index);

		[DllImport("user32.dll")]
		public static extern bool IsZoomed(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool IsIconic(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool ShowWindow(IntPtr hWnd, int cmdShow);

		[DllImport("user32.dll")]
		public static extern bool IsWindowVisible(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool IsWindowEnabled(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool EnableWindow(IntPtr hWnd, bool enable);

		[DllImport("user32.dll")]
		public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

		[DllImport("user32.dll")]
		public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

		[DllImport("user32.dll")]
		public static extern IntPtr GetParent(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

		[DllImport("user32.dll")]
		public static extern IntPtr GetMenu(IntPtr hWnd);

		/// <summary>Fills left, top, right, bottom into X, Y, Width, Height.</summary>
		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, out Rectangle rect);

		/// <summary>
		/// Converts the points in place between the two windows' coordinate spaces; with a ref
		/// Point only one point is passed.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, ref Point points, int count);

		[DllImport("user32.dll")]
		public static extern IntPtr GetDesktopWindow();

		/// <summary>
		/// Copies at most maxCount characters, including the terminating null, and returns the
		/// length copied or 0 on failure.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr GetClassLongPtr(IntPtr hWnd, int index);

		[DllImport("user32.dll")]
		public static extern bool EnumWindows(Win32Callback callback, [MarshalAs(UnmanagedType.AsAny)] object lParam);

		/// <summary>
		/// Visits all descendants of the parent, not only its direct children, until the callback
		/// returns false.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool EnumChildWindows(IntPtr hWndParent, Win32Callback callback, [MarshalAs(UnmanagedType.AsAny)] object lParam);
	}
}
