/*
 * Lets the main view model return a country's currency to the node that asked.
 */
using WorldDataLib.Model;

namespace TestTreeViewWithRightBarView.ViewModel
{
    public interface ICountryViewModel
    {
        void SetCurrency(CurrenciesEnum currency);
    }
}
