/*
 * Opens a small window that, on each mouse press, draws a fixed string at the clicked position
 * through the native drawing routine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DllApp.Net
{
	public class FormMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(292, 102);
			this.Name = "FormMain";
			this.Text = "DLL App 테스트";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseDown);

		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain() );
		}
		private void FormMain_MouseDown( object sender, MouseEventArgs e)
		{
			Point ptPos = new Point( e.X, e.Y);
			Graphics g = CreateGraphics();
			// The native routine takes a raw HDC, so one is taken from a Graphics for this form's
			// client area.
			IntPtr hDC = g.GetHdc();
			DllBasicInterop.DrawTextPos04( hDC, ".NET DLL 테스트!!!", ptPos);
			// Release the handle before disposing the Graphics, which cannot be used while it is
			// held.
			g.ReleaseHdc( hDC);
			g.Dispose();
		}
	}
}
