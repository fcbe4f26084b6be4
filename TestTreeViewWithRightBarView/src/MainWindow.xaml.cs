/*
 * Builds the main window and sets a new MainViewModel as its data context, which the XAML bindings
 * then read.
 */
using System.Windows;
using System.Windows.Controls;
using TestTreeViewWithRightBarView.ViewModel;

namespace TestTreeViewWithRightBarView
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = new MainViewModel();
        }

        private void ColumnDefinition_Loaded(object sender, RoutedEventArgs e)
        {
            this.Show();
        }
    }
}
