/*
 * Lets the main view model deliver a looked-up temperature to a city node.
 */
namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface ICityViewModel
    {
        void SetTemprature(double fTemprature);
    }
}
