/*
 * Provides one static stack, created empty on the first read of Instance, whose entries are lists
 * of FindReplaceItem records shared by every caller.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
    public class FindReplaceUndoStack
    {
        private static Stack<List<FindReplaceItem>> instance;

        public static Stack<List<FindReplaceItem>> Instance
        {
            get
            { 
                if (instance == null)
                {
                    instance = new Stack<List<FindReplaceItem>>();
                }
                return instance; 
            }
        }
    }
}
