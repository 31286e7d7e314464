/*
 * Checks that two forms draw something dark by calling their protected handlers through reflection
 * and counting dark pixels. One paints into an offscreen white bitmap; the other is shown,
 * clicked, and read back from the screen.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FormMainTests
{
    static void Raise(Control form, string name, object args)
    {
        // Invokes the protected Control method by name, so virtual dispatch runs the form's
        // override.
        typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { args });
    }

    static int DarkPixels(Bitmap bitmap)
    {
        int dark = 0;
        for (int x = 0; x < bitmap.Width; x++)
            for (int y = 0; y < bitmap.Height; y++)
                if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                    dark++;
        return dark;
    }

    [Fact]
    public void BasicAppPaintsItsLine()
    {
        var form = new BasicApp.Net.FormMain();
        using (var bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
        using (var g = Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);
            Raise(form, "OnPaint", new PaintEventArgs(g, form.ClientRectangle));
            Assert.True(DarkPixels(bitmap) > 100);
        }
    }

    [Fact]
    public void DllAppDrawsTextAtTheClick()
    {
        var form = new DllApp.Net.FormMain();
        form.Show();
        // Processes pending messages so the form is drawn before the screen capture.
        Application.DoEvents();
        var click = new Point(20, 30);
        Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, click.X, click.Y, 0));
        using (var bitmap = new Bitmap(100, 20))
        using (var g = Graphics.FromImage(bitmap))
        {
            // Copies the 100x20 block of screen pixels starting at the click point.
            g.CopyFromScreen(form.PointToScreen(click), Point.Empty, bitmap.Size);
            Assert.True(DarkPixels(bitmap) > 50);
        }
        form.Close();
    }
}
