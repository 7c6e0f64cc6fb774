namespace FlowBreeze.Forms
{
    partial class frmFileLocations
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
            this.lblLogFolder = new System.Windows.Forms.Label();
            this.txtLogFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseLogFolder = new System.Windows.Forms.Button();
            this.lblTemplateFolder = new System.Windows.Forms.Label();
            this.txtTemplateFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseTemplateFolder = new System.Windows.Forms.Button();
            this.lblImageFolder = new System.Windows.Forms.Label();
            this.txtImageFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFolder = new System.Windows.Forms.Button();
            this.chkMoveFiles = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblLogFolder
            // 
            this.lblLogFolder.AutoSize = true;
            this.lblLogFolder.Location = new System.Drawing.Point(12, 12);
            this.lblLogFolder.Name = "lblLogFolder";
            this.lblLogFolder.Text = "Event log folder:";
            // 
            // txtLogFolder
            // 
            this.txtLogFolder.Location = new System.Drawing.Point(12, 30);
            this.txtLogFolder.Name = "txtLogFolder";
            this.txtLogFolder.Size = new System.Drawing.Size(380, 20);
            this.txtLogFolder.TabIndex = 0;
            // 
            // btnBrowseLogFolder
            // 
            this.btnBrowseLogFolder.Location = new System.Drawing.Point(398, 28);
            this.btnBrowseLogFolder.Name = "btnBrowseLogFolder";
            this.btnBrowseLogFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseLogFolder.TabIndex = 1;
            this.btnBrowseLogFolder.Text = "Browse...";
            this.btnBrowseLogFolder.UseVisualStyleBackColor = true;
            this.btnBrowseLogFolder.Click += new System.EventHandler(this.btnBrowseLogFolder_Click);
            // 
            // lblTemplateFolder
            // 
            this.lblTemplateFolder.AutoSize = true;
            this.lblTemplateFolder.Location = new System.Drawing.Point(12, 62);
            this.lblTemplateFolder.Name = "lblTemplateFolder";
            this.lblTemplateFolder.Text = "Template folder:";
            // 
            // txtTemplateFolder
            // 
            this.txtTemplateFolder.Location = new System.Drawing.Point(12, 80);
            this.txtTemplateFolder.Name = "txtTemplateFolder";
            this.txtTemplateFolder.Size = new System.Drawing.Size(380, 20);
            this.txtTemplateFolder.TabIndex = 2;
            // 
            // btnBrowseTemplateFolder
            // 
            this.btnBrowseTemplateFolder.Location = new System.Drawing.Point(398, 78);
            this.btnBrowseTemplateFolder.Name = "btnBrowseTemplateFolder";
            this.btnBrowseTemplateFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseTemplateFolder.TabIndex = 3;
            this.btnBrowseTemplateFolder.Text = "Browse...";
            this.btnBrowseTemplateFolder.UseVisualStyleBackColor = true;
            this.btnBrowseTemplateFolder.Click += new System.EventHandler(this.btnBrowseTemplateFolder_Click);
            // 
            // lblImageFolder
            // 
            this.lblImageFolder.AutoSize = true;
            this.lblImageFolder.Location = new System.Drawing.Point(12, 112);
            this.lblImageFolder.Name = "lblImageFolder";
            this.lblImageFolder.Text = "Flowchart image folder:";
            // 
            // txtImageFolder
            // 
            this.txtImageFolder.Location = new System.Drawing.Point(12, 130);
            this.txtImageFolder.Name = "txtImageFolder";
            this.txtImageFolder.Size = new System.Drawing.Size(380, 20);
            this.txtImageFolder.TabIndex = 4;
            // 
            // btnBrowseImageFolder
            // 
            this.btnBrowseImageFolder.Location = new System.Drawing.Point(398, 128);
            this.btnBrowseImageFolder.Name = "btnBrowseImageFolder";
            this.btnBrowseImageFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseImageFolder.TabIndex = 5;
            this.btnBrowseImageFolder.Text = "Browse...";
            this.btnBrowseImageFolder.UseVisualStyleBackColor = true;
            this.btnBrowseImageFolder.Click += new System.EventHandler(this.btnBrowseImageFolder_Click);
            // 
            // chkMoveFiles
            // 
            this.chkMoveFiles.AutoSize = true;
            this.chkMoveFiles.Location = new System.Drawing.Point(12, 166);
            this.chkMoveFiles.Name = "chkMoveFiles";
            this.chkMoveFiles.TabIndex = 6;
            this.chkMoveFiles.Text = "Move the existing files to the new folders";
            this.chkMoveFiles.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(317, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(398, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFileLocations
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(485, 235);
            this.Controls.Add(this.lblLogFolder);
            this.Controls.Add(this.txtLogFolder);
            this.Controls.Add(this.btnBrowseLogFolder);
            this.Controls.Add(this.lblTemplateFolder);
            this.Controls.Add(this.txtTemplateFolder);
            this.Controls.Add(this.btnBrowseTemplateFolder);
            this.Controls.Add(this.lblImageFolder);
            this.Controls.Add(this.txtImageFolder);
            this.Controls.Add(this.btnBrowseImageFolder);
            this.Controls.Add(this.chkMoveFiles);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileLocations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Locations";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLogFolder;
        private System.Windows.Forms.TextBox txtLogFolder;
        private System.Windows.Forms.Button btnBrowseLogFolder;
        private System.Windows.Forms.Label lblTemplateFolder;
        private System.Windows.Forms.TextBox txtTemplateFolder;
        private System.Windows.Forms.Button btnBrowseTemplateFolder;
        private System.Windows.Forms.Label lblImageFolder;
        private System.Windows.Forms.TextBox txtImageFolder;
        private System.Windows.Forms.Button btnBrowseImageFolder;
        private System.Windows.Forms.CheckBox chkMoveFiles;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
