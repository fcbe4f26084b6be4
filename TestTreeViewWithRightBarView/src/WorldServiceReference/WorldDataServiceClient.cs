namespace TestTreeViewWithRightBarView.WorldServiceReference {
    using WorldDataLib.Model; // added, for imported Type reference
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WorldDataServiceClient : System.ServiceModel.ClientBase<IWorldDataService>, IWorldDataService {
        
        public WorldDataServiceClient() {
        }
        
        public WorldDataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WorldDataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorldDataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorldDataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public double GetContinentSizeInSquareMiles(string strContinent) {
            return base.Channel.GetContinentSizeInSquareMiles(strContinent);
        }
        
        public CurrenciesEnum GetCountryCurrency(string strCountry) {
            return base.Channel.GetCountryCurrency(strCountry);
        }
        
        public double GetCityCurrentTemprature(string strCity) {
            return base.Channel.GetCityCurrentTemprature(strCity);
        }
    }
}
