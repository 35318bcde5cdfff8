/*
 * An event node with its three flags. Each setter hands the undo system the way to restore the
 * old value before it sets the new one.
 */
namespace LanroRen
{
	public class hkEvent : hkBaseNode
	{
		private bool m_global;
		private bool m_syncPoint;
		private bool m_silent;

		public bool Global
		{
			get { return m_global; }
			set { bool old = m_global; hkUndoSystem.Record(delegate { m_global = old; }); m_global = value; }
		}

		public bool SyncPoint
		{
			get { return m_syncPoint; }
			set { bool old = m_syncPoint; hkUndoSystem.Record(delegate { m_syncPoint = old; }); m_syncPoint = value; }
		}

		public bool Silent
		{
			get { return m_silent; }
			set { bool old = m_silent; hkUndoSystem.Record(delegate { m_silent = old; }); m_silent = value; }
		}
	}
}
