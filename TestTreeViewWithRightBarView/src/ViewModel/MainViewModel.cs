/*
 * Sits at the top of the view model tree. It loads continent data from an embedded XML resource,
 * wraps it in one TreeRootViewModel, and answers the events that nodes pass up their parent chain.
 * Events are dispatched through a table from operation to handler, filled once in the constructor.
 * The focus event records the sender as CurrentNode, and each lookup event calls the world data
 * web service with the caption in param and hands the result back to the sender through its typed
 * interface. All of this runs synchronously on the thread that raised the mouse press.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using System.Windows;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class MainViewModel
    : IViewModel
    , INotifyPropertyChanged
    {
        /// <summary>
        /// Maps each operation to its handler; HandleEvent ignores any operation missing from this
        /// map.
        /// </summary>
        private Dictionary<ViewModelOperationsEnum, VMEventHandler>     m_EventHandler;
        /// <summary>
        /// A load that throws leaves this collection empty.
        /// </summary>
        private ObservableCollection<TreeRootViewModel>                 m_TreeRootViewModel;

        public ObservableCollection<TreeRootViewModel> TreeRootViewModel
        {
            get{ return this.m_TreeRootViewModel; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set only by ControlGotFocus, which raises the notification itself. The auto-property
        /// raises nothing, so assigning it directly updates no binding.
        /// </summary>
        public  ITreeViewNode  CurrentNode { get; set; }

        public MainViewModel()
        {
            m_EventHandler      = new Dictionary<ViewModelOperationsEnum, VMEventHandler>();
            m_TreeRootViewModel = new ObservableCollection<TreeRootViewModel>();

            InitEventHandlers();
            LoadDataFromFile();
        }

    #region IViewModel
        public IViewModel VMParent
        {
            get { return null; }
        }

        /// <summary>
        /// Sender and param pass straight through to the handler. The sender is the node that
        /// raised the event, not the node that forwarded it.
        /// </summary>
        public void HandleEvent(IViewModel sender, object param, ViewModelOperationsEnum viewModelEvent)
        {
            VMEventHandler pEventHandler;
            if(m_EventHandler.TryGetValue(viewModelEvent, out pEventHandler))
            {
                pEventHandler(sender, param);
            }
        }
    #endregion

        private delegate void VMEventHandler(IViewModel sender, object param);

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each operation can be registered only once,
        /// and calling this method a second time would throw.
        /// </summary>
        private void InitEventHandlers()
        {
            m_EventHandler.Add(ViewModelOperationsEnum.GotFocus, new VMEventHandler(ControlGotFocus));
            m_EventHandler.Add(ViewModelOperationsEnum.GetContinentSize, new VMEventHandler(GetContinentSize));
            m_EventHandler.Add(ViewModelOperationsEnum.GetCountryCurrency, new VMEventHandler(GetCountryCurrency));
            m_EventHandler.Add(ViewModelOperationsEnum.GetCityTemprature, new VMEventHandler(GetCityTemprature));
        }

        /// <summary>
        /// A sender that is not a tree node is ignored, and CurrentNode keeps its last value.
        /// </summary>
        public void ControlGotFocus(IViewModel sender, object param)
        {
            ITreeViewNode pNode = sender as ITreeViewNode;
            if (pNode != null)
            {
                CurrentNode = pNode;
                OnPropertyChanged("CurrentNode");
            }
        }

        public void GetContinentSize(IViewModel sender, object param)
        {
            // A new service client is created and disposed for each request. The caption arrives
            // as param, and a param that is not a string is sent as null. Service failures are not
            // caught here, so they propagate back through the node that asked. A sender without
            // IContinentViewModel still costs a service call, but its result is discarded.
            using (WorldServiceReference.WorldDataServiceClient svc = new WorldServiceReference.WorldDataServiceClient())
            {
                double fRes = svc.GetContinentSizeInSquareMiles(param as string);

                IContinentViewModel vmContinent = sender as IContinentViewModel;
                if (vmContinent != null)
                {
                    vmContinent.SetSize(fRes);
                }
            }
        }

        public void GetCountryCurrency(IViewModel sender, object param)
        {
            // Same pattern as GetContinentSize: one client per call, the caption as the key, and
            // the result delivered only to an ICountryViewModel sender.
            using (WorldServiceReference.WorldDataServiceClient svc = new WorldServiceReference.WorldDataServiceClient())
            {
                WorldDataLib.Model.CurrenciesEnum eRes = svc.GetCountryCurrency(param as string);

                ICountryViewModel vmCountry = sender as ICountryViewModel;
                if (vmCountry != null)
                {
                    vmCountry.SetCurrency(eRes);
                }
            }
        }

        public void GetCityTemprature(IViewModel sender, object param)
        {
            // Same pattern again: one client per call, and the temperature reaches the sender only
            // if it implements ICityViewModel.
            using (WorldServiceReference.WorldDataServiceClient svc = new WorldServiceReference.WorldDataServiceClient())
            {
                double fTemprature = svc.GetCityCurrentTemprature(param as string);

                ICityViewModel vmCity = sender as ICityViewModel;
                if (vmCity != null)
                {
                    vmCity.SetTemprature(fTemprature);
                }
            }
        }

        public void OnPropertyChanged(string strProperty)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(strProperty));
            }
        }

        /// <summary>
        /// Reads the list of continents from the XML resource embedded in this assembly and builds
        /// the single tree root from it.
        /// </summary>
        private void LoadDataFromFile()
        {
            List<WorldDataLib.Model.Continent>      listContinents = null;

            XmlSerializer pXmlSer = new XmlSerializer(typeof(List<WorldDataLib.Model.Continent>));
            Stream pStream = null;
            try
            {
                // If this manifest name matches no embedded resource, the call returns null and
                // the tree ends up without continents.
                pStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("TestTreeViewWithRightBarView.Resources.Continents.xml");
                listContinents  = (List<WorldDataLib.Model.Continent>)pXmlSer.Deserialize(pStream);
                // Any exception while reading or deserializing is swallowed by the empty catch
                // below, so no root is added and no message is shown.
                m_TreeRootViewModel.Add(new TreeRootViewModel(this, listContinents));
            }
            catch (Exception)
            {
            }
            finally
            {
                // The stream is closed whether or not loading succeeded. It stays null if the
                // resource lookup threw before assignment.
                if (pStream != null)
                {
                    pStream.Close();
                }
            }
        }

    }
}
