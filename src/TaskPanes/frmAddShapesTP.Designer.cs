namespace FlowBreeze.TaskPanes
{
    partial class frmAddShapesTP
    {
        private System.ComponentModel.IContainer components = null;
        private FlowBreeze.Controls.AddShapesControl addShapesControl1;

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
            this.addShapesControl1 = new FlowBreeze.Controls.AddShapesControl();
            this.SuspendLayout();
            // 
            // addShapesControl1
            // 
            this.addShapesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addShapesControl1.Location = new System.Drawing.Point(0, 0);
            this.addShapesControl1.Name = "addShapesControl1";
            this.addShapesControl1.Size = new System.Drawing.Size(320, 550);
            this.addShapesControl1.TabIndex = 0;
            // 
            // frmAddShapesTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 550);
            this.Controls.Add(this.addShapesControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmAddShapesTP";
            this.ShowInTaskbar = false;
            this.Text = "Add Shapes";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmAddShapesTP_Activated);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
