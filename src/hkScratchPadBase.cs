/*
 * The base of every scratch pad: an editor panel for one node. A pad tells Init the type of node
 * it edits and its populate and refresh functions; a host then binds a node with Bind, and calls
 * RefreshPad when that node changed elsewhere.
 */
using System;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkScratchPadBase : UserControl
	{
		protected hkRefMakerList<hkBaseNode> m_nodeRef;
		protected bool m_initializing;
		private Type m_editType;
		protected hkScratchPadBar m_scratchPadBar;
		private Callback m_populate;
		private Callback m_refresh;

		protected void Init( Type editType, hkScratchPadBar scratchPadBar, Callback populate, Callback refresh )
		{
			m_editType = editType;
			m_scratchPadBar = scratchPadBar;
			m_populate = populate;
			m_refresh = refresh;
		}

		// Binds the node to this pad and populates it; a node of another type than the pad edits
		// is not bound, and the pad stays as it was.
		public void Bind( hkBaseNode node )
		{
			if (!m_editType.IsInstanceOfType(node)) return;
			m_nodeRef = new hkRefMakerList<hkBaseNode> { node };
			m_populate();
		}

		public void RefreshPad()
		{
			m_refresh();
		}
	}
}
