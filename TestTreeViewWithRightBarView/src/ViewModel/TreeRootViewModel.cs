/*
 * Forms the single top node of the tree, captioned "Planet Earth", with one ContinentViewModel
 * child per continent in the list it is given. It has no Title and makes no lookup: a mouse press
 * only reports focus, so selecting the root changes CurrentNode but triggers no service call. Its
 * parent is the main view model, which receives everything its descendants forward.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class TreeRootViewModel
    : ITreeViewWithChildrenNode
    {
        private IViewModel                      m_Parent;
        private ObservableCollection<ITreeViewNode>  m_Children;

        public ObservableCollection<ITreeViewNode> Children
        {
            get { return m_Children; }
        }

        public string Caption
        {
            get { return "Planet Earth"; }
        }

        public IViewModel VMParent
        {
            get { return m_Parent; }
        }

        public TreeRootViewModel(IViewModel parent, List<WorldDataLib.Model.Continent> continents)
        {
            m_Parent    = parent;
            m_Children  = new ObservableCollection<ITreeViewNode>();

            // A null list gives an empty tree; continents keep their list order.
            if (continents != null)
            {
                for (int i = 0; i < continents.Count; i++)
                {
                    m_Children.Add(new ContinentViewModel(this, continents[i]));
                }
            }
        }

        public void HandleEvent(IViewModel sender, object param, ViewModelOperationsEnum viewModelEvent)
        {
            if (m_Parent != null)
            {
                m_Parent.HandleEvent(sender, param, viewModelEvent);
            }
        }

        public ICommand GotFocus
        {
            get { return new DelegateCommand(new DelegateCommand.SimpleEventHandler(ControlGotFocus)); }
        }

        public void ControlGotFocus()
        {
            if (VMParent != null)
            {
                // Only focus is reported, with a null param, because the root has nothing to look
                // up.
                VMParent.HandleEvent(this, null, ViewModelOperationsEnum.GotFocus);
            }
        }
    }
}
