using System;
using System.Windows.Forms;

namespace MileVex.Controls
{
    /// <summary>
    /// A button with two states. A click while idle shows "Cancel" and raises OnRun; a click while
    /// running raises OnCancel and returns to idle. Reset returns to idle with the button's own text.
    /// </summary>
    public class ToggleButton : Button
    {
        private bool running;
        private string idleText;

        public event EventHandler OnRun;
        public event EventHandler OnCancel;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!running)
            {
                running = true;
                idleText = Text;
                Text = "Cancel";
                if (OnRun != null)
                    OnRun(this, e);
            }
            else
            {
                if (OnCancel != null)
                    OnCancel(this, e);
                Reset();
            }
        }

        public void Reset()
        {
            if (running)
            {
                running = false;
                Text = idleText;
            }
        }
    }
}
