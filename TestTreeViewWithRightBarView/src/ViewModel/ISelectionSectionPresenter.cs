/*
 * Exposes the Title text that city, country and continent nodes fill in.
 */
namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface ISelectionSectionPresenter
    {
        string Title { get; set; }
    }
}
