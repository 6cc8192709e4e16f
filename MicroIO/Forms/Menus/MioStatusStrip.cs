/*
 * Adds no members: the program's status strip behaves exactly like StatusStrip.
 */
using System.Windows.Forms;

namespace MicroIO.Forms.Menus
{
    public class MioStatusStrip : StatusStrip
    {
    }
}
