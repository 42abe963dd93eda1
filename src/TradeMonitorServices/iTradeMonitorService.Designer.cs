namespace TradeMonitorServices {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TradeMonitorServices.iTradeMonitorService")]
    public interface iTradeMonitorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/AllowToRun", ReplyAction="http://tempuri.org/iTradeMonitorService/AllowToRunResponse")]
        int AllowToRun(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/AllowToRun", ReplyAction="http://tempuri.org/iTradeMonitorService/AllowToRunResponse")]
        System.Threading.Tasks.Task<int> AllowToRunAsync(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/CloseSession", ReplyAction="http://tempuri.org/iTradeMonitorService/CloseSessionResponse")]
        void CloseSession(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/CloseSession", ReplyAction="http://tempuri.org/iTradeMonitorService/CloseSessionResponse")]
        System.Threading.Tasks.Task CloseSessionAsync(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetLmaxInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetLmaxInstrumentsResponse")]
        LmaxContract[] GetLmaxInstruments(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetLmaxInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetLmaxInstrumentsResponse")]
        System.Threading.Tasks.Task<LmaxContract[]> GetLmaxInstrumentsAsync(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetRithmicInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetRithmicInstrumentsResponse")]
        RithmicContract[] GetRithmicInstruments(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetRithmicInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetRithmicInstrumentsResponse")]
        System.Threading.Tasks.Task<RithmicContract[]> GetRithmicInstrumentsAsync(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetSaxoInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetSaxoInstrumentsResponse")]
        SaxoContract[] GetSaxoInstruments(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/GetSaxoInstruments", ReplyAction="http://tempuri.org/iTradeMonitorService/GetSaxoInstrumentsResponse")]
        System.Threading.Tasks.Task<SaxoContract[]> GetSaxoInstrumentsAsync(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/requestRegistation", ReplyAction="http://tempuri.org/iTradeMonitorService/requestRegistationResponse")]
        int requestRegistation(string user, string config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iTradeMonitorService/requestRegistation", ReplyAction="http://tempuri.org/iTradeMonitorService/requestRegistationResponse")]
        System.Threading.Tasks.Task<int> requestRegistationAsync(string user, string config);
    }
}
