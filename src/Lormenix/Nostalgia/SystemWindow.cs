/*
 * Wraps a raw window handle and exposes its text, styles, state, position and class data as
 * properties backed by Win32 calls. Every member first checks Valid(), so a zero or destroyed
 * handle makes getters return null, zero, Empty or Normal without calling into the system, and
 * makes setters do nothing. Most setters read the current value first and skip the call when
 * nothing would change. The position members build on each other: Left, Top, Width, Height,
 * Location and Size go through BoundsRectangle, which goes through ScreenRectangle.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public class SystemWindow : NostalgiaClass
	{
		/// <summary>
		/// The handle can be reassigned at any time, and validity is rechecked on every access
		/// rather than cached.
		/// </summary>
		public IntPtr Handle { get; set; }
		
		#region Internal Implementation
		
		/// <summary>
		/// A handle counts as valid only if it is nonzero and still names an existing window, since
		/// a window can be destroyed after the wrapper is made.
		/// </summary>
		private bool Valid() {
			return Handle != IntPtr.Zero && Win32.IsWindow(Handle);
		}

		public SystemWindow(IntPtr handle) {
			this.Handle = handle;
		}

		#endregion

		#region Text

		public string Text {
			get {
				if (Valid()) {
					// The first message's result sizes the buffer, plus one so the terminating
					// null fits; the second message fills at most Capacity characters.
					StringBuilder buffer = new StringBuilder(Win32.SendMessage(Handle, 0x000E, IntPtr.Zero, IntPtr.Zero)+1);
					Win32.SendMessage(Handle, 0x000D, buffer.Capacity, buffer);
					return buffer.ToString();
				}
				return null;
			}
			set {
				if (Valid()) Win32.SendMessage(Handle, 0x000C, 0, value);
			}
		}

		#endregion
		
		#region Windows Style
		
		public uint Style {
			get {
				if (Valid()) return Win32.GetWindowLong(Handle, -16);
				return 0;
			}
		}
		
		public uint ExStyle {
			get {
				if (Valid()) return Win32.GetWindowLong(Handle, -20);
				return 0;
			}
		}
		
		#endregion

		#region WindowKind
		
		public WindowKind WindowKind {
			get {
				if (Valid()) {
					// Any window with the child style bit counts as a control, and every other
					// valid window counts as a top-level window.
					if ((Style & Win32.WS_CHILD) != 0) return WindowKind.Control;
					else return WindowKind.Window;
				}
				return WindowKind.Undefined;
			}
		}
		
		#endregion
		
		#region Resource ID
		
		public uint ResourceID {
			get {
				if (Valid() && Text.Length > 1 && Text[0] == 0xFFFF) {
					return Text[1];
				}
				return 0;
			}
		}

		#endregion

		#region WindowState
		
		public FormWindowState WindowState {
			get {
				if (Valid()) {
	                		if (Win32.IsZoomed(Handle)) return FormWindowState.Maximized;
	              			if (Win32.IsIconic(Handle)) return FormWindowState.Minimized;
					return FormWindowState.Normal;
				}
				return FormWindowState.Normal;
			}
			set {
				// The current state is read before switching, so a request for the state the
				// window is already in makes no call.
				if (Valid() && WindowState != value) {
					switch (value) {
						case FormWindowState.Normal:
							// Coming back from minimized shows the window without activating it;
							// coming back from maximized restores it instead.
							if (WindowState == FormWindowState.Minimized)
								Win32.ShowWindow(Handle, 4); //SW_SHOWNOACTIVATE
	       						else
	       							Win32.ShowWindow(Handle,9); //SW_RESTORE
							break;
						case FormWindowState.Minimized:
							Win32.ShowWindow(Handle, 6); //SW_MINIMIZE
							break;
						case FormWindowState.Maximized:
							Win32.ShowWindow(Handle, 3); //SW_MAXIMIZE
							break;
					}
				}
			}
		}
		
		#endregion

		#region Visible
		
		public bool Visible {
			get {
				return (Valid() && Win32.IsWindowVisible(Handle));
			}
			set {
				// Showing uses the no-activate variant, so making a window visible does not take
				// focus from the current one.
				if (Valid() && Visible != value) {
					if (value) Win32.ShowWindow(Handle, 8); //SW_SHOWNA
		       			else Win32.ShowWindow(Handle,  0); //SW_HIDE
				}
			}
		}
		
		#endregion

		#region Enabled
		
		public bool Enabled {
			get {
				return (Valid() && Win32.IsWindowEnabled(Handle));
			}
			set {
				if (Valid() && Enabled != value) {
					Win32.EnableWindow(Handle, value);
				}
			}
		}

		#endregion

		#region StayOnTop
		
		public bool StayOnTop {
			get {
				return Valid() && (ExStyle & 0x00000008) != 0;
			}
			set {
				if (Valid() && StayOnTop != value) {
					int insertAfter;
					// The window is reordered through SetWindowPos, with -1 as the insert-after
					// handle to turn the flag on and -2 to turn it off.
					if (value) insertAfter = -1;
					else insertAfter = -2;
					Win32.SetWindowPos(Handle, new IntPtr(insertAfter), 0, 0, 0, 0, 0x0001 | 0x0002);
				}
			}
		}
		
		#endregion
		
		#region ProcessID
		
		public uint ProcessID {
			get {
				if (Valid()) {
					uint processId;
					// The process ID comes back through the out parameter; the return value, which
					// is the thread ID, is dropped here and used by ThreadID instead.
					Win32.GetWindowThreadProcessId(Handle, out processId);
					return processId;
				}
				return 0;
			}
		}
		
		#endregion
		
		#region ThreadID
		
		public uint ThreadID {
			get {
				if (Valid()) {
					uint processId;
					// Here the roles swap: the return value is the thread ID and the out process
					// ID is discarded.
					return Win32.GetWindowThreadProcessId(Handle, out processId);
				}
				return 0;
			}
		}

		#endregion
		
		#region AppInstance
		
		public uint AppInstance {
			get {
				if (Valid()) return Win32.GetWindowLong(Handle, -6);
				return 0;
			}
		}
		
		#endregion

		#region Parent
		
		public IntPtr Parent {
			get {
				if (Valid()) return Win32.GetParent(Handle);
				return IntPtr.Zero;
			}
			set {
				if (Valid() && Parent != value) Win32.SetParent(Handle, value);
			}
		}
		
		#endregion

		#region ControlID
		
		public uint ControlID {
			get {
				if (Valid()) return Win32.GetWindowLong(Handle, -12);
				return 0;
			}
		}
		
		#endregion
		
		#region Function
		
		public uint Function {
			get {
				if (Valid()) return Win32.GetWindowLong(Handle, -4);
				return 0;
			}
		}
		
		#endregion
		
		#region Menu
		
		public IntPtr Menu {
			get {
				// Only windows with no parent are asked for a menu; child windows always report
				// zero.
				if (Valid() && Parent == IntPtr.Zero) return Win32.GetMenu(Handle);
				return IntPtr.Zero;
			}
		}
		
		#endregion

		#region ScreenRectangle
		
		public Rectangle ScreenRectangle {
			get {
				if (Valid()) {
					Rectangle rect;
		                	// GetWindowRect writes left, top, right and bottom into the
		                	// Rectangle's X, Y, Width and Height in that order, so Width and
		                	// Height hold the far edges until subtracted: right 300 and left 100
		                	// give width 200.
		                	Win32.GetWindowRect(Handle, out rect);
	                		return new Rectangle(rect.Left, rect.Top, rect.Width-rect.Left, rect.Height-rect.Top);
	                	}
	                	return Rectangle.Empty;
			}
			set {
				if (Valid() && ScreenRectangle != value) {
					Win32.SetWindowPos(Handle, IntPtr.Zero, value.Left, value.Top, value.Width, value.Height, 0x0004 | 0x0010);
				}
			}
		}

		public Rectangle BoundsRectangle {
			get {
				if (Valid()) {
	                		// The screen position is mapped from desktop coordinates into the
	                		// parent's coordinates, while the size is kept unchanged.
	                		Rectangle r = ScreenRectangle;
	                		Point location = ScreenRectangle.Location;
	                		Win32.MapWindowPoints(Win32.GetDesktopWindow(), Parent, ref location, 1);
	                		return new Rectangle(location.X, location.Y, r.Width, r.Height);
	                	}
	                	return Rectangle.Empty;
			}
			set {
				if (Valid() && BoundsRectangle != value) {
					Point p = value.Location;
					ScreenRectangle = new Rectangle(p.X, p.Y, value.Width, value.Height);
				}
			}
		}

		public int Left {
			get {
				if (Valid()) return BoundsRectangle.Left;
				return 0;
			}
			set {
				if (Valid() && Left != value) {
					// The shift is the difference from the current left edge: moving from 10 to 25
					// offsets by 15 and keeps the width.
					Rectangle br = BoundsRectangle;
					br.Offset(value-Left, 0);
					BoundsRectangle = br;
	                	}
			}
		}
	
		public int Top {
			get {
				if (Valid()) return BoundsRectangle.Top;
				return 0;
			}
			set {
				if (Valid() && Top != value) {
					Rectangle br = BoundsRectangle;
					br.Offset(0, value-Top);
					BoundsRectangle = br;
	                	}
			}
		}
		
		public int Width {
			get {
				if (Valid()) return BoundsRectangle.Width;
				return 0;
			}
			set {
				if (Valid() && Width != value) {
					// Changing Width keeps the left edge and moves only the right edge.
					Rectangle br = BoundsRectangle;
					br.Width = value;
					BoundsRectangle = br;
	                	}
			}
		}
	
		public int Height {
			get {
				if (Valid()) return BoundsRectangle.Height;
				return 0;
			}
			set {
				if (Valid() && Height != value) {
					Rectangle br = BoundsRectangle;
					br.Height = value;
					BoundsRectangle = br;
	                	}
			}
		}

		public Point Location {
			get {
				if (Valid()) return BoundsRectangle.Location;
				return new Point(0, 0);
			}
			set {
				// Location and Size make no equality check of their own; BoundsRectangle's setter
				// skips unchanged rectangles.
				if (Valid()) {
					Rectangle br = BoundsRectangle;
					br.Location = value;
					BoundsRectangle = br;
	                	}
			}
		}
		
		public Size Size {
			get {
				if (Valid()) return BoundsRectangle.Size;
				return new Size(0, 0);
			}
			set {
				if (Valid()) {
					Rectangle br = BoundsRectangle;
					br.Size = value;
					BoundsRectangle = br;
	                	}
			}
		}

		#endregion
		
		#region Window Class
		
		public string ClassName {
			get {
				if (Valid()) {
	                		// Class names longer than the 256-character buffer come back cut
	                		// short.
	                		StringBuilder name = new StringBuilder(256);
	                		Win32.GetClassName(Handle, name, name.Capacity);
					return name.ToString();
				}
				return null;
			}
		}
		
		#endregion

		#region Class Information
		
		public IntPtr ClassFunction {
			get {
				// Each class property reads one class slot by its index and returns IntPtr.Zero
				// for an invalid handle.
				if (Valid()) return Win32.GetClassLongPtr(Handle, -24);
				return IntPtr.Zero;
			}
		}
		
		public IntPtr ClassIcon {
			get {
				if (Valid()) return Win32.GetClassLongPtr(Handle, -14);
				return IntPtr.Zero;
			}
		}

		public IntPtr ClassSmallIcon {
			get {
				if (Valid()) return Win32.GetClassLongPtr(Handle, -34);
				return IntPtr.Zero;
			}
		}

		public IntPtr ClassCursor {
			get {
				if (Valid()) return Win32.GetClassLongPtr(Handle, -12);
				return IntPtr.Zero;
			}
		}
		
		public IntPtr ClassBrush {
			get {
				if (Valid()) return Win32.GetClassLongPtr(Handle, -10);
				return IntPtr.Zero;
			}
		}
		
		public IntPtr ClassStyle {
			get {
				if (Valid()) return Win32.GetClassLongPtr(Handle, -26);
				return IntPtr.Zero;
			}
		}

		#endregion
	}
}
