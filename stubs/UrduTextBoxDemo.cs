// Stand-in for the UrduTextBox control, which cannot be had here. MainForm only declares a field
// of this type and calls no member, so it is a plain TextBox.
namespace UrduTextBoxDemo
{
    public class UrduTextBox : System.Windows.Forms.TextBox
    {
    }
}
