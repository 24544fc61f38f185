/*
 * Lists every user's name in a list box and reloads that list from SessionFacade.FindAllUsers when
 * the window is activated and after the Add User dialog returns. Both reload paths assign Model,
 * and OnModelChanged rebuilds the list box from whatever Model holds.
 */
using System;
using System.Windows.Forms;
using Miming.Model;

namespace Miming.Gui
{
	public class UserListForm : BaseForm
	{
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonViewUser;
		private System.Windows.Forms.Button buttonClose;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UserListForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]  
		protected override void OnActivated(EventArgs e)  
		{  
			base.OnActivated (e);  
			// This reloads on every activation. A window under a modal dialog is not activated
			// again when the dialog closes, so ButtonAddClick reloads as well.
			this.Model = SessionFacade.FindAllUsers();
		}  

		protected override void OnModelChanged(EventArgs e)
		{
			base.OnModelChanged(e);
			// Clearing first makes each reload replace the names instead of appending a second
			// copy.
			listBox1.Items.Clear();
			// Model must be an IList<User>: the as-cast yields null for anything else, and the
			// foreach then throws a NullReferenceException.
			foreach(User user in Model as System.Collections.Generic.IList<User>)
			{
				// Items are plain name strings, not User objects, so finding the User for a
				// selection means indexing into Model in the same order.
				listBox1.Items.Add(user.Name);
			}
		}

		private void ButtonCloseClick(object sender, System.EventArgs e)
		{
			Close ();
		}

		private void ButtonAddClick(object sender, System.EventArgs e)
		{
			MainForm.Instance.AddDialog(new UserForm());
			this.Model = SessionFacade.FindAllUsers();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not when called from the
			// finalizer with disposing false.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonViewUser = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(216, 144);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(96, 23);
			this.buttonClose.TabIndex = 17;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			// 
			// buttonViewUser
			// 
			this.buttonViewUser.Location = new System.Drawing.Point(216, 96);
			this.buttonViewUser.Name = "buttonViewUser";
			this.buttonViewUser.Size = new System.Drawing.Size(96, 23);
			this.buttonViewUser.TabIndex = 16;
			this.buttonViewUser.Text = "View User";
			this.buttonViewUser.UseVisualStyleBackColor = true;
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(216, 72);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(96, 23);
			this.buttonDelete.TabIndex = 15;
			this.buttonDelete.Text = "Delete User";
			this.buttonDelete.UseVisualStyleBackColor = true;
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(216, 32);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(96, 23);
			this.buttonEdit.TabIndex = 14;
			this.buttonEdit.Text = "Edit User...";
			this.buttonEdit.UseVisualStyleBackColor = true;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(216, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(96, 23);
			this.buttonAdd.TabIndex = 13;
			this.buttonAdd.Text = "Add User...";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(8, 8);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(200, 160);
			this.listBox1.TabIndex = 12;
			// 
			// UserListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(321, 196);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonViewUser);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonEdit);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.listBox1);
			this.Name = "UserListForm";
			this.Text = "User List";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
