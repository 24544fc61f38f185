/*
 * Builds the program's MDI main window and its menus. Code outside the class reaches the window
 * only through Instance, because the constructor is private. AddCommand adds one Items entry per
 * command, and Lists opens the user list as a child window. AddChild shows a form inside the
 * window, while AddDialog blocks until the given form closes.
 */
using System;
using System.Windows.Forms;
using Miming.Commands;
using Miming.Util;

namespace Miming.Gui
{
	/// <summary>
	/// The program's single main window. Other screens open inside it as MDI children, or over it
	/// as modal dialogs.
	/// </summary>
	public class MainForm : Form
	{
		private static MainForm instance;

		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItems;
		private System.Windows.Forms.ToolStripMenuItem menuLists;
		private System.Windows.Forms.ToolStripMenuItem menuUserList;

		/// <summary>
		/// Created on first use.
		/// </summary>
		public static MainForm Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new MainForm();
				}
				return instance;
			}
		}

		private MainForm()
		{
			InitializeComponent();
			AddCommand(menuItems, new CreateNewItem());
		}

		/// <summary>
		/// Adds a menu entry, named after the command, that runs it.
		/// </summary>
		private void AddCommand(ToolStripMenuItem menu, ICommand command)
		{
			ToolStripMenuItem entry = new ToolStripMenuItem(command.Name);
			// The anonymous handler captures this call's command, so each entry runs the command
			// it was made for.
			entry.Click += delegate { command.Run(); };
			menu.DropDownItems.Add(entry);
		}

		public void AddChild(Form form)
		{
			form.MdiParent = this;
			form.Show();
		}

		public void AddDialog(Form form)
		{
			form.ShowDialog(this);
		}

		private void MenuUserListClick(object sender, System.EventArgs e)
		{
			AddChild(new UserListForm());
		}

		private void InitializeComponent()
		{
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.menuItems = new System.Windows.Forms.ToolStripMenuItem();
			this.menuLists = new System.Windows.Forms.ToolStripMenuItem();
			this.menuUserList = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItems,
				this.menuLists});
			this.menuStrip.Name = "menuStrip";
			// 
			// menuItems
			// 
			this.menuItems.Name = "menuItems";
			this.menuItems.Text = "&Items";
			// 
			// menuLists
			// 
			this.menuLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuUserList});
			this.menuLists.Name = "menuLists";
			this.menuLists.Text = "&Lists";
			// 
			// menuUserList
			// 
			this.menuUserList.Name = "menuUserList";
			this.menuUserList.Text = "User List";
			this.menuUserList.Click += new System.EventHandler(this.MenuUserListClick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.menuStrip);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "MainForm";
			this.Text = "Miming";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
