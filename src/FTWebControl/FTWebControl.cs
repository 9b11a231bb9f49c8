/*
 * Label, checkbox and button subclasses that add nothing to their web-control bases.
 */
using System.Web.UI.WebControls;

namespace FTWebControl
{
    public class FTWebLabel : Label
    {
    }

    public class FTWebCheckBox : CheckBox
    {
    }

    public class FTWebButton : Button
    {
    }
}
