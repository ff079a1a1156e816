/*
 * Hosts another program's top-level window inside a WinForms control. Each LoadEXE overload takes
 * or starts the process, subscribes to the container's SizeChanged and to Application.Idle, and
 * then tries EmbedProcess at once. EmbedProcess re-parents the window with SetParent, replaces its
 * style with WS_VISIBLE alone so the caption and frame go away, and maximizes it inside the
 * container. If the main window does not exist yet, that attempt returns false, and the Idle
 * handler retries on each idle pass until the window appears or the process exits.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PLCEx.Control.Main;

public class EmbeddedExeTool {
	[DllImport("User32.dll", CharSet = CharSet.Unicode)]
	public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

	[DllImport("user32.dll")]
	public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);

	[DllImport("user32.dll")]
	public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

	[DllImport("user32.dll")]
	public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

	[DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
	private static extern IntPtr SetWindowLongPtr32(HandleRef hWnd, int nIndex, int dwNewLong);
	[DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
	private static extern IntPtr SetWindowLongPtr64(HandleRef hWnd, int nIndex, int dwNewLong);
	/// <summary>
	/// The call in EmbedProcess passes a HandleRef, so it binds to this wrapper rather than the
	/// public extern. The wrapper uses the SetWindowLong entry point when pointers are 4 bytes and
	/// SetWindowLongPtr otherwise.
	/// </summary>
	private IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong) {
		if (IntPtr.Size == 4) {
			return SetWindowLongPtr32(hWnd, nIndex, dwNewLong);
		}
		else {
			return SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
		}
	}

	public Process proApp = null;

	private System.Windows.Forms.Control ContainerControl = null;
	private nint WindowHandle = IntPtr.Zero;

	/// <summary>
	/// 窗口显示
	/// </summary>
	private const int WS_VISIBLE = 0x10000000;
	/// <summary>
	/// 去掉窗口的标题栏
	/// </summary>
	private const int WS_CAPTION = 0x00C00000;
	private const int WS_THICKFRAME = 0x00040000;
	private const int WS_BORDER = 0x00800000;

	private const int GWL_STYLE = (-16);

	public bool LoadEXE(Process app, System.Windows.Forms.Control control) {
		ContainerControl = control;
		control.SizeChanged += Control_SizeChanged;
		proApp = app;
		WindowHandle = proApp.MainWindowHandle;
		Application.Idle += Application_Idle;
		return EmbedProcess(proApp, control);
	}
	public bool LoadEXE(System.Windows.Forms.Control control, string exepath) {
		ContainerControl = control;
		control.SizeChanged += Control_SizeChanged;
		ProcessStartInfo psi = new ProcessStartInfo(exepath);
		psi.WindowStyle = ProcessWindowStyle.Minimized;
		psi.UseShellExecute = false;
		psi.CreateNoWindow = false;
		proApp = Process.Start(psi);
		WindowHandle = proApp.MainWindowHandle;
		Application.Idle += Application_Idle;
		return EmbedProcess(proApp, control);
	}
	public bool LoadEXE(Form form, string exepath) {
		ContainerControl = form;
		form.SizeChanged += Control_SizeChanged;
		proApp = new Process();
		proApp.StartInfo.UseShellExecute = false;
		proApp.StartInfo.CreateNoWindow = false;
		proApp.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
		proApp.StartInfo.FileName = exepath;
		// This process's id is passed as the child's only command-line argument.
		string tempCommandline = Process.GetCurrentProcess().Id.ToString();
		proApp.StartInfo.Arguments = tempCommandline;
		proApp.Start();
		WindowHandle = proApp.MainWindowHandle;
		Application.Idle += Application_Idle;
		return EmbedProcess(proApp, form);
	}

	public void Application_Idle(object? sender, EventArgs e) {
		if (proApp == null || proApp.HasExited) {
			proApp = null;
			Application.Idle -= Application_Idle;
			return;
		}
		if (proApp.MainWindowHandle == IntPtr.Zero) {
			return;
		}
		// Unsubscribing before embedding makes this a single attempt. If LoadEXE had already
		// embedded the window, this pass repeats the embedding once.
		Application.Idle -= Application_Idle;
		EmbedProcess(proApp, ContainerControl);
	}

	public bool EmbedProcess(Process app, System.Windows.Forms.Control control) {
		if (app == null || control == null || app.MainWindowHandle == IntPtr.Zero) {
			return false;
		}
		WindowHandle = app.MainWindowHandle;
		try {
			// ShowWindow command 2 minimizes the window before re-parenting, and command 3
			// maximizes it afterwards so it fills the container.
			ShowWindow(WindowHandle, 2);
			SetParent(WindowHandle, control.Handle);
			SetWindowLong(new HandleRef(this, WindowHandle), GWL_STYLE, WS_VISIBLE);
			ShowWindow(WindowHandle, 3);
			return true;
		}
		catch (Exception exp) {
			Console.WriteLine(exp.Message);
			return false;
		}

	}

	private void Control_SizeChanged(object? sender, EventArgs e) {
		if (proApp == null) {
			return;
		}
		// Stretches the child window to the container's Width and Height from the top-left corner.
		if (proApp.MainWindowHandle != IntPtr.Zero && ContainerControl != null) {
			MoveWindow(proApp.MainWindowHandle, 0, 0, ContainerControl.Width, ContainerControl.Height, true);
		}
	}
}
