using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Finds text in the shapes of the active sheet and replaces it. The form writes the new text
    /// into the shapes itself and keeps each changed shape with its original text, so the caller
    /// can push them onto the undo stack.
    /// </summary>
    public partial class frmFindReplace : Form
    {
        #region Private fields

        private List<FindReplaceItem> _items;
        private List<FindReplaceItem> _replacedItems = new List<FindReplaceItem>();
        private Dictionary<string, FindReplaceItem> _replacedByName = new Dictionary<string, FindReplaceItem>();

        // The find and replace pair applied last, so OK does not apply the same pair twice.
        private string _lastFind;
        private string _lastReplace;

        #endregion

        #region Constructor

        public frmFindReplace(List<FindReplaceItem> items)
        {
            InitializeComponent();
            _items = items;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// True once text in at least one shape has been replaced, even if the dialog is then
        /// cancelled.
        /// </summary>
        public bool TextReplaced
        {
            get { return _replacedItems.Count > 0; }
        }

        /// <summary>
        /// Each changed shape once, with the text it had before this dialog (OriginalText) and its
        /// text now (NewText); null when nothing was replaced.
        /// </summary>
        public List<FindReplaceItem> ReplacedItemList
        {
            get { return _replacedItems.Count > 0 ? _replacedItems : null; }
        }

        #endregion

        #region Event handling

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            if (txtFind.Text.Length == 0)
            {
                Messages.ShowInfoMsg("Enter the text to find.", "Find / Replace");
                return;
            }

            int count = ReplaceAll(txtFind.Text, txtReplace.Text);
            lblStatus.Text = count + " shape(s) changed.";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // OK applies the find and replace pair unless the Replace All button has just
            // applied it.
            if (this.DialogResult == DialogResult.OK && txtFind.Text.Length > 0 &&
                !(txtFind.Text == _lastFind && txtReplace.Text == _lastReplace))
            {
                int count = ReplaceAll(txtFind.Text, txtReplace.Text);
                if (count == 0 && !TextReplaced)
                {
                    Messages.ShowInfoMsg("No shape contains the text \"" + txtFind.Text + "\".", "Find / Replace");
                    e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Replaces the text in every shape whose current text contains it (case-sensitive) and
        /// returns the number of shapes changed.
        /// </summary>
        private int ReplaceAll(string findText, string replaceText)
        {
            int count = 0;
            _lastFind = findText;
            _lastReplace = replaceText;

            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;
            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return 0;
                }
                shapes = sheet.Shapes;

                foreach (FindReplaceItem item in _items)
                {
                    string currentText = item.NewText ?? string.Empty;
                    if (!currentText.Contains(findText)) continue;

                    string newText = currentText.Replace(findText, replaceText);
                    try
                    {
                        Excel.Shape shape = shapes.Item(item.ShapeName);
                        Excel.TextFrame tf = shape.TextFrame;
                        Excel.Characters characters = tf.Characters(Type.Missing, Type.Missing);
                        characters.Text = newText;

                        Utilities.MRCO(characters);
                        Utilities.MRCO(tf);
                        Utilities.MRCO(shape);
                    }
                    catch (Exception ex)
                    {
                        // A shape that can't be written keeps its text and is not recorded.
                        EventLogger.LogEvent(ex);
                        continue;
                    }

                    item.NewText = newText;
                    count++;

                    // The first change of a shape records its original text for the undo.
                    FindReplaceItem replaced;
                    if (_replacedByName.TryGetValue(item.ShapeName, out replaced))
                    {
                        replaced.NewText = newText;
                    }
                    else
                    {
                        replaced = new FindReplaceItem()
                        {
                            ShapeName = item.ShapeName,
                            BookName = item.BookName,
                            SheetName = item.SheetName,
                            OriginalText = item.OriginalText,
                            NewText = newText
                        };
                        _replacedByName.Add(item.ShapeName, replaced);
                        _replacedItems.Add(replaced);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Find / Replace Text in Shapes");
            }
            finally
            {
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            return count;
        }

        #endregion
    }
}
