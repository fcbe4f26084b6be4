/*
 * Adapts a parameterless callback to ICommand. Execute ignores its argument and calls the
 * callback, and CanExecute reports IsEnabled, which starts as true.
 */
using System;
using System.Windows.Input;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public class DelegateCommand : ICommand
    {
        public delegate void SimpleEventHandler();

        private EventHandler    m_Event;
        private SimpleEventHandler    m_Handler;
        private bool            m_bEnabled;

        /// <summary>
        /// Subscribers are kept in a private delegate field so OnCanExecuteChanged can raise them.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { m_Event += value; }
            remove { m_Event -= value; }
        }

        public DelegateCommand(SimpleEventHandler handler)
        {
            m_Handler = handler;
            m_bEnabled = true;
        }

        private void OnCanExecuteChanged()
        {
            if (m_Event != null)
            {
                m_Event(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object arg)
        {
            return IsEnabled;
        }

        void ICommand.Execute(object arg)
        {
            m_Handler();
        }

        public bool IsEnabled
        {
            get { return m_bEnabled; }
            // Setting IsEnabled, even to its current value, raises CanExecuteChanged so bound
            // controls re-query CanExecute.
            set { m_bEnabled = value; OnCanExecuteChanged(); }
        }

    }
}
