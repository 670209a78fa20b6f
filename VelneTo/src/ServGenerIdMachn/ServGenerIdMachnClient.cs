namespace VelneTo.ServGenerIdMachn {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public partial class ExceptionRalnevoIntrn : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _strMessageField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _strMessage {
            get {
                return this._strMessageField;
            }
            set {
                this._strMessageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServGenerIdMachnClient : System.ServiceModel.ClientBase<VelneTo.ServGenerIdMachn.IServGenerIdMachn>, VelneTo.ServGenerIdMachn.IServGenerIdMachn {
        
        public ServGenerIdMachnClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public void GenererIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse, ref string _strIDMachine, ref string _strMotDePasseMachine) {
            base.Channel.GenererIDMachine(ref _CodeErreur, _strNoIntervenant, _strIDUtilisateur, _strMotDePasse, ref _strIDMachine, ref _strMotDePasseMachine);
        }
        
        public void ConfirmerGenerationIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse) {
            base.Channel.ConfirmerGenerationIDMachine(ref _CodeErreur, _strNoIntervenant, _strIDUtilisateur, _strMotDePasse);
        }
    }
}
