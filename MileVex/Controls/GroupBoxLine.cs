using System.Drawing;
using System.Windows.Forms;

namespace MileVex.Controls
{
    /// <summary>
    /// A GroupBox drawn as its caption with one line beside it, instead of a frame.
    /// </summary>
    public class GroupBoxLine : GroupBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            Size size = TextRenderer.MeasureText(Text, Font);
            TextRenderer.DrawText(e.Graphics, Text, Font, Point.Empty, Enabled ? ForeColor : SystemColors.GrayText);
            e.Graphics.DrawLine(SystemPens.ControlDark, size.Width, size.Height / 2, Width - 1, size.Height / 2);
        }
    }
}
