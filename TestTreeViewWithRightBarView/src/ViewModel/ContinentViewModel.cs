/*
 * Wraps one Continent model as a tree node whose children are CountryViewModel nodes, one per
 * country, built once in the constructor. Events from this node and from all its descendants are
 * forwarded up through HandleEvent with the original sender kept. A mouse press runs GotFocus,
 * which reports focus and requests the continent's size by caption. The reply comes back through
 * SetSize, which rebuilds Title and raises PropertyChanged for it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using WorldDataLib.Model;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class ContinentViewModel
    : ITreeViewWithChildrenNode
    , IContinentViewModel
    , ISelectionSectionPresenter
    , INotifyPropertyChanged
    {
        private IViewModel                          m_Parent;
        private Continent                           m_Continent;
        private ObservableCollection<ITreeViewNode>      m_Children;

        public ObservableCollection<ITreeViewNode> Children
        {
            get { return m_Children; }
        }

        public string Caption
        {
            get 
            {
                string strCaption = string.Empty;
                if (m_Continent != null)
                {
                    strCaption = m_Continent.Name;
                }
                return strCaption; 
            }
        }

        public IViewModel VMParent
        {
            get { return m_Parent; }
        }

        public string Title { get; set; }
        public double Size { get; set; }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string str)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(str));
            }
        }

        #endregion
        public ContinentViewModel(IViewModel parent
                                , Continent continent)
        {
            m_Parent    = parent;
            m_Continent = continent;
            m_Children  = new ObservableCollection<ITreeViewNode>();

            // A null continent or a null country list leaves Children empty rather than failing.
            // Countries are added in list order, each with this node as parent, so their events
            // climb through here.
            if (m_Continent != null && m_Continent.Countries != null)
            {
                for (int i = 0; i < m_Continent.Countries.Count; i++)
                {
                    m_Children.Add(new CountryViewModel(this, m_Continent.Countries[i]));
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

        /// <summary>
        /// A new, always-enabled command is created on each read; it calls ControlGotFocus when
        /// executed.
        /// </summary>
        public ICommand GotFocus
        {
            get { return new DelegateCommand(new DelegateCommand.SimpleEventHandler(ControlGotFocus)); }
        }

        public void ControlGotFocus()
        {
            if (VMParent != null)
            {
                VMParent.HandleEvent(this, null, ViewModelOperationsEnum.GotFocus);
                // Caption is the lookup key; for a null Continent it is an empty string.
                VMParent.HandleEvent(this, Caption, ViewModelOperationsEnum.GetContinentSize);
            }
        }

        public void SetSize(double fSize)
        {
            Size    = fSize;
            // Size and Title raise nothing on their own, so only the explicit notification below
            // updates bindings. For example, caption Asia with 17212000 gives "Continent Asia size
            // is 17212000sq miles", with no space before "sq".
            Title   = string.Format("Continent {0} size is {1}sq miles", Caption, Size); 

            OnPropertyChanged("Title");
        }
    }
}
