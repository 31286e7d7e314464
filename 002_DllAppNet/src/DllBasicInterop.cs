/*
 * Exposes a native DllBasic.dll export that draws ANSI text at a given point on a device context.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DllApp.Net
{
	class DllBasicInterop
	{
		[DllImport( "DllBasic.dll",
			EntryPoint = "_DrawTextPos04@16",
			CharSet = CharSet.Ansi,
			SetLastError = true)]
		public static extern void DrawTextPos04( IntPtr hDC, string pszText, Point ptPos);
	}
}
