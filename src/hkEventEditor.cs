/*
 * Edits the three flags of the event this panel is bound to, and lets the user ask for that event
 * to be raised. The constructor registers Populate with the base class for both populating and
 * refreshing. Populate copies the flags into the check boxes while m_initializing is set. Each
 * check box handler then writes its one flag back to the event inside a named undo group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkEventEditor : hkScratchPadBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public hkEventEditor()
		{
			InitializeComponent();

			// setup the type for which we are an editor and the Populate and Refresh functions
			Init( typeof(hkEvent), scratchPadBar, new Callback(Populate), new Callback(Populate) );

		}
		protected hkEvent GetEvent()
		{
			// Takes the first node held by m_nodeRef; the cast to hkEvent yields null when that
			// node is of another type.
			return m_nodeRef.QuickDeref(0) as hkEvent;
		}
		protected void Populate()
		{
			// Setting Checked below raises CheckedChanged, and this flag makes every handler
			// return early, so showing the values records no undo steps.
			m_initializing = true;
			globalEventCheckBox.Checked = GetEvent().Global;
			syncPointCheckBox.Checked = GetEvent().SyncPoint;
			silentCheckBox.Checked = GetEvent().Silent;
			m_initializing = false;
		}

		private void raiseEventButton_Click(object sender, EventArgs e)
		{
			// Posts an "EventRequest" message that carries this event, with the other two
			// arguments left empty.
			hkMessagePump.Send(this, "EventRequest", GetEvent(), "", "");
		}

		private void globalEventCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			if (m_initializing) return;
			hkEvent ev = GetEvent();
			// The matching begin and end names wrap the property change so that it becomes a
			// single undoable step.
			hkUndoSystem.BeginGroup("Toggle Global Event");
			ev.Global = ((CheckBox)sender).Checked;
			hkUndoSystem.EndGroup("Toggle Global Event");
		}

		private void silentCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			if (m_initializing) return;
			hkEvent ev = GetEvent();
			hkUndoSystem.BeginGroup("Toggle Silent Event");
			ev.Silent = ((CheckBox)sender).Checked;
			hkUndoSystem.EndGroup("Toggle Silent Event");
		}

		private void syncPointCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			if (m_initializing) return;
			hkEvent ev = GetEvent();
			hkUndoSystem.BeginGroup("Toggle Sync Point");
			ev.SyncPoint = ((CheckBox)sender).Checked;
			hkUndoSystem.EndGroup("Toggle Sync Point");
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private System.Windows.Forms.Button raiseEventButton;
		private hkScratchPadBar scratchPadBar;
		private System.Windows.Forms.CheckBox globalEventCheckBox;
		private System.Windows.Forms.CheckBox syncPointCheckBox;
		private System.Windows.Forms.CheckBox silentCheckBox;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hkEventEditor));
			this.raiseEventButton = new System.Windows.Forms.Button();
			this.scratchPadBar = new hkScratchPadBar();
			this.globalEventCheckBox = new System.Windows.Forms.CheckBox();
			this.syncPointCheckBox = new System.Windows.Forms.CheckBox();
			this.silentCheckBox = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// raiseEventButton
			// 
			this.raiseEventButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.raiseEventButton.FlatAppearance.BorderSize = 0;
			this.raiseEventButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.raiseEventButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.raiseEventButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.raiseEventButton.Image = ((System.Drawing.Image)(resources.GetObject("raiseEventButton.Image")));
			this.raiseEventButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.raiseEventButton.Location = new System.Drawing.Point(38, 116);
			this.raiseEventButton.Name = "raiseEventButton";
			this.raiseEventButton.Size = new System.Drawing.Size(64, 28);
			this.raiseEventButton.TabIndex = 4;
			this.raiseEventButton.Text = "Raise";
			this.raiseEventButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.raiseEventButton, "Raise");
			this.raiseEventButton.UseVisualStyleBackColor = true;
			this.raiseEventButton.Click += new System.EventHandler(this.raiseEventButton_Click);
			// 
			// scratchPadBar
			// 
			this.scratchPadBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.scratchPadBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.scratchPadBar.Location = new System.Drawing.Point(0, 0);
			this.scratchPadBar.Name = "scratchPadBar";
			this.scratchPadBar.Size = new System.Drawing.Size(625, 45);
			this.scratchPadBar.TabIndex = 116;
			this.scratchPadBar.TitleString = "Event Editor";
			// 
			// globalEventCheckBox
			// 
			this.globalEventCheckBox.AutoSize = true;
			this.globalEventCheckBox.Location = new System.Drawing.Point(45, 98);
			this.globalEventCheckBox.Name = "globalEventCheckBox";
			this.globalEventCheckBox.Size = new System.Drawing.Size(111, 17);
			this.globalEventCheckBox.TabIndex = 3;
			this.globalEventCheckBox.Text = "Global (HBT Only)";
			this.globalEventCheckBox.UseVisualStyleBackColor = true;
			this.globalEventCheckBox.CheckedChanged += new System.EventHandler(this.globalEventCheckBox_CheckedChanged);
			// 
			// syncPointCheckBox
			// 
			this.syncPointCheckBox.AutoSize = true;
			this.syncPointCheckBox.Location = new System.Drawing.Point(45, 52);
			this.syncPointCheckBox.Name = "syncPointCheckBox";
			this.syncPointCheckBox.Size = new System.Drawing.Size(77, 17);
			this.syncPointCheckBox.TabIndex = 1;
			this.syncPointCheckBox.Text = "Sync Point";
			this.syncPointCheckBox.UseVisualStyleBackColor = true;
			this.syncPointCheckBox.CheckedChanged += new System.EventHandler(this.syncPointCheckBox_CheckedChanged);
			// 
			// silentCheckBox
			// 
			this.silentCheckBox.AutoSize = true;
			this.silentCheckBox.Location = new System.Drawing.Point(45, 75);
			this.silentCheckBox.Name = "silentCheckBox";
			this.silentCheckBox.Size = new System.Drawing.Size(52, 17);
			this.silentCheckBox.TabIndex = 2;
			this.silentCheckBox.Text = "Silent";
			this.silentCheckBox.UseVisualStyleBackColor = true;
			this.silentCheckBox.CheckedChanged += new System.EventHandler(this.silentCheckBox_CheckedChanged);
			// 
			// hkEventEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(625, 150);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.Controls.Add(this.silentCheckBox);
			this.Controls.Add(this.syncPointCheckBox);
			this.Controls.Add(this.globalEventCheckBox);
			this.Controls.Add(this.scratchPadBar);
			this.Controls.Add(this.raiseEventButton);
			this.Name = "hkEventEditor";
			this.Size = new System.Drawing.Size(625, 150);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
