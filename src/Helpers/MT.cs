/*
 * MT is a small borderless notice window at the lower right of the primary screen's working area.
 * It closes after three seconds or when clicked, and it does not take focus. MB wraps a Yes/No
 * question box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary> 屏幕右下角的提示窗，几秒后自动关闭，不抢焦点 </summary>
    public class MT : XtraForm
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so Tick can call Close directly.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 3000 };

        MT(string message, Color color)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(360, 90);
            BackColor = Color.White;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // This leaves a 10-pixel gap from the right and bottom edges of the working area.
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Label label = new Label { Text = message, ForeColor = color, Font = new Font(Font.FontFamily, 11F), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle };
            label.Click += (s, e) => Close();
            Controls.Add(label);
            // Closing a form opened with Show disposes it, and Dispose below then disposes this
            // timer.
            timer.Tick += (s, e) => Close();
            timer.Start();
        }

        /// <summary>
        /// Returning true lets the notice appear without taking focus from the window being used.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }

        public static void Ok(string message)
        {
            // Each call opens a new window at the same spot, so notices shown together overlap.
            new MT(message, Color.Green).Show();
        }

        public static void Error(string message)
        {
            new MT(message, Color.Red).Show();
        }
    }

    /// <summary> 询问框 </summary>
    public static class MB
    {
        /// <summary> 选“是”返回 true </summary>
        public static bool Ask(string message)
        {
            // Any answer other than Yes, including closing the box, gives false.
            return MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
