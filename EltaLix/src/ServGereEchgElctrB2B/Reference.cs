namespace EltaLix.ServGereEchgElctrB2B {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamTrnsmElctrDemEntre", Namespace="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1")]
    public class ParamTrnsmElctrDemEntre : ParamEntre {
        
        private string valContXmlDemRecuField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ValContXmlDemRecu {
            get {
                return this.valContXmlDemRecuField;
            }
            set {
                if ((object.ReferenceEquals(this.valContXmlDemRecuField, value) != true)) {
                    this.valContXmlDemRecuField = value;
                    this.RaisePropertyChanged("ValContXmlDemRecu");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamSorti", Namespace="http://RALNEVO.RFP.TraitComun_cpo/1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ParamTrnsmElctrDemSorti))]
    public class ParamSorti1 : ParamSorti {
        
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamTrnsmElctrDemSorti", Namespace="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1")]
    public class ParamTrnsmElctrDemSorti : ParamSorti1 {
        
        private string resulRecevField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResulRecev {
            get {
                return this.resulRecevField;
            }
            set {
                if ((object.ReferenceEquals(this.resulRecevField, value) != true)) {
                    this.resulRecevField = value;
                    this.RaisePropertyChanged("ResulRecev");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServGereEchgElctrB2BClient : System.ServiceModel.ClientBase<IServGereEchgElctrB2B>, IServGereEchgElctrB2B {
        
        public ServGereEchgElctrB2BClient() {
        }
        
        public ServGereEchgElctrB2BClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServGereEchgElctrB2BClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServGereEchgElctrB2BClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServGereEchgElctrB2BClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ParamTrnsmElctrDemSorti TransmettreElctrDem(ParamTrnsmElctrDemEntre objParamEntre) {
            return base.Channel.TransmettreElctrDem(objParamEntre);
        }
        
        public System.Threading.Tasks.Task<ParamTrnsmElctrDemSorti> TransmettreElctrDemAsync(ParamTrnsmElctrDemEntre objParamEntre) {
            return base.Channel.TransmettreElctrDemAsync(objParamEntre);
        }
    }
}
