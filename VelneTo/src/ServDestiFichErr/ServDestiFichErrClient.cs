namespace VelneTo.ServDestiFichErr {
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
    public partial class ServDestiFichErrClient : System.ServiceModel.ClientBase<VelneTo.ServDestiFichErr.IServDestiFichErr>, VelneTo.ServDestiFichErr.IServDestiFichErr {
        
        public ServDestiFichErrClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        VelneTo.ServDestiFichErr.DemanderLotResponse VelneTo.ServDestiFichErr.IServDestiFichErr.DemanderLot(VelneTo.ServDestiFichErr.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        public void DemanderLot(ref VelneTo.ServDestiFichErr.EnteteRALNEVO _objEnteteRALNEVO, string _strTypFormeFichEchg, ref byte[] _objRetour, ref string _strNomFich, ref string _strNoAccRecep, ref string _strErreur) {
            VelneTo.ServDestiFichErr.DemanderLotRequest inValue = new VelneTo.ServDestiFichErr.DemanderLotRequest(_objEnteteRALNEVO, _strTypFormeFichEchg, _objRetour, _strNomFich, _strNoAccRecep, _strErreur);
            VelneTo.ServDestiFichErr.DemanderLotResponse retVal = ((VelneTo.ServDestiFichErr.IServDestiFichErr)(this)).DemanderLot(inValue);
            _objEnteteRALNEVO = retVal._objEnteteRALNEVO;
            _objRetour = retVal._objRetour;
            _strNomFich = retVal._strNomFich;
            _strNoAccRecep = retVal._strNoAccRecep;
            _strErreur = retVal._strErreur;
        }
        
        VelneTo.ServDestiFichErr.CorrellerDemanderResponse VelneTo.ServDestiFichErr.IServDestiFichErr.CorrellerDemander(VelneTo.ServDestiFichErr.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        public void CorrellerDemander(string _strNoAccRecep, ref VelneTo.ServDestiFichErr.EnteteRALNEVO _objEntete, ref string _strErreur) {
            VelneTo.ServDestiFichErr.CorrellerDemanderRequest inValue = new VelneTo.ServDestiFichErr.CorrellerDemanderRequest(_strNoAccRecep, _objEntete, _strErreur);
            VelneTo.ServDestiFichErr.CorrellerDemanderResponse retVal = ((VelneTo.ServDestiFichErr.IServDestiFichErr)(this)).CorrellerDemander(inValue);
            _objEntete = retVal._objEntete;
            _strErreur = retVal._strErreur;
        }
    }
}
