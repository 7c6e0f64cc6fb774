/*
 * Tree node holding a name, a title exposed as Data, ordered children and an assistants list that
 * nothing here fills.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
	public class OrgTreeNode
	{
		private string _name;
		private string _title;
		private LinkedList<OrgTreeNode> _children;
		private LinkedList<OrgTreeNode> _assistants;

		public OrgTreeNode (string name, string title)
		{
			_name = name;
			_title = title;
			_children = new LinkedList<OrgTreeNode>();
			_assistants = new LinkedList<OrgTreeNode>();
		}

		public string Name{
			get { return _name;}
		}

		public string Data {
			get { return _title; }			
		}

		public LinkedList<OrgTreeNode> Children {
			get { return _children; }			
		}

		public void AddChild(string name, string data){
			_children.AddLast (new OrgTreeNode(name, data));
		}

		/// <summary>
		/// Depth-first search that checks this node, then each child's subtree in order, returning
		/// the first match or null.
		/// </summary>
		public OrgTreeNode FindNodeByName(string name){			
			if (_name == name){
				return this;
			}

			foreach (OrgTreeNode node in _children) {
				OrgTreeNode foundNode = node.FindNodeByName(name);
				if (foundNode != null && foundNode.Name == name){
					return foundNode;

				}
			}

			return null;

		}

		/// <summary>
		/// Sums the children's results recursively; a node keeps the larger of curMax and that sum,
		/// e.g. curMax 1 with two leaf children gives 1+1 = 2.
		/// </summary>
		public int GetMaxTrunkWidth(int curMax) {
			int widthSum = 0;
			foreach (OrgTreeNode node in _children){
				widthSum = widthSum + node.GetMaxTrunkWidth(curMax);
			}

			if (curMax <= widthSum)
				return widthSum;

			return curMax;
		}
	}
}
