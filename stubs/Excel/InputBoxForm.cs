// Stand-in for Excel's object model (Excel can't run here): the small dialog behind
// Application.InputBox. It shows the prompt and a text box (for Type 8, a range address such as
// "$B$2" or "Sheet1!A1:C4"); OK returns the text, Cancel returns null.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
	internal class InputBoxForm : Form
	{
		private readonly Label lblPrompt;
		private readonly System.Windows.Forms.TextBox txtAnswer;
		private readonly Button btnOK;
		private readonly Button btnCancel;

		internal InputBoxForm(string prompt, string title, string answer)
		{
			lblPrompt = new Label();
			txtAnswer = new System.Windows.Forms.TextBox();
			btnOK = new Button();
			btnCancel = new Button();
			SuspendLayout();

			lblPrompt.Location = new Point(12, 9);
			lblPrompt.Size = new Size(300, 48);
			lblPrompt.Text = prompt;

			txtAnswer.Location = new Point(12, 62);
			txtAnswer.Size = new Size(300, 20);
			txtAnswer.Text = answer;
			txtAnswer.Name = "txtAnswer";

			btnOK.Location = new Point(156, 92);
			btnOK.Size = new Size(75, 23);
			btnOK.Text = "OK";
			btnOK.Name = "btnOK";
			btnOK.DialogResult = DialogResult.OK;

			btnCancel.Location = new Point(237, 92);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Text = "Cancel";
			btnCancel.Name = "btnCancel";
			btnCancel.DialogResult = DialogResult.Cancel;

			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(324, 127);
			Controls.Add(lblPrompt);
			Controls.Add(txtAnswer);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = title;
			ResumeLayout(false);
		}

		/// <summary>Shows the dialog; the typed text, or null when cancelled.</summary>
		internal static string Ask(string prompt, string title, string answer)
		{
			using (var form = new InputBoxForm(prompt, title, answer))
			{
				return form.ShowDialog() == DialogResult.OK ? form.txtAnswer.Text : null;
			}
		}
	}
}
