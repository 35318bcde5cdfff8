/*
 * Records the changes made between BeginGroup and EndGroup as one named step on the undo stack.
 * A change made while no group is open records nothing.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public static class hkUndoSystem
	{
		private class Group
		{
			public string Name;
			public List<Callback> Restores = new List<Callback>();
		}

		private static Group s_openGroup;
		private static Stack<Group> s_undoStack = new Stack<Group>();

		public static void BeginGroup( string name )
		{
			s_openGroup = new Group();
			s_openGroup.Name = name;
		}

		public static void EndGroup( string name )
		{
			s_undoStack.Push(s_openGroup);
			s_openGroup = null;
		}

		// Called by a node before it changes a value, with the way to restore the old one.
		public static void Record( Callback restore )
		{
			if (s_openGroup != null) s_openGroup.Restores.Add(restore);
		}

		// Reverts the newest step and gives its name; gives null when there is nothing to undo.
		public static string Undo()
		{
			if (s_undoStack.Count == 0) return null;
			Group group = s_undoStack.Pop();
			for (int i = group.Restores.Count - 1; i >= 0; i--)
				group.Restores[i]();
			return group.Name;
		}
	}
}
