namespace TestTreeViewWithRightBarView.WorldServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WorldServiceReference.IWorldDataService")]
    public interface IWorldDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorldDataService/GetContinentSizeInSquareMiles", ReplyAction="http://tempuri.org/IWorldDataService/GetContinentSizeInSquareMilesResponse")]
        double GetContinentSizeInSquareMiles(string strContinent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorldDataService/GetCountryCurrency", ReplyAction="http://tempuri.org/IWorldDataService/GetCountryCurrencyResponse")]
        WorldDataLib.Model.CurrenciesEnum GetCountryCurrency(string strCountry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorldDataService/GetCityCurrentTemprature", ReplyAction="http://tempuri.org/IWorldDataService/GetCityCurrentTempratureResponse")]
        double GetCityCurrentTemprature(string strCity);
    }
}
