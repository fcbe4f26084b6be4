/*
 * Code-behind for a user control whose only work is loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace TestTreeViewWithRightBarView.View
{
    public partial class TreeViewControl : UserControl
    {
        public TreeViewControl()
        {
            InitializeComponent();
        }
    }
}
