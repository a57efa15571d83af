using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cloner_V.Tests
{
    // Each test starts from new default forms, as the program does on its start.
    public abstract class Ui : IDisposable
    {
        public void Dispose()
        {
            My.MyProject.Forms.Form1.Dispose();
            My.MyProject.Forms.Form2.Dispose();
            My.MyProject.Forms.Form3.Dispose();
        }

        // Answers the next file dialog as a user would: types the file name and accepts, or cancels when it is null.
        internal static void Answer(string fileName)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog.AcceptButton == null)
                    {
                        continue;
                    }

                    timer.Dispose();
                    if (fileName == null)
                    {
                        dialog.CancelButton.PerformClick();
                        return;
                    }

                    dialog.ActiveControl.Text = fileName;
                    dialog.AcceptButton.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        // Raises a control's event as the window system does, through its protected On… method.
        internal static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
