namespace VelneTo.ServDestiEC {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnteteRALNEVO", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public partial class EnteteRALNEVO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IdEntIntvnEchgField;
        
        private string NoDevprLogclField;
        
        private string NoEchgFichField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string IdEntIntvnEchg {
            get {
                return this.IdEntIntvnEchgField;
            }
            set {
                this.IdEntIntvnEchgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string NoDevprLogcl {
            get {
                return this.NoDevprLogclField;
            }
            set {
                this.NoDevprLogclField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NoEchgFich {
            get {
                return this.NoEchgFichField;
            }
            set {
                this.NoEchgFichField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public partial class ExceptionRalnevo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServDestiECClient : System.ServiceModel.ClientBase<VelneTo.ServDestiEC.IServDestiEC>, VelneTo.ServDestiEC.IServDestiEC {
        
        public ServDestiECClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        VelneTo.ServDestiEC.DemanderLotResponse VelneTo.ServDestiEC.IServDestiEC.DemanderLot(VelneTo.ServDestiEC.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        public void DemanderLot(ref VelneTo.ServDestiEC.EnteteRALNEVO _objEnteteRALNEVO, string _strTypFormeFichEchg, ref byte[] _objRetour, ref string _strNomFich, ref string _strNoAccRecep, ref string _strErreur) {
            VelneTo.ServDestiEC.DemanderLotRequest inValue = new VelneTo.ServDestiEC.DemanderLotRequest(_objEnteteRALNEVO, _strTypFormeFichEchg, _objRetour, _strNomFich, _strNoAccRecep, _strErreur);
            VelneTo.ServDestiEC.DemanderLotResponse retVal = ((VelneTo.ServDestiEC.IServDestiEC)(this)).DemanderLot(inValue);
            _objEnteteRALNEVO = retVal._objEnteteRALNEVO;
            _objRetour = retVal._objRetour;
            _strNomFich = retVal._strNomFich;
            _strNoAccRecep = retVal._strNoAccRecep;
            _strErreur = retVal._strErreur;
        }
        
        VelneTo.ServDestiEC.CorrellerDemanderResponse VelneTo.ServDestiEC.IServDestiEC.CorrellerDemander(VelneTo.ServDestiEC.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        public void CorrellerDemander(string _strNoAccRecep, ref VelneTo.ServDestiEC.EnteteRALNEVO _objEntete, ref string _strErreur) {
            VelneTo.ServDestiEC.CorrellerDemanderRequest inValue = new VelneTo.ServDestiEC.CorrellerDemanderRequest(_strNoAccRecep, _objEntete, _strErreur);
            VelneTo.ServDestiEC.CorrellerDemanderResponse retVal = ((VelneTo.ServDestiEC.IServDestiEC)(this)).CorrellerDemander(inValue);
            _objEntete = retVal._objEntete;
            _strErreur = retVal._strErreur;
        }
    }
}
