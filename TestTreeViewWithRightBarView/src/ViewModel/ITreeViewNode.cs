/*
 * Marks a view model that appears in the tree and shows a caption.
 */
namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface ITreeViewNode : IViewModel
    {
         string      Caption  { get; }
    }
}
