namespace TradeMonitorServices {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract()]
    public partial class LmaxContract {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract()]
    public partial class RithmicContract {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract()]
    public partial class SaxoContract {
        
        [DataMember()]
        public string Name { get; set; }
        
        [DataMember()]
        public string InstrumentType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class iTradeMonitorServiceClient : System.ServiceModel.ClientBase<iTradeMonitorService> {
        
        public iTradeMonitorServiceClient() {
        }
        
        public int AllowToRun(string user, string config) {
            return base.Channel.AllowToRun(user, config);
        }
        
        public int requestRegistation(string user, string config) {
            return base.Channel.requestRegistation(user, config);
        }
    }
}
