// Stand-in for Xceed's Xceed.Wpf.Controls assembly, which no package registry here serves. It holds only
// the two editors that Main.xaml uses and hands them on to WPF's own DatePicker and TextBox.
namespace Xceed.Wpf.Controls
{
    public class DatePicker : System.Windows.Controls.DatePicker
    {
    }

    public class ValueRangeTextBox : System.Windows.Controls.TextBox
    {
    }
}
