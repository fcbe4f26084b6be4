/*
 * Wraps one City model as a leaf node of the world tree and as the text source for the selection
 * panel. A mouse press runs the GotFocus command, which calls ControlGotFocus. That method reports
 * focus and then asks the parent chain for the city's temperature, passing the caption as the
 * lookup key. The answer comes back through SetTemprature, which rebuilds Title and raises
 * PropertyChanged for it.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class CityViewModel
    : ITreeViewNode
    , ICityViewModel
    , ISelectionSectionPresenter
    , INotifyPropertyChanged
    {
        private IViewModel                      m_Parent;
        private WorldDataLib.Model.City         m_City;

        public  string Caption
        {
            get 
            {
                string strCaption = string.Empty;
                if (m_City != null)
                {
                    strCaption = m_City.Name;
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

        public double Temprature { get; set; }

        public CityViewModel(IViewModel parent
                            , WorldDataLib.Model.City city)
        {
            m_Parent = parent;
            m_City = city;
        }

        /// <summary>
        /// Passes every event up unchanged and keeps the original sender, so the handler at the top
        /// can reply to this node. With no parent, the event is dropped.
        /// </summary>
        public void HandleEvent(IViewModel sender, object param, ViewModelOperationsEnum viewModelEvent)
        {
            if (m_Parent != null)
            {
                m_Parent.HandleEvent(sender, param, viewModelEvent);
            }
        }

        /// <summary>
        /// Builds a new DelegateCommand on each read. The command is always enabled and calls
        /// ControlGotFocus when executed.
        /// </summary>
        public ICommand GotFocus
        {
            get { return new DelegateCommand(new DelegateCommand.SimpleEventHandler(ControlGotFocus)); }
        }

        public void ControlGotFocus()
        {
            if (VMParent != null)
            {
                // Focus is reported first so the top of the parent chain can record this node as
                // CurrentNode. Then the temperature is requested, keyed by Caption, which is an
                // empty string when no City is held.
                VMParent.HandleEvent(this, null, ViewModelOperationsEnum.GotFocus);
                VMParent.HandleEvent(this, Caption, ViewModelOperationsEnum.GetCityTemprature);
            }
        }

        public void SetTemprature(double fTemprature)
        {
            Temprature  = fTemprature;
            // Title and Temprature raise nothing on their own, so only the explicit notification
            // below refreshes bindings. For example, caption Oslo with 12 gives "City: Oslo.
            // Current temprature: 12".
            Title       = string.Format("City: {0}. Current temprature: {1}", Caption, Temprature); 

            OnPropertyChanged("Title");
        }
    }
}
