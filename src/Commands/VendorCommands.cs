/*
 * Declares a command class whose only member is an empty parameterless constructor.
 */
namespace Miming.Commands {
	public class VendorCommands {
		public VendorCommands() {
		}
	}
}
