/*
 * First window of the wizard. Its button opens a file dialog limited to .vhdx files. On OK the
 * chosen path goes into Label2 of the shared Form2 instance, this form hides and Form2 is shown.
 * Both forms are reached through My.MyProject.Forms, so the label written here is the same object
 * Form2 displays. A cancelled dialog changes nothing and leaves this form visible.
 */
using System;
using System.Windows.Forms;
namespace Cloner_V
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {

        // 폼이 컴포넌트 목록을 덮어쓰도록 폼 지우기를 재정의합니다.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is never assigned in InitializeComponent, so this test skips the
                // container and only the base disposal runs; the finally block still runs
                // base.Dispose if disposing the container throws.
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
            btnOpen = new System.Windows.Forms.Button();
            OpenVHD = new System.Windows.Forms.OpenFileDialog();
            SuspendLayout();
            // 
            // btnOpen
            // 
            btnOpen.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnOpen.FlatAppearance.BorderSize = 0;
            btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnOpen.ForeColor = System.Drawing.Color.FromArgb(41, 41, 42);
            btnOpen.Location = new System.Drawing.Point(100, 100);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(200, 40);
            btnOpen.TabIndex = 0;
            btnOpen.Text = "SELECT VHDX";
            btnOpen.UseVisualStyleBackColor = false;
            // 
            // OpenVHD
            // 
            OpenVHD.Filter = "Hyper-V (*.vhdx)|*.vhdx";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(39, 39, 40);
            ClientSize = new System.Drawing.Size(400, 240);
            Controls.Add(btnOpen);
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CLONER-V";
            ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.Button btnOpen
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnOpen;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The old button loses the handler before the new one gets it, so reassigning
                // btnOpen never leaves btnOpen_Click attached twice or left on a replaced button.
                // The first assignment in InitializeComponent runs this setter, and that is how
                // the click gets wired.
                var handleradd = new System.EventHandler(btnOpen_Click);
                if (_btnOpen != null)
                {
                    _btnOpen.Click -= handleradd;
                }

                _btnOpen = value;
                if (_btnOpen != null)
                {
                    _btnOpen.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.Button _btnOpen;
        internal virtual System.Windows.Forms.OpenFileDialog OpenVHD
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OpenVHD;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OpenVHD = value;
            }
        }
        private System.Windows.Forms.OpenFileDialog _OpenVHD;
        public Form1()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Only OK moves on, and the path is written before Show, so Form2 already displays it
            // when it appears.
            if (OpenVHD.ShowDialog() == DialogResult.OK)
            {
                My.MyProject.Forms.Form2.Label2.Text = OpenVHD.FileName;
                Hide();
                My.MyProject.Forms.Form2.Show();
            }
        }
    }
}
