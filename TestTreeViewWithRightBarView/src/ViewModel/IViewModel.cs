/*
 * Defines the event kinds passed up the view model chain, plus the parent link and the HandleEvent
 * method that every node implements.
 */
namespace TestTreeViewWithRightBarView.ViewModel
{
    public enum ViewModelOperationsEnum
    {
        GotFocus,
        GetContinentSize,
        GetCountryCurrency,
        GetCityTemprature,
    }

    public interface IViewModel
    {
        IViewModel VMParent { get; }

        void HandleEvent(IViewModel sender, object param, ViewModelOperationsEnum viewModelEvent);
    }
}
