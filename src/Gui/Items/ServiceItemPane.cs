using System;
using Miming.Model;
using System.Windows.Forms;

namespace Miming.Gui.Items {
	/// <summary>
	/// Edit pane of a service item. Its Model is the Item being edited: the fields show the
	/// model's values when the model changes, and every edit is written back into it.
	/// </summary>
	public class ServiceItemPane : BaseUserControl {
		private Label labelPartNumber;
		private TextBox textBoxPartNumber;
		private Label labelRate;
		private TextBox textBoxRate;

		public ServiceItemPane() {
			InitializeComponent();
		}

		protected override void OnModelChanged(EventArgs e) {
			base.OnModelChanged(e);
			Item item = (Item)Model;
			textBoxPartNumber.Text = item.PartNumber;
			textBoxRate.Text = item.Cost.ToString();
		}

		private void TextBoxPartNumberTextChanged(object sender, EventArgs e) {
			((Item)Model).PartNumber = textBoxPartNumber.Text;
		}

		/// <summary>
		/// A rate that is not a number leaves the item's cost as it was.
		/// </summary>
		private void TextBoxRateTextChanged(object sender, EventArgs e) {
			double rate;
			if (double.TryParse(textBoxRate.Text, out rate)) {
				((Item)Model).Cost = rate;
			}
		}

		private void InitializeComponent() {
			this.labelPartNumber = new System.Windows.Forms.Label();
			this.textBoxPartNumber = new System.Windows.Forms.TextBox();
			this.labelRate = new System.Windows.Forms.Label();
			this.textBoxRate = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelPartNumber
			// 
			this.labelPartNumber.Location = new System.Drawing.Point(8, 8);
			this.labelPartNumber.Name = "labelPartNumber";
			this.labelPartNumber.Size = new System.Drawing.Size(120, 20);
			this.labelPartNumber.Text = "Item Name/Number";
			// 
			// textBoxPartNumber
			// 
			this.textBoxPartNumber.Location = new System.Drawing.Point(136, 8);
			this.textBoxPartNumber.Name = "textBoxPartNumber";
			this.textBoxPartNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxPartNumber.TabIndex = 0;
			this.textBoxPartNumber.TextChanged += new System.EventHandler(this.TextBoxPartNumberTextChanged);
			// 
			// labelRate
			// 
			this.labelRate.Location = new System.Drawing.Point(8, 36);
			this.labelRate.Name = "labelRate";
			this.labelRate.Size = new System.Drawing.Size(120, 20);
			this.labelRate.Text = "Rate";
			// 
			// textBoxRate
			// 
			this.textBoxRate.Location = new System.Drawing.Point(136, 36);
			this.textBoxRate.Name = "textBoxRate";
			this.textBoxRate.Size = new System.Drawing.Size(100, 20);
			this.textBoxRate.TabIndex = 1;
			this.textBoxRate.TextChanged += new System.EventHandler(this.TextBoxRateTextChanged);
			// 
			// ServiceItemPane
			// 
			this.Controls.Add(this.labelPartNumber);
			this.Controls.Add(this.textBoxPartNumber);
			this.Controls.Add(this.labelRate);
			this.Controls.Add(this.textBoxRate);
			this.Name = "ServiceItemPane";
			this.Size = new System.Drawing.Size(344, 64);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
