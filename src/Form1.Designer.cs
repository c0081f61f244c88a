namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.dgvRace = new System.Windows.Forms.DataGridView();
            this.dgvUma = new System.Windows.Forms.DataGridView();
            this.chkRaceMode = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // dgvRace
            this.dgvRace.AllowUserToAddRows = false;
            this.dgvRace.AllowUserToDeleteRows = false;
            this.dgvRace.Location = new System.Drawing.Point(12, 12);
            this.dgvRace.Name = "dgvRace";
            this.dgvRace.Size = new System.Drawing.Size(760, 60);
            // dgvUma
            this.dgvUma.Location = new System.Drawing.Point(12, 80);
            this.dgvUma.Name = "dgvUma";
            this.dgvUma.Size = new System.Drawing.Size(760, 430);
            // chkRaceMode
            this.chkRaceMode.AutoSize = true;
            this.chkRaceMode.Location = new System.Drawing.Point(12, 524);
            this.chkRaceMode.Name = "chkRaceMode";
            this.chkRaceMode.Text = "レース結果を更新";
            // btnStart
            this.btnStart.Location = new System.Drawing.Point(652, 518);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 30);
            this.btnStart.Text = "レース開始";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // Form1
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvRace);
            this.Controls.Add(this.dgvUma);
            this.Controls.Add(this.chkRaceMode);
            this.Controls.Add(this.btnStart);
            this.Name = "Form1";
            this.Text = "レース登録";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRace;
        private System.Windows.Forms.DataGridView dgvUma;
        private System.Windows.Forms.CheckBox chkRaceMode;
        private System.Windows.Forms.Button btnStart;
    }
}
