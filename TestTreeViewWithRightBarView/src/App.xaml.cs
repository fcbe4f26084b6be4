using System.Windows;

namespace TestTreeViewWithRightBarView
{
    public partial class App : Application
    {
    }
}
