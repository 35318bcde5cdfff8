/*
 * Checks that an hkEventEditor shows a bound event's three flags in its named check boxes, turns
 * each box toggle into one named undo step, and sends the bound event once per raise click. Each
 * test drives the editor through its controls by name and reads the static undo stack and message
 * pump that all tests share.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanroRen;
using Xunit;

// The undo stack and the message pump are shared by the whole program, so these tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class hkEventEditorTests
{
	private readonly hkEventEditor m_editor = new hkEventEditor();

	public hkEventEditorTests()
	{
		// xUnit builds a new instance per test, so this empties the shared undo stack before each
		// test.
		while (hkUndoSystem.Undo() != null) { }
	}

	private CheckBox Box( string name )
	{
		return (CheckBox)m_editor.Controls[name];
	}

	[Fact]
	public void BindingShowsTheFlagsAndRecordsNoStep()
	{
		// The initializer sets Silent while no undo group is open, so it records no step.
		m_editor.Bind(new hkEvent { Silent = true });
		Assert.True(Box("silentCheckBox").Checked);
		Assert.False(Box("globalEventCheckBox").Checked);
		Assert.False(Box("syncPointCheckBox").Checked);
		Assert.Null(hkUndoSystem.Undo());
	}

	[Fact]
	public void RefreshShowsFlagsChangedElsewhere()
	{
		hkEvent ev = new hkEvent();
		m_editor.Bind(ev);
		ev.Global = true;
		ev.SyncPoint = true;
		m_editor.RefreshPad();
		Assert.True(Box("globalEventCheckBox").Checked);
		Assert.True(Box("syncPointCheckBox").Checked);
	}

	[Fact]
	public void BindingANodeOfAnotherTypeChangesNothing()
	{
		hkEvent ev = new hkEvent();
		m_editor.Bind(ev);
		// hkBaseNode is not an hkEvent, so Bind returns early and the pad stays bound to ev.
		m_editor.Bind(new hkBaseNode());
		Box("silentCheckBox").Checked = true;
		Assert.True(ev.Silent);
	}

	[Theory]
	[InlineData("globalEventCheckBox", "Global", "Toggle Global Event")]
	[InlineData("silentCheckBox", "Silent", "Toggle Silent Event")]
	[InlineData("syncPointCheckBox", "SyncPoint", "Toggle Sync Point")]
	public void EachToggleIsOneNamedStepThatUndoRestores( string box, string flag, string step )
	{
		hkEvent ev = new hkEvent();
		m_editor.Bind(ev);
		Box(box).Checked = true;
		Assert.True((bool)typeof(hkEvent).GetProperty(flag).GetValue(ev));
		Assert.Equal(step, hkUndoSystem.Undo());
		// A second null proves the toggle recorded exactly one step.
		Assert.Null(hkUndoSystem.Undo());
		Assert.False(ev.Global || ev.Silent || ev.SyncPoint);
		// Undo only runs the restore delegates, so the box keeps its state until the pad is
		// refreshed.
		m_editor.RefreshPad();
		Assert.False(Box(box).Checked);
	}

	[Fact]
	public void UndoWithNothingToUndoDoesNothing()
	{
		hkEvent ev = new hkEvent { Global = true };
		Assert.Null(hkUndoSystem.Undo());
		Assert.True(ev.Global);
	}

	[Fact]
	public void RaiseDeliversTheBoundEventOncePerClick()
	{
		hkEvent ev = new hkEvent();
		m_editor.Bind(ev);
		List<object> received = new List<object>();
		hkMessageHandler listener = delegate( object sender, string message, object arg1, string arg2, string arg3 )
		{
			if (message == "EventRequest") received.Add(arg1);
		};
		hkMessagePump.Register(listener);
		try
		{
			((Button)m_editor.Controls["raiseEventButton"]).PerformClick();
		}
		finally
		{
			// The finally block keeps this listener off the static pump for later tests, even if
			// the click throws.
			hkMessagePump.Unregister(listener);
		}
		Assert.Equal(new object[] { ev }, received);
	}
}
