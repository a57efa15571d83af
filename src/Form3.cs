/*
 * Shows a borderless window that creates a Hyper-V virtual machine on a new differencing disk.
 * InitializeComponent builds the layout, and each control property's setter moves its event
 * handlers from the old control to the new one. On load, the RAM spinner is bounded between 1 and
 * the machine's physical memory in gigabytes. The title panel drags the window, and its picture
 * boxes exit, minimize or open a web page. The clone button asks for a .vhdx path, runs one hidden
 * PowerShell process that makes the child disk and the VM from the entered values, waits for it to
 * end, then hides this form and shows Form1.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Cloner_V
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form3 : System.Windows.Forms.Form
    {

        // 폼이 컴포넌트 목록을 덮어쓰도록 폼 지우기를 재정의합니다.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is never assigned in the shown code, so the null check keeps disposal
                // from failing; the finally block makes base.Dispose run even if that disposal
                // throws.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;

        // 참고: 아래 프로시저는 Windows Form 디자이너에 필요합니다.
        // Windows Form 디자이너를 사용하여 수정할 수 있습니다.  
        // 코드 편집기를 사용하여 수정하지 마세요.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            Panel1 = new System.Windows.Forms.Panel();
            PictureBox3 = new System.Windows.Forms.PictureBox();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            Label1 = new System.Windows.Forms.Label();
            btnClone = new System.Windows.Forms.Button();
            vmNametxt = new System.Windows.Forms.TextBox();
            switchNametxt = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            vmRamvalue = new System.Windows.Forms.NumericUpDown();
            SaveVM = new System.Windows.Forms.SaveFileDialog();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vmRamvalue).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            Panel1.Controls.Add(PictureBox3);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(PictureBox2);
            Panel1.Controls.Add(Label1);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(400, 30);
            Panel1.TabIndex = 5;
            // 
            // PictureBox3
            // 
            PictureBox3.Image = (Image)resources.GetObject("PictureBox3.Image");
            PictureBox3.Location = new System.Drawing.Point(332, 2);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new System.Drawing.Size(31, 27);
            PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PictureBox3.TabIndex = 5;
            PictureBox3.TabStop = false;
            // 
            // PictureBox1
            // 
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new System.Drawing.Point(299, 2);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(31, 27);
            PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PictureBox1.TabIndex = 4;
            PictureBox1.TabStop = false;
            // 
            // PictureBox2
            // 
            PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new System.Drawing.Point(365, 2);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(31, 27);
            PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PictureBox2.TabIndex = 3;
            PictureBox2.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.Color.White;
            Label1.Location = new System.Drawing.Point(8, 7);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(76, 16);
            Label1.TabIndex = 3;
            Label1.Text = "CLONER-V";
            // 
            // btnClone
            // 
            btnClone.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnClone.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnClone.FlatAppearance.BorderSize = 0;
            btnClone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClone.ForeColor = System.Drawing.Color.FromArgb(41, 41, 42);
            btnClone.Location = new System.Drawing.Point(0, 200);
            btnClone.Name = "btnClone";
            btnClone.Size = new System.Drawing.Size(400, 40);
            btnClone.TabIndex = 4;
            btnClone.Text = "CLONE";
            btnClone.UseVisualStyleBackColor = false;
            // 
            // vmNametxt
            // 
            vmNametxt.BackColor = System.Drawing.Color.FromArgb(81, 81, 81);
            vmNametxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            vmNametxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            vmNametxt.ForeColor = System.Drawing.Color.White;
            vmNametxt.Location = new System.Drawing.Point(128, 65);
            vmNametxt.MaxLength = 50;
            vmNametxt.Name = "vmNametxt";
            vmNametxt.Size = new System.Drawing.Size(216, 19);
            vmNametxt.TabIndex = 6;
            vmNametxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // switchNametxt
            // 
            switchNametxt.BackColor = System.Drawing.Color.FromArgb(81, 81, 81);
            switchNametxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            switchNametxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            switchNametxt.ForeColor = System.Drawing.Color.White;
            switchNametxt.Location = new System.Drawing.Point(128, 105);
            switchNametxt.MaxLength = 50;
            switchNametxt.Name = "switchNametxt";
            switchNametxt.Size = new System.Drawing.Size(216, 19);
            switchNametxt.TabIndex = 7;
            switchNametxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.ForeColor = System.Drawing.Color.White;
            Label2.Location = new System.Drawing.Point(46, 66);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(45, 16);
            Label2.TabIndex = 4;
            Label2.Text = "Name";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label3.ForeColor = System.Drawing.Color.White;
            Label3.Location = new System.Drawing.Point(45, 106);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(61, 16);
            Label3.TabIndex = 9;
            Label3.Text = "SWITCH";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.ForeColor = System.Drawing.Color.White;
            Label4.Location = new System.Drawing.Point(46, 146);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(38, 16);
            Label4.TabIndex = 10;
            Label4.Text = "RAM";
            // 
            // vmRamvalue
            // 
            vmRamvalue.BackColor = System.Drawing.Color.FromArgb(81, 81, 81);
            vmRamvalue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            vmRamvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            vmRamvalue.ForeColor = System.Drawing.Color.White;
            vmRamvalue.Location = new System.Drawing.Point(128, 143);
            vmRamvalue.Name = "vmRamvalue";
            vmRamvalue.Size = new System.Drawing.Size(216, 22);
            vmRamvalue.TabIndex = 11;
            vmRamvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SaveVM
            // 
            SaveVM.Filter = "Hyper-V (*.vhdx)|*.vhdx";
            // 
            // Form3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(39, 39, 40);
            ClientSize = new System.Drawing.Size(400, 240);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(switchNametxt);
            Controls.Add(vmNametxt);
            Controls.Add(Panel1);
            Controls.Add(btnClone);
            Controls.Add(vmRamvalue);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form3";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CLONER-V";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)vmRamvalue).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }

            // Synchronized makes the setter lock on this form instance, so two threads cannot
            // interleave the detach and attach steps.
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // New delegates are built on every set, yet the removals below still work because
                // delegates compare equal when they bind the same method on the same instance.
                var mouseDownHandler = new System.Windows.Forms.MouseEventHandler(Panel1_MouseDown);
                var mouseUpHandler = new System.Windows.Forms.MouseEventHandler(Panel1_MouseUp);
                var mouseMoveHandler = new System.Windows.Forms.MouseEventHandler(Panel1_MouseMove);
                // Detaching from the previous panel first means a replaced panel can no longer
                // drag this form.
                if (_Panel1 != null)
                {
                    _Panel1.MouseDown -= mouseDownHandler;
                    _Panel1.MouseUp -= mouseUpHandler;
                    _Panel1.MouseMove -= mouseMoveHandler;
                }

                _Panel1 = value;
                if (_Panel1 != null)
                {
                    _Panel1.MouseDown += mouseDownHandler;
                    _Panel1.MouseUp += mouseUpHandler;
                    _Panel1.MouseMove += mouseMoveHandler;
                }
            }
        }
        private System.Windows.Forms.Panel _Panel1;
        internal virtual System.Windows.Forms.PictureBox PictureBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PictureBox2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach rule as Panel1, here for the exit picture box's Click.
                var handleradd = new System.EventHandler(PictureBox2_Click);
                if (_PictureBox2 != null)
                {
                    _PictureBox2.Click -= handleradd;
                }

                _PictureBox2 = value;
                if (_PictureBox2 != null)
                {
                    _PictureBox2.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.PictureBox _PictureBox2;
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Label1 raises no handled events, so its setter only stores the control.
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Button btnClone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnClone;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Replacing btnClone moves the clone handler to the new button, so only one button
                // ever starts a clone.
                var handleradd = new System.EventHandler(btnClone_Click);
                if (_btnClone != null)
                {
                    _btnClone.Click -= handleradd;
                }

                _btnClone = value;
                if (_btnClone != null)
                {
                    _btnClone.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.Button _btnClone;
        internal virtual System.Windows.Forms.TextBox vmNametxt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _vmNametxt;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _vmNametxt = value;
            }
        }
        private System.Windows.Forms.TextBox _vmNametxt;
        internal virtual System.Windows.Forms.TextBox switchNametxt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _switchNametxt;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _switchNametxt = value;
            }
        }
        private System.Windows.Forms.TextBox _switchNametxt;
        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;
        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label3;
        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;
        internal virtual System.Windows.Forms.NumericUpDown vmRamvalue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _vmRamvalue;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _vmRamvalue = value;
            }
        }
        private System.Windows.Forms.NumericUpDown _vmRamvalue;
        internal virtual System.Windows.Forms.PictureBox PictureBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PictureBox3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handleradd = new System.EventHandler(PictureBox3_Click);
                if (_PictureBox3 != null)
                {
                    _PictureBox3.Click -= handleradd;
                }

                _PictureBox3 = value;
                if (_PictureBox3 != null)
                {
                    _PictureBox3.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.PictureBox _PictureBox3;
        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handleradd = new System.EventHandler(PictureBox1_Click);
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click -= handleradd;
                }

                _PictureBox1 = value;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.PictureBox _PictureBox1;
        internal virtual System.Windows.Forms.SaveFileDialog SaveVM
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SaveVM;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SaveVM = value;
            }
        }
        private System.Windows.Forms.SaveFileDialog _SaveVM;
        public Form3()
        {
            // Form3_Load only runs when the form is first shown, which is after
            // InitializeComponent has created vmRamvalue, so the handler can set its bounds.
            Load += Form3_Load;
            InitializeComponent();
        }


        private void PictureBox2_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, not just this one.
            Application.Exit();
        }

        /// <summary>
        /// Drag state shared by the three Panel1 mouse handlers: the flag is set on button down and
        /// cleared on button up, and the offsets hold the cursor's position relative to the form's
        /// top-left corner.
        /// </summary>
        private bool draggable;
        private int mouseX;
        private int mouseY;

        private void Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            draggable = true;
            // Example: form Left 100 and cursor X 130 give mouseX 30; if the cursor then moves to
            // X 200, MouseMove sets Left to 170, so the grab point stays under the cursor.
            mouseX = Cursor.Position.X - Left;
            mouseY = Cursor.Position.Y - Top;
        }

        private void Panel1_MouseUp(object sender, MouseEventArgs e)
        {
            draggable = false;
        }

        private void Panel1_MouseMove(object sender, MouseEventArgs e)
        {
            // Without a preceding MouseDown on the panel, the flag stays false and plain hovering
            // never moves the window.
            if (draggable == true)
            {
                Top = Cursor.Position.Y - mouseY;
                Left = Cursor.Position.X - mouseX;
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Bytes are divided three times by 1024 to get gigabytes, formatted with two decimals,
            // then converted to a whole number. For example, 17,179,869,184 bytes gives 16.00,
            // which becomes a Maximum of 16.
            vmRamvalue.Maximum = Conversions.ToULong((My.MyProject.Computer.Info.TotalPhysicalMemory / 1024.0d / 1024.0d / 1024.0d).ToString("n2"));
            // Setting Minimum after Maximum lifts the default Value of 0 to 1. If memory came out
            // as 0, NumericUpDown also raises Maximum to 1, because the maximum can never sit
            // below the minimum.
            vmRamvalue.Minimum = 1UL;
        }

        private void PictureBox3_Click(object sender, EventArgs e)
        {
            // Only minimizes the window; the drag state and the input values are kept.
            WindowState = FormWindowState.Minimized;
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            // Hands a web address to Process.Start, and nothing waits for or tracks the process it
            // starts.
            System.Diagnostics.Process.Start("https://github.com/dalvorio");
        }

        /// <summary>
        /// Turns any text into a single-quoted PowerShell literal, so names with spaces or quotes
        /// reach the cmdlets as one plain value.
        /// </summary>
        private static string QuoteArg(string value)
        {
            // Null becomes an empty literal, so the command always keeps a value after each
            // parameter. Example: Dev's VM becomes 'Dev''s VM'.
            string text = (value ?? string.Empty).Replace("'", "''");
            // PowerShell also treats these curly and low single-quote marks as single-quote
            // delimiters, so each one is doubled as well to stay literal.
            text = text.Replace("\u2018", "\u2018\u2018").Replace("\u2019", "\u2019\u2019");
            text = text.Replace("\u201A", "\u201A\u201A").Replace("\u201B", "\u201B\u201B");
            return "'" + text + "'";
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog skips creation entirely but still falls through to the Hide
            // and Form1 switch below.
            if (SaveVM.ShowDialog() == DialogResult.OK)
            {
                string vmPath = SaveVM.FileName;
                System.Diagnostics.Process createVM = new System.Diagnostics.Process();
                createVM.StartInfo = new System.Diagnostics.ProcessStartInfo() { FileName = @"C:\Windows\System32\WindowsPowerShell\v1.0\powershell.exe" };
                // One PowerShell run holds two statements separated by a semicolon. New-VHD makes
                // a differencing disk at the chosen path whose parent is the path shown in Form2's
                // Label2, then New-VM attaches that same disk. The RAM value is glued to GB, so a
                // spinner value of 4 becomes 4GB.
                createVM.StartInfo.Arguments = "/C New-VHD -Path " + QuoteArg(vmPath) + " -ParentPath " + QuoteArg(My.MyProject.Forms.Form2.Label2.Text) + " -Differencing;New-VM -Name " + QuoteArg(vmNametxt.Text) + " -MemoryStartupBytes " + vmRamvalue.Value + "GB -VHDPath " + QuoteArg(vmPath) + " -Generation 1 -SwitchName " + QuoteArg(switchNametxt.Text);
                // Hidden window style keeps a console from flashing up while the cmdlets run.
                createVM.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                createVM.Start();
                // WaitForExit blocks the UI thread, so the form stops responding until PowerShell
                // finishes. The Dispose after it releases the process handle.
                createVM.WaitForExit();
                createVM.Dispose();
            }

            // The form is hidden, not closed, so its field values stay available if it is shown
            // again.
            Hide();
            My.MyProject.Forms.Form1.Show();
        }
    }
}
