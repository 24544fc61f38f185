/*
 * Lets the user build a new Item through the edit pane of an item type picked from a drop-down
 * list. The chosen type's pane is handed the form's Model to edit, and OK passes that Model to
 * SessionFacade.SaveOrUpdateItem before closing the form.
 */
using System;
using System.Windows.Forms;
using Miming.Gui.Items;
using Miming.Model;

namespace Miming.Gui
{
	/// <summary>
	/// The blank item form: its Model is a new Item, edited in the pane of the chosen item type.
	/// </summary>
	public class ItemForm : BaseForm
	{
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.Panel panelPane;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		public ItemForm()
		{
			InitializeComponent();
			this.Model = new Item();
			comboBoxType.Items.Add(new ServiceItemType());
			// Setting the index fires ComboBoxTypeSelectedIndexChanged, which hands this.Model to
			// the pane, so the Model must be assigned before this line.
			comboBoxType.SelectedIndex = 0;
		}

		/// <summary>
		/// Shows the chosen type's pane on the item, with the type's help text.
		/// </summary>
		private void ComboBoxTypeSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemType type = (ItemType)comboBoxType.SelectedItem;
			type.Pane.Model = this.Model;
			panelPane.Controls.Clear();
			panelPane.Controls.Add(type.Pane);
			labelHelp.Text = type.Help;
		}

		/// <summary>
		/// The pane has already written its fields into the item.
		/// </summary>
		private void ButtonOkClick(object sender, System.EventArgs e)
		{
			SessionFacade.SaveOrUpdateItem((Item)this.Model);
			Close();
		}

		private void ButtonCancelClick(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelHelp = new System.Windows.Forms.Label();
			this.panelPane = new System.Windows.Forms.Panel();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(8, 8);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(40, 20);
			this.labelType.Text = "Type";
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Location = new System.Drawing.Point(56, 8);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(150, 21);
			this.comboBoxType.TabIndex = 0;
			this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTypeSelectedIndexChanged);
			// 
			// labelHelp
			// 
			this.labelHelp.Location = new System.Drawing.Point(216, 8);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(240, 48);
			// 
			// panelPane
			// 
			this.panelPane.Location = new System.Drawing.Point(8, 64);
			this.panelPane.Name = "panelPane";
			this.panelPane.Size = new System.Drawing.Size(448, 96);
			this.panelPane.TabIndex = 1;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(280, 168);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(80, 23);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(376, 168);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// ItemForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 200);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.comboBoxType);
			this.Controls.Add(this.labelHelp);
			this.Controls.Add(this.panelPane);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Name = "ItemForm";
			this.Text = "New Item";
			this.ResumeLayout(false);
		}
	}
}
