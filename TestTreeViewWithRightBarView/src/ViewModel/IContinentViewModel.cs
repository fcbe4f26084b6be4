/*
 * Lets the main view model hand a looked-up continent size back to its node.
 */
namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface IContinentViewModel
    {
        void SetSize(double fSize);
    }
}
