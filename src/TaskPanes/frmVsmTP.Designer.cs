namespace FlowBreeze.TaskPanes
{
    partial class frmVsmTP
    {
        private System.ComponentModel.IContainer components = null;
        private FlowBreeze.Controls.VsmControl vsmControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.vsmControl1 = new FlowBreeze.Controls.VsmControl();
            this.SuspendLayout();
            // 
            // vsmControl1
            // 
            this.vsmControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsmControl1.Location = new System.Drawing.Point(0, 0);
            this.vsmControl1.Name = "vsmControl1";
            this.vsmControl1.Size = new System.Drawing.Size(320, 495);
            this.vsmControl1.TabIndex = 0;
            // 
            // frmVsmTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 495);
            this.Controls.Add(this.vsmControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmVsmTP";
            this.ShowInTaskbar = false;
            this.Text = "Value Stream Mapping";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
