/*
 * Checks Form3's own window behaviour: the RAM range, dragging by Panel1, and the minimize and
 * exit images. Events are fired straight on the controls through Raise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Cloner_V.Tests
{
    public class Form3Tests : Ui
    {
        private readonly Form3 form = My.MyProject.Forms.Form3;

        [Fact]
        public void OpeningLimitsRamToInstalledMemory()
        {
            form.Show();
            // TotalPhysicalMemory is in bytes, so dividing by 1024^3 gives GiB; for example
            // 17179869184 bytes gives 16. The ±0.5 range allows the maximum to be a rounded whole
            // number.
            double installed = new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / Math.Pow(1024, 3);
            Assert.Equal(1m, form.vmRamvalue.Minimum);
            Assert.InRange((double)form.vmRamvalue.Maximum, installed - 0.5, installed + 0.5);
        }

        [Fact]
        public void DraggingTheTitleBarMovesTheWindowUntilReleased()
        {
            form.Show();
            Point start = form.Location;
            Cursor.Position = new Point(start.X + 10, start.Y + 10);
            // The press is 10,10 into the panel. Moving the cursor by 50,30 should move the window
            // by exactly 50,30, keeping that grab offset.
            Raise(form.Panel1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Cursor.Position = new Point(start.X + 60, start.Y + 40);
            Raise(form.Panel1, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
            Assert.Equal(new Point(start.X + 50, start.Y + 30), form.Location);

            // After release, a further move of the cursor must leave the location where the drag
            // ended.
            Raise(form.Panel1, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));
            Cursor.Position = new Point(start.X + 90, start.Y + 90);
            Raise(form.Panel1, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new Point(start.X + 50, start.Y + 30), form.Location);
        }

        [Fact]
        public void MinimizeImageMinimizes()
        {
            // Xvfb has no window manager to minimize a shown window, so the state is read as the click leaves it, before showing.
            Raise(form.PictureBox3, "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void ExitImageEndsTheProgram()
        {
            // The timer ticks inside the message loop started below. The first tick shows Form3
            // and clicks the exit image. If Form3 is still visible at the next tick, Form1 is
            // closed so that Application.Run returns.
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (form.Visible)
                    {
                        // Still running after the click: end the loop so that the test fails instead of hanging.
                        My.MyProject.Forms.Form1.Close();
                        return;
                    }

                    form.Show();
                    Raise(form.PictureBox2, "OnClick", EventArgs.Empty);
                };
                timer.Start();
                Application.Run(My.MyProject.Forms.Form1);
            }

            // The exit image is expected to close every form, not only Form3.
            Assert.Empty(Application.OpenForms);
        }
    }
}
