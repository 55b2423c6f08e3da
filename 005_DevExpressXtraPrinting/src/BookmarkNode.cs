/*
 * Models a bookmark tree in which each node pairs its text with a brick and page, and owns a child
 * collection that points back to it as owner. The root variant has no brick or page and instead
 * shows the document's first page when there is one. The collection's Add skips duplicates, and
 * clearing it also clears every descendant collection.
 */
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraPrinting.Control;
namespace DevExpress.XtraPrinting {
	public class BookmarkNode {
		#region Fields & Properties
		/// <summary>
		/// Brick and Page both read from this one pair; root nodes create it with null brick and
		/// page.
		/// </summary>
		Native.BrickPagePair bpPair;

		string text = "";
		BookmarkNodeCollection nodes;
		[
		Description("Gets the collection of child bookmarks for the current bookmark. This collection is used when creating a hierarchical document map.")
		]
		public BookmarkNodeCollection Nodes { get { return nodes; } }
		[
		Description("Gets the text of a bookmark node.")
		]
		public string Text { get { return text; } }
		internal Native.BrickPagePair Pair { get { return bpPair; } }
		[
		Description("Gets the brick which the current bookmark is associated with.")
		]
		public Brick Brick { get { return bpPair.Brick; } }
		[
		Description("Gets the page which contains the brick for the current bookmark.")
		]
		public Page Page { get { return bpPair.Page; } }
		#endregion
		public BookmarkNode(string text, Brick brick, Page page) {
			this.text = text; 
			this.bpPair = new Native.BrickPagePair(brick, page);
			this.nodes = new BookmarkNodeCollection(this);
		}
		public virtual void ShowAssociatedBrick(PrintControl printControl) {
			printControl.ShowBrick(Brick, Page);
		}
		internal void SetTextInternal(string text) {
			this.text = text;
		}
	}
	public class RootBoomarkNode : BookmarkNode {
		Document document;
		public RootBoomarkNode(string text, Document document) : base(text, null, null) {
			this.document = document;
		}
		public override void ShowAssociatedBrick(PrintControl printControl) {
			// With no document or no pages, this falls back to the base call, which passes the
			// null brick and page to ShowBrick.
			if(document == null || document.Pages.Count == 0)
				base.ShowAssociatedBrick(printControl);
			else
				printControl.ShowPage(document.Pages[0]);
		}
	}
	public class BookmarkNodeCollection : CollectionBase {
		BookmarkNode owner;
		internal BookmarkNode Owner { get { return owner; } }
		[
		Description("Provides indexed access to individual items in the collection.")
		]
		new public BookmarkNode this[int index] { 
			get { return (BookmarkNode)List[index]; } 
			set { List[index] = value; }
		}
		internal BookmarkNodeCollection(BookmarkNode owner) {
			this.owner = owner;
		}
		public int Add(BookmarkNode item) {
			// Adding a node already present returns its existing index instead of inserting it
			// again, so adding one node twice to an empty collection returns 0 both times.
			return List.Contains(item) ? List.IndexOf(item) : List.Add(item);
		}
		protected override void OnClear() {
			base.OnClear();
			// OnClear runs before the list is emptied, so the items can still be enumerated here;
			// each child's Clear runs this override again, emptying the whole subtree.
			foreach(BookmarkNode node in this) {
				node.Nodes.Clear();
			}
		}
	}
}
