/*
 * Popup header user control with no code beyond what UserControl provides.
 */
using System.Web.UI;

public class UserControls_PopupHeader : UserControl
{
}
