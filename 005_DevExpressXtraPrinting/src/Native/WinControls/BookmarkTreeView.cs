/*
 * A tree view docked on the left mirrors a bookmark hierarchy. FillNodes rebuilds the tree from
 * the collection's owner node downward, and wraps each bookmark in a BrickPageNode that keeps the
 * bookmark so it can later show that bookmark's brick in a print control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraPrinting.Native.WinControls {
	[ToolboxItem(false)]
	public class BookmarkTreeView : TreeView {
		BrickPagePair markedPair = BrickPagePair.Empty;
		public BookmarkTreeView() {
			Dock = DockStyle.Left;
			Width = 150;
			HideSelection = false;
		}
		public void FillNodes(BookmarkNodeCollection bookmarkNodes) {
			Nodes.Clear();
			if(bookmarkNodes.Count > 0) {
				// The owner itself becomes the single top tree node, with the collection's items
				// beneath it; an empty collection leaves the tree empty.
				AddNode(Nodes, bookmarkNodes.Owner);
				if(this.Nodes.Count > 0)
					this.Nodes[0].Expand();
			}
		}
		void AddNode(TreeNodeCollection nodes, BookmarkNode bmNode) {
			// Recursion follows each bookmark's Nodes, so the tree matches the bookmark hierarchy
			// level for level.
			TreeNode node = new BrickPageNode(bmNode);
			nodes.Add(node);
			foreach(BookmarkNode childNode in bmNode.Nodes)
				AddNode(node.Nodes, childNode);
		}
		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
			SelectedNode = null;
		}
	}
	public class BrickPageNode : TreeNode {
		BookmarkNode bmNode;
		public BrickPagePair Pair { get { return bmNode.Pair; } }
		public BrickPageNode(BookmarkNode bmNode) {
			if (bmNode == null)
				throw new ArgumentException("bmNode");
			Text = bmNode.Text;
			this.bmNode = bmNode;
		}
		public void ShowAssociatedBrick(PrintControl printControl) {
			// Forwards to the bookmark, so a root bookmark's override still applies.
			bmNode.ShowAssociatedBrick(printControl);
		}
	}
}
