/*
 * Opens the find-and-replace dialog over the active sheet's text shapes and keeps each completed
 * replacement on the shared FindReplaceUndoStack so it can be reversed. Pushing a list enables the
 * add-in's undo toggle. UndoReplace pops the most recent list, restores it through FindReplaceOps
 * and turns the toggle off once the stack is empty.
 */
using WinForms = System.Windows.Forms;
using System.Collections.Generic;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    // created 5/2/2012

    public class FindReplaceController
    {
        private List<FindReplaceItem> _findReplaceItems;

        public void OpenFindReplaceForm()
        {
            FindReplaceOps ops = new FindReplaceOps();
            _findReplaceItems = ops.GetShapeNames();

            if (_findReplaceItems == null || _findReplaceItems.Count == 0)
            {
                string msg = "No shapes with text were found on the active worksheet.";
                string title = "No Text in Shapes";
                Messages.ShowErrMsg(msg, title);
                return;
            }

            List<FindReplaceItem> itemList = null;
            bool replaceDone = false;

            using (frmFindReplace frm = new frmFindReplace(_findReplaceItems))
            {
                WinForms.DialogResult r = frm.ShowDialog();

                // Cancel still counts when text was already replaced in the dialog, so those
                // changes can be undone too.
                if (r == WinForms.DialogResult.OK || (r == WinForms.DialogResult.Cancel && frm.TextReplaced))
                {
                    itemList = frm.ReplacedItemList;
                    replaceDone = true;
                }
            }

            if (replaceDone && itemList != null)
            {
                FindReplaceUndoStack.Instance.Push(itemList);
                AddinModule.CurrentInstance.ToggleReplaceUndo(true);
            }
        }

        public void UndoReplace()
        {
            Stack<List<FindReplaceItem>> undoStack = FindReplaceUndoStack.Instance;

            if (undoStack.Count > 0)
            {
                // Undo is last in, first out: after two replace sessions, the newer one is undone
                // first.
                List<FindReplaceItem> frItems = undoStack.Pop();

                FindReplaceOps ops = new FindReplaceOps();
                ops.PerformReplaceUndo(frItems);

                if (undoStack.Count == 0)
                    AddinModule.CurrentInstance.ToggleReplaceUndo(false);
            }
        }
    }
}
