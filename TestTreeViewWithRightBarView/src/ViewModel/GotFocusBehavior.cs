/*
 * Provides an attached property that holds an ICommand and runs it whenever the element gets a
 * mouse press. It listens at the preview stage, so the element sees the press before its child
 * controls handle it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public static class GotFocusBehavior
    {
        public static DependencyProperty GotFocusCommandProperty = DependencyProperty.RegisterAttached("GotFocus", typeof(ICommand), typeof(GotFocusBehavior), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(GotFocus)));

        public static void SetGotFocus(DependencyObject target, ICommand value)
        {
            target.SetValue(GotFocusCommandProperty, value);
        }

        private static void GotFocus(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = target as UIElement;
            if (element != null)
            {
                // The handler is hooked only when the value goes from null to non-null and
                // unhooked only on the reverse. Swapping one command for another keeps a single
                // subscription, and the handler reads the current command at press time.
                if (e.NewValue != null && e.OldValue == null)
                {
                    element.PreviewMouseDown += element_GotFocus;
                }
                else if (e.NewValue == null && e.OldValue != null)
                {
                    element.PreviewMouseDown -= element_GotFocus;
                }
            }
        }

        private static void element_GotFocus(object sender, MouseButtonEventArgs e)
        {
            UIElement senderElement = (UIElement)sender;
            ICommand cmd            = (ICommand)senderElement.GetValue(GotFocusCommandProperty);

            // Any mouse button triggers the command, and CanExecute is not consulted.
            cmd.Execute(null);
        }
    }
}
