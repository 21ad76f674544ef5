/*
 * A TextBox that paints a gray hint string straight onto its window while it is empty, and
 * repaints its own text once, in the foreground color, after it stops being empty. ReDraw does all
 * the drawing and runs when the handle is created, when the text changes, when the control gets
 * focus, and on a timer tick that then turns the timer off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXVENIX
{
    public class HintTextBox : TextBox
    {
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// 0 means the text has not been repainted since the box was last empty; ReDraw sets it to
        /// 1 after that one repaint.
        /// </summary>
        private int repaintCount;

        public HintTextBox()
        {
            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = 30;
            this.timer.Tick += new EventHandler(Timer_Tick);
            this.timer.Enabled = false;
        }

        /// <summary>
        /// Redraws and then disables the timer, so each time it is enabled it yields one redraw
        /// about 30 ms later.
        /// </summary>
        private void Timer_Tick(Object sender, System.EventArgs e)
        {
            ReDraw(this);
            this.timer.Enabled = false;
        }


        protected override void OnHandleCreated(EventArgs e)
        {
            ReDraw(this);
            base.OnHandleCreated(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ReDraw(this);
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            ReDraw(this);
            base.OnGotFocus(e);
        }

        private void ReDraw(TextBox textBox)
        {
            // Drawing goes onto the window handle, not through OnPaint, so it lasts only until the
            // control next paints itself.
            Graphics g = Graphics.FromHwnd(textBox.Handle);

            if (textBox.Text.Length <= 0)
            {
                Font font = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style);
                Brush fore = new SolidBrush(Color.Gray);
                g.DrawString("请输入......", font, fore, 1, 1);
                g.Save();
                font.Dispose();
                fore.Dispose();
                // repaintCount records whether the real text has already been repainted since the
                // box was last empty. Reset it here so the next typed text clears the hint once.
                repaintCount = 0;
            }
            else
            {
                // Clears the background to erase the gray hint and draws the text at 0,0 once;
                // later text changes skip this and leave painting to the TextBox.
                if (repaintCount == 0)
                {
                    g.Clear(textBox.BackColor);
                    Font font = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style);
                    Brush fore = new SolidBrush(this.ForeColor);
                    g.DrawString(this.Text, font, fore, 0, 0);
                    g.Save();
                    font.Dispose();
                    fore.Dispose();
                    repaintCount++;
                }
            }
            g.Dispose();
        }
    }

}
