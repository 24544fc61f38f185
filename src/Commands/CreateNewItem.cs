/*
 * A command labeled "Create New Item" that, when run, adds a new ItemForm as a child of the single
 * MainForm instance.
 */
using Miming.Util;
using Miming.Gui;

namespace Miming.Commands
{
    public class CreateNewItem : AbstractCommand
    {
        public CreateNewItem()
            : base("Create New Item")
        {

        }
        public override void Run()
        {
            MainForm.Instance.AddChild(new ItemForm());
        }
    }
}
