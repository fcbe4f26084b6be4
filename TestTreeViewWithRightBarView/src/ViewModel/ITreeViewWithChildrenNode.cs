/*
 * Extends a tree node with an observable list of its child nodes.
 */
using System.Collections.ObjectModel;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface ITreeViewWithChildrenNode : ITreeViewNode
    {
        ObservableCollection<ITreeViewNode> Children { get; }
    }
}
