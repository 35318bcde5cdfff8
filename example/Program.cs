/*
 * Example host: a window that holds one hkEventEditor bound to an event, writes each message
 * of the pump to standard output, and undoes the newest step with its Undo button.
 */
using System;
using System.Windows.Forms;

namespace LanroRen.Example
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			hkEvent ev = new hkEvent();
			hkEventEditor editor = new hkEventEditor();
			editor.Dock = DockStyle.Fill;
			editor.Bind(ev);

			hkMessagePump.Register(delegate( object sender, string message, object arg1, string arg2, string arg3 )
			{
				hkEvent raised = (hkEvent)arg1;
				Console.WriteLine(message + " Global=" + raised.Global + " SyncPoint=" + raised.SyncPoint + " Silent=" + raised.Silent);
			});

			Button undoButton = new Button();
			undoButton.Text = "Undo";
			undoButton.Dock = DockStyle.Bottom;
			undoButton.Click += delegate
			{
				string name = hkUndoSystem.Undo();
				editor.RefreshPad();
				if (name != null) Console.WriteLine("Undo " + name);
			};

			Form form = new Form();
			form.Text = "LanroRen Example";
			form.Controls.Add(editor);
			form.Controls.Add(undoButton);
			Application.Run(form);
		}
	}
}
