namespace FlowBreeze.Controls
{
    partial class ImageSourceControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.radShapes = new System.Windows.Forms.RadioButton();
            this.radRange = new System.Windows.Forms.RadioButton();
            this.lblRange = new System.Windows.Forms.Label();
            this.txtRange = new System.Windows.Forms.TextBox();
            this.btnSelectRange = new System.Windows.Forms.Button();
            this.picFlowchart = new System.Windows.Forms.PictureBox();
            this.grpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowchart)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.radShapes);
            this.grpSource.Controls.Add(this.radRange);
            this.grpSource.Controls.Add(this.lblRange);
            this.grpSource.Controls.Add(this.txtRange);
            this.grpSource.Controls.Add(this.btnSelectRange);
            this.grpSource.Location = new System.Drawing.Point(0, 0);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(300, 100);
            this.grpSource.TabIndex = 0;
            this.grpSource.TabStop = false;
            // 
            // radShapes
            // 
            this.radShapes.Location = new System.Drawing.Point(10, 18);
            this.radShapes.Name = "radShapes";
            this.radShapes.Size = new System.Drawing.Size(200, 20);
            this.radShapes.TabIndex = 0;
            this.radShapes.Text = "Shapes only";
            this.radShapes.UseVisualStyleBackColor = true;
            this.radShapes.CheckedChanged += new System.EventHandler(this.radShapes_CheckedChanged);
            // 
            // radRange
            // 
            this.radRange.Location = new System.Drawing.Point(10, 42);
            this.radRange.Name = "radRange";
            this.radRange.Size = new System.Drawing.Size(200, 20);
            this.radRange.TabIndex = 1;
            this.radRange.Text = "Worksheet range";
            this.radRange.UseVisualStyleBackColor = true;
            this.radRange.CheckedChanged += new System.EventHandler(this.radRange_CheckedChanged);
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(26, 71);
            this.lblRange.Name = "lblRange";
            this.lblRange.Text = "Range:";
            // 
            // txtRange
            // 
            this.txtRange.Location = new System.Drawing.Point(72, 68);
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(140, 20);
            this.txtRange.TabIndex = 2;
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.Location = new System.Drawing.Point(218, 66);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.Size = new System.Drawing.Size(72, 23);
            this.btnSelectRange.TabIndex = 3;
            this.btnSelectRange.Text = "Select...";
            this.btnSelectRange.UseVisualStyleBackColor = true;
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            // 
            // picFlowchart
            // 
            this.picFlowchart.BackColor = System.Drawing.Color.White;
            this.picFlowchart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFlowchart.Location = new System.Drawing.Point(310, 6);
            this.picFlowchart.Name = "picFlowchart";
            this.picFlowchart.Size = new System.Drawing.Size(159, 94);
            this.picFlowchart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFlowchart.TabStop = false;
            // 
            // ImageSourceControl
            // 
            this.Controls.Add(this.grpSource);
            this.Controls.Add(this.picFlowchart);
            this.Name = "ImageSourceControl";
            this.Size = new System.Drawing.Size(469, 100);
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowchart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSource;
        private System.Windows.Forms.RadioButton radShapes;
        private System.Windows.Forms.RadioButton radRange;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.TextBox txtRange;
        private System.Windows.Forms.Button btnSelectRange;
        private System.Windows.Forms.PictureBox picFlowchart;
    }
}
