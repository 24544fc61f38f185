namespace Miming.Gui.Items {
	/// <summary>
	/// A kind of item that the item form offers: its name, its edit pane and its help text.
	/// </summary>
	public class ItemType {
		private string name;
		private BaseUserControl pane;
		private string help;

		public ItemType(string name, BaseUserControl pane, string help) {
			this.name = name;
			this.pane = pane;
			this.help = help;
		}

		public string Name {
			get { return name; }
		}

		public BaseUserControl Pane {
			get { return pane; }
		}

		public string Help {
			get { return help; }
		}

		/// <summary>
		/// The name, so that a ComboBox lists the type by it.
		/// </summary>
		public override string ToString() {
			return name;
		}
	}
}
