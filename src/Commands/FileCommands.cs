/*
 * Declares FileCommands, a class with no members or behavior of its own.
 */
using System.Windows.Forms;
using Miming.Util;
using Miming.Gui;

namespace Miming.Commands
{
    public class FileCommands
    { 
    }
}
