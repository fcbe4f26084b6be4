/*
 * Wraps one Country model as a middle tree node whose children are CityViewModel nodes built from
 * its city list. It passes its own events and its cities' events up to its parent unchanged. On a
 * mouse press it reports focus and asks for the country's currency by caption. SetCurrency stores
 * the reply, formats Title from it and raises PropertyChanged for Title.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using WorldDataLib.Model;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class CountryViewModel
    : ITreeViewWithChildrenNode
    , ICountryViewModel
    , ISelectionSectionPresenter
    , INotifyPropertyChanged
    {
        private IViewModel                      m_Parent;
        private WorldDataLib.Model.Country      m_Country;
        private ObservableCollection<ITreeViewNode>  m_Children;

        public ObservableCollection<ITreeViewNode> Children
        {
            get { return m_Children; }
        }

        public string Caption
        {
            get 
            {
                string strCaption = string.Empty;
                if (m_Country != null)
                {
                    strCaption = m_Country.Name;
                }
                return strCaption; 
            }
        }

        public IViewModel VMParent
        {
            get { return m_Parent; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string str)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(str));
            }
        }

        public string Title { get; set; }
        public CurrenciesEnum Currency { get; set; }

        public CountryViewModel(IViewModel parent
                                , WorldDataLib.Model.Country country)
        {
            m_Parent    = parent;
            m_Country   = country;

            m_Children  = new ObservableCollection<ITreeViewNode>();

            // A null country or a null city list gives an empty Children collection. Each city
            // node gets this node as parent.
            if (m_Country != null && m_Country.Cities != null)
            {
                for (int i = 0; i < m_Country.Cities.Count; i++)
                {
                    m_Children.Add(new CityViewModel(this, m_Country.Cities[i]));
                }
            }
        }

        /// <summary>
        /// Forwarding keeps the original sender, which lets the handler at the top answer the city
        /// or country that asked. Without a parent, the event is silently lost.
        /// </summary>
        public void HandleEvent(IViewModel sender, object param, ViewModelOperationsEnum viewModelEvent)
        {
            if (m_Parent != null)
            {
                m_Parent.HandleEvent(sender, param, viewModelEvent);
            }
        }

        public ICommand GotFocus
        {
           // Creates a new, always-enabled command on every read, bound to ControlGotFocus.
           get { return new DelegateCommand(new DelegateCommand.SimpleEventHandler(ControlGotFocus)); }
        }

        public void ControlGotFocus()
        {
            if (VMParent != null)
            {
                VMParent.HandleEvent(this, null, ViewModelOperationsEnum.GotFocus);
                // The caption is the lookup key and is empty when no Country is held.
                VMParent.HandleEvent(this, Caption, ViewModelOperationsEnum.GetCountryCurrency);
            }
        }

        public void SetCurrency(CurrenciesEnum currency)
        {
            Currency    = currency;
            // Currency is an enum, so it is formatted by its member name, or by its number if the
            // value matches no member. Only the Title notification is raised, not one for
            // Currency.
            Title       = string.Format("{0} currency is {1}", Caption, Currency); 

            OnPropertyChanged("Title");
        }
    }
}
