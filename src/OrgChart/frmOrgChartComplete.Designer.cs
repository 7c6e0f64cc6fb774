using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace FlowBreeze.OrgChart
{
	public partial class frmOrgChartComplete : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
		    if (disposing && components != null) {
		        components.Dispose();
		    }
		    base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			lblHeading = new System.Windows.Forms.Label();
			chkHideMessage = new System.Windows.Forms.CheckBox();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			btnOK = new System.Windows.Forms.Button();
			lblTips = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			btnHelp = new System.Windows.Forms.Button();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//tableLayoutPanel1
			//
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel1.Controls.Add(lblHeading, 0, 0);
			tableLayoutPanel1.Controls.Add(chkHideMessage, 0, 5);
			tableLayoutPanel1.Controls.Add(label3, 0, 3);
			tableLayoutPanel1.Controls.Add(label4, 0, 4);
			tableLayoutPanel1.Controls.Add(btnOK, 2, 6);
			tableLayoutPanel1.Controls.Add(lblTips, 0, 1);
			tableLayoutPanel1.Controls.Add(label2, 0, 2);
			tableLayoutPanel1.Controls.Add(btnHelp, 0, 6);
			tableLayoutPanel1.Controls.Add(label5, 1, 3);
			tableLayoutPanel1.Controls.Add(label6, 1, 2);
			tableLayoutPanel1.Controls.Add(label7, 1, 4);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 7;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
			tableLayoutPanel1.Size = new System.Drawing.Size(370, 298);
			tableLayoutPanel1.TabIndex = 0;
			//
			//lblHeading
			//
			lblHeading.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(lblHeading, 3);
			lblHeading.Location = new System.Drawing.Point(3, 3);
			lblHeading.Margin = new System.Windows.Forms.Padding(3);
			lblHeading.MinimumSize = new System.Drawing.Size(0, 23);
			lblHeading.Name = "lblHeading";
			lblHeading.Size = new System.Drawing.Size(205, 23);
			lblHeading.TabIndex = 0;
			lblHeading.Text = "Your organization chart has been created.";
			//
			//chkHideMessage
			//
			chkHideMessage.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(chkHideMessage, 3);
			chkHideMessage.Location = new System.Drawing.Point(3, 226);
			chkHideMessage.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			chkHideMessage.Name = "chkHideMessage";
			chkHideMessage.Size = new System.Drawing.Size(172, 17);
			chkHideMessage.TabIndex = 4;
			chkHideMessage.Text = "Don't show this message again";
			chkHideMessage.UseVisualStyleBackColor = true;
			//
			//label3
			//
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(12, 115);
			label3.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(10, 13);
			label3.TabIndex = 2;
			label3.Text = "-";
			//
			//label4
			//
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(12, 161);
			label4.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(10, 13);
			label4.TabIndex = 3;
			label4.Text = "-";
			//
			//btnOK
			//
			btnOK.AutoSize = true;
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(292, 258);
			btnOK.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			btnOK.MinimumSize = new System.Drawing.Size(75, 23);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 5;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			//
			//lblTips
			//
			lblTips.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(lblTips, 3);
			lblTips.Location = new System.Drawing.Point(3, 41);
			lblTips.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			lblTips.Name = "lblTips";
			lblTips.Size = new System.Drawing.Size(30, 13);
			lblTips.TabIndex = 7;
			lblTips.Text = "Tips:";
			//
			//label2
			//
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(12, 69);
			label2.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(10, 13);
			label2.TabIndex = 1;
			label2.Text = "-";
			//
			//btnHelp
			//
			btnHelp.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(btnHelp, 2);
			btnHelp.Location = new System.Drawing.Point(3, 258);
			btnHelp.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			btnHelp.MinimumSize = new System.Drawing.Size(75, 23);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new System.Drawing.Size(75, 23);
			btnHelp.TabIndex = 6;
			btnHelp.Text = "Help";
			btnHelp.UseVisualStyleBackColor = true;
			btnHelp.Click += new System.EventHandler(btnHelp_Click);
			//
			//label5
			//
			label5.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(label5, 2);
			label5.Location = new System.Drawing.Point(28, 115);
			label5.Margin = new System.Windows.Forms.Padding(3);
			label5.MinimumSize = new System.Drawing.Size(0, 40);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(327, 40);
			label5.TabIndex = 9;
			label5.Text = "To change the style or color scheme, click the diagram and use the built-in Excel tools on the Design and Format ribbon tabs.";
			//
			//label6
			//
			label6.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(label6, 2);
			label6.Location = new System.Drawing.Point(28, 69);
			label6.Margin = new System.Windows.Forms.Padding(3);
			label6.MinimumSize = new System.Drawing.Size(0, 40);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(322, 40);
			label6.TabIndex = 10;
			label6.Text = "To resize the chart, click the diagram and drag the edges. The org chart shapes and font will scale automatically.";
			//
			//label7
			//
			label7.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(label7, 2);
			label7.Location = new System.Drawing.Point(28, 161);
			label7.Margin = new System.Windows.Forms.Padding(3);
			label7.MinimumSize = new System.Drawing.Size(0, 50);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(326, 50);
			label7.TabIndex = 11;
			label7.Text = "Org Charts are created using SmartArt, however, most FlowBreeze tools are designed to work with standard Office Shapes and will not operate on SmartArt.";
			//
			//frmOrgChartComplete
			//
			this.AcceptButton = btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(388, 316);
			this.Controls.Add(tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOrgChartComplete";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Org Chart Completed";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblHeading;
		private System.Windows.Forms.CheckBox chkHideMessage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Label lblTips;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;

		#endregion
	}
}
