/*
 * Defines the "Service" item kind by handing ItemType its name, a new ServiceItemPane and a help
 * text.
 */
using Miming.Model;
using System.Windows.Forms;

namespace Miming.Gui.Items {
	public class ServiceItemType : ItemType {

		public ServiceItemType()
			: base("Service", new ServiceItemPane(), "Use for services you charge for or purchase, like specialized labor, consulting hours, or professional fees.") {
		}
	}
}
