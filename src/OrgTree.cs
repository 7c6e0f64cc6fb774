/*
 * Wraps a single root node built from the given name and data.
 */
namespace FlowBreeze
{
	public class OrgTree
	{
		private OrgTreeNode rootNode;
		public OrgTree (string name, string data)
		{
			rootNode = new OrgTreeNode(name, data);

		}
	}
}
