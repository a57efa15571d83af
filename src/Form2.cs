/*
 * Second window of the wizard. Label2 shows the disk path that Form1 writes into it before calling
 * Show, and stays empty if nothing was written. The NEXT button, docked along the bottom edge,
 * hides this form and shows the shared Form3 instance. Hiding rather than closing keeps this
 * instance and its label text alive for later windows to read.
 */
using System;
using System.Windows.Forms;
namespace Cloner_V
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form2 : System.Windows.Forms.Form
    {

        // 폼이 컴포넌트 목록을 덮어쓰도록 폼 지우기를 재정의합니다.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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
            Label2 = new System.Windows.Forms.Label();
            btnNext = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // Label2
            // 
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.ForeColor = System.Drawing.Color.White;
            Label2.Location = new System.Drawing.Point(20, 60);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(360, 80);
            Label2.TabIndex = 0;
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            btnNext.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnNext.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnNext.FlatAppearance.BorderSize = 0;
            btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnNext.ForeColor = System.Drawing.Color.FromArgb(41, 41, 42);
            btnNext.Location = new System.Drawing.Point(0, 200);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(400, 40);
            btnNext.TabIndex = 1;
            btnNext.Text = "NEXT";
            btnNext.UseVisualStyleBackColor = false;
            // 
            // Form2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(39, 39, 40);
            ClientSize = new System.Drawing.Size(400, 240);
            Controls.Add(Label2);
            Controls.Add(btnNext);
            Name = "Form2";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CLONER-V";
            ResumeLayout(false);

        }

        /// <summary>
        /// Label2 has no event handler, so its setter only stores the control; other forms set its
        /// Text directly.
        /// </summary>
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
        internal virtual System.Windows.Forms.Button btnNext
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnNext;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The same detach-then-attach pattern as Form1.btnOpen keeps btnNext_Click
                // attached exactly once to whichever button is current.
                var handleradd = new System.EventHandler(btnNext_Click);
                if (_btnNext != null)
                {
                    _btnNext.Click -= handleradd;
                }

                _btnNext = value;
                if (_btnNext != null)
                {
                    _btnNext.Click += handleradd;
                }
            }
        }
        private System.Windows.Forms.Button _btnNext;
        public Form2()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Hide does not dispose the form, so Label2 keeps the chosen path after Form3 opens.
            Hide();
            My.MyProject.Forms.Form3.Show();
        }
    }
}
