/*
 * Finds windows on the desktop and collects those matching a kind, class name and text filter.
 * SearchWindows stores the criteria in fields, then enumerates each top-level window and, for
 * each, its child windows, passing every handle to AddWindow. AddWindow computes a match, lets
 * WindowAdding handlers override it, and adds the window and raises WindowAdded only when it is
 * allowed.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Lormenix.Nostalgia
{
	[ToolboxBitmap("WindowInformation.bmp")]
	public class WindowInformation : NostalgiaComponent
	{
		private Collection<SystemWindow> windows = new Collection<SystemWindow>();
		private WindowKind SearchKind;
		private string SearchClass;
		private string SearchText;
		private bool SearchExact;
		
		[Browsable(false)]
		public Collection<SystemWindow> Windows {
			get { return windows; }
		}
		
		#region Events
		
		[Category("Nostalgia")]
		[Description("Occurs before adding found window to window list.")]
		public event WindowAllowEventHandler WindowAdding;
		
		[Category("Nostalgia")]
		[Description("Occurs after adding found window to window list.")]
		public event SystemWindowEventHandler WindowAdded;
		
		#endregion
		
		#region SearchWindows
		
		/// <summary>
		/// A null search matches anything; both sides are upper-cased, so "note" matches "Notepad"
		/// as a substring but not under exact matching, and a null value never matches a non-null
		/// search.
		/// </summary>
		private bool CompareText(string search, string value) {
			if (search == null) return true;
			search = search.ToUpper();
			if (value != null) value = value.ToUpper();
			if (SearchExact) return search == value;
			return value != null && value.IndexOf(search) > -1;
		}
		
		private void AddWindow(IntPtr handle) {
			SystemWindow wnd = new SystemWindow(handle);
			
			bool match =
				(SearchKind == WindowKind.Undefined || SearchKind == wnd.WindowKind)
				&& (
					SearchClass == null || CompareText(SearchClass, wnd.ClassName)
				)
				&& (SearchText == null || CompareText(SearchText, wnd.Text));
			WindowAllowEventArgs e = new WindowAllowEventArgs(wnd, match);
			// Handlers see the computed match in Allow and may flip it either way before it
			// decides whether the window is added.
			OnAdding(e);
			if (e.Allow) {
				Windows.Add(wnd);
				OnAdded(e);
			}
 		}
 		
		private bool EnumPopups(IntPtr handle, int lParam) {
			AddWindow(handle);
			Win32.EnumChildWindows(handle, new Win32.Win32Callback(EnumChildren), null);
			// Returning true keeps the enumeration going.
			return true;
		}
		
		private bool EnumChildren(IntPtr handle, int lParam) {
			AddWindow(handle);
			return true;
		}

		#endregion
		
		#region OnXXX

		protected virtual void OnAdding(WindowAllowEventArgs args) {
			if (WindowAdding != null) WindowAdding(this, args);
		}

		protected virtual void OnAdded(SystemWindowEventArgs args) {
			if (WindowAdded != null) WindowAdded(this, args);
		}
		
		#endregion
		
		#region public void SearchWindows(...)
		
		public void SearchWindows(WindowKind searchKind, string searchClass, string searchText, bool searchExact) {
			// The list is emptied first, so it holds only the results of the latest search.
			Windows.Clear();
			SearchKind = searchKind;
			SearchClass = searchClass;
			SearchText = searchText;
			SearchExact = searchExact;

    			Win32.EnumWindows(new Win32.Win32Callback(EnumPopups), null);
		}
		
		#endregion
	}
}
