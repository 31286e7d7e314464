/*
 * A minimal Windows Forms program: Main runs a message loop on one FormMain, whose Paint handler
 * draws a fixed static string into the client area using the form's bold font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BasicApp.Net
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set once by the static constructor, which runs before Main creates the form.
        /// </summary>
        private static string m_szOutBuf;
        private System.ComponentModel.IContainer components;

        public FormMain()
        {
            this.components = null;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This is always null here, because the constructor sets it to null and nothing
                // assigns it, so this disposal is skipped.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new Size(7, 15);
            this.BackColor = SystemColors.Window;
            base.ClientSize = new Size(352, 102);
            this.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
            base.Name = "FormMain";
            this.Text = "Basic GUI Application";
            this.Paint += new PaintEventHandler(this.FormMain_Paint);
        }

        private void FormMain_Paint(object sender, PaintEventArgs e)
        {
            // Drawing into the client rectangle wraps the text to the window's width.
            e.Graphics.DrawString(m_szOutBuf, this.Font, SystemBrushes.WindowText, base.ClientRectangle);
        }

        private static void Main()
        {
            Application.Run(new FormMain());
        }

        static FormMain()
        {
            m_szOutBuf = "The Most Simple Windows GUI Program by QRS.";
        }
    }
}
