namespace FlowBreeze.Forms
{
    partial class frmFlowLinePrompt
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBeginShape = new System.Windows.Forms.Label();
            this.cboBeginShape = new System.Windows.Forms.ComboBox();
            this.lblEndShape = new System.Windows.Forms.Label();
            this.lblEndShapeName = new System.Windows.Forms.Label();
            this.radAutoSides = new System.Windows.Forms.RadioButton();
            this.radSpecificSides = new System.Windows.Forms.RadioButton();
            this.lblFromSide = new System.Windows.Forms.Label();
            this.cboFromSide = new System.Windows.Forms.ComboBox();
            this.lblToSide = new System.Windows.Forms.Label();
            this.cboToSide = new System.Windows.Forms.ComboBox();
            this.pnlLineProperties = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBeginShape
            // 
            this.lblBeginShape.AutoSize = true;
            this.lblBeginShape.Location = new System.Drawing.Point(12, 15);
            this.lblBeginShape.Name = "lblBeginShape";
            this.lblBeginShape.TabIndex = 0;
            this.lblBeginShape.Text = "From shape:";
            // 
            // cboBeginShape
            // 
            this.cboBeginShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeginShape.FormattingEnabled = true;
            this.cboBeginShape.Location = new System.Drawing.Point(90, 12);
            this.cboBeginShape.Name = "cboBeginShape";
            this.cboBeginShape.Size = new System.Drawing.Size(220, 21);
            this.cboBeginShape.TabIndex = 1;
            // 
            // lblEndShape
            // 
            this.lblEndShape.AutoSize = true;
            this.lblEndShape.Location = new System.Drawing.Point(12, 42);
            this.lblEndShape.Name = "lblEndShape";
            this.lblEndShape.TabIndex = 2;
            this.lblEndShape.Text = "To shape:";
            // 
            // lblEndShapeName
            // 
            this.lblEndShapeName.AutoEllipsis = true;
            this.lblEndShapeName.Location = new System.Drawing.Point(90, 42);
            this.lblEndShapeName.Name = "lblEndShapeName";
            this.lblEndShapeName.Size = new System.Drawing.Size(220, 13);
            this.lblEndShapeName.TabIndex = 3;
            // 
            // radAutoSides
            // 
            this.radAutoSides.AutoSize = true;
            this.radAutoSides.Checked = true;
            this.radAutoSides.Location = new System.Drawing.Point(15, 66);
            this.radAutoSides.Name = "radAutoSides";
            this.radAutoSides.TabIndex = 4;
            this.radAutoSides.TabStop = true;
            this.radAutoSides.Text = "Detect the sides automatically";
            this.radAutoSides.UseVisualStyleBackColor = true;
            // 
            // radSpecificSides
            // 
            this.radSpecificSides.AutoSize = true;
            this.radSpecificSides.Location = new System.Drawing.Point(15, 89);
            this.radSpecificSides.Name = "radSpecificSides";
            this.radSpecificSides.TabIndex = 5;
            this.radSpecificSides.Text = "Use these sides:";
            this.radSpecificSides.UseVisualStyleBackColor = true;
            this.radSpecificSides.CheckedChanged += new System.EventHandler(this.radSpecificSides_CheckedChanged);
            // 
            // lblFromSide
            // 
            this.lblFromSide.AutoSize = true;
            this.lblFromSide.Location = new System.Drawing.Point(32, 116);
            this.lblFromSide.Name = "lblFromSide";
            this.lblFromSide.TabIndex = 6;
            this.lblFromSide.Text = "From:";
            // 
            // cboFromSide
            // 
            this.cboFromSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromSide.Enabled = false;
            this.cboFromSide.FormattingEnabled = true;
            this.cboFromSide.Location = new System.Drawing.Point(70, 113);
            this.cboFromSide.Name = "cboFromSide";
            this.cboFromSide.Size = new System.Drawing.Size(80, 21);
            this.cboFromSide.TabIndex = 7;
            // 
            // lblToSide
            // 
            this.lblToSide.AutoSize = true;
            this.lblToSide.Location = new System.Drawing.Point(165, 116);
            this.lblToSide.Name = "lblToSide";
            this.lblToSide.TabIndex = 8;
            this.lblToSide.Text = "To:";
            // 
            // cboToSide
            // 
            this.cboToSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToSide.Enabled = false;
            this.cboToSide.FormattingEnabled = true;
            this.cboToSide.Location = new System.Drawing.Point(195, 113);
            this.cboToSide.Name = "cboToSide";
            this.cboToSide.Size = new System.Drawing.Size(80, 21);
            this.cboToSide.TabIndex = 9;
            // 
            // pnlLineProperties
            // 
            this.pnlLineProperties.Location = new System.Drawing.Point(12, 142);
            this.pnlLineProperties.Name = "pnlLineProperties";
            this.pnlLineProperties.Size = new System.Drawing.Size(302, 200);
            this.pnlLineProperties.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(158, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(239, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFlowLinePrompt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(326, 385);
            this.Controls.Add(this.lblBeginShape);
            this.Controls.Add(this.cboBeginShape);
            this.Controls.Add(this.lblEndShape);
            this.Controls.Add(this.lblEndShapeName);
            this.Controls.Add(this.radAutoSides);
            this.Controls.Add(this.radSpecificSides);
            this.Controls.Add(this.lblFromSide);
            this.Controls.Add(this.cboFromSide);
            this.Controls.Add(this.lblToSide);
            this.Controls.Add(this.cboToSide);
            this.Controls.Add(this.pnlLineProperties);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlowLinePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Flowline";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBeginShape;
        private System.Windows.Forms.ComboBox cboBeginShape;
        private System.Windows.Forms.Label lblEndShape;
        private System.Windows.Forms.Label lblEndShapeName;
        private System.Windows.Forms.RadioButton radAutoSides;
        private System.Windows.Forms.RadioButton radSpecificSides;
        private System.Windows.Forms.Label lblFromSide;
        private System.Windows.Forms.ComboBox cboFromSide;
        private System.Windows.Forms.Label lblToSide;
        private System.Windows.Forms.ComboBox cboToSide;
        private System.Windows.Forms.Panel pnlLineProperties;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
