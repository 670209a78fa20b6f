namespace VelneTo.ServDestiDP {
    using System.Runtime.Serialization;
    
    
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
    public partial class ServDestiDPClient : System.ServiceModel.ClientBase<VelneTo.ServDestiDP.IServDestiDP>, VelneTo.ServDestiDP.IServDestiDP {
        
        public ServDestiDPClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        VelneTo.ServDestiDP.InitierEnvoiResponse VelneTo.ServDestiDP.IServDestiDP.InitierEnvoi(VelneTo.ServDestiDP.InitierEnvoiRequest request) {
            return base.Channel.InitierEnvoi(request);
        }
        
        public void InitierEnvoi(ref VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, ref string _strErreur) {
            VelneTo.ServDestiDP.InitierEnvoiRequest inValue = new VelneTo.ServDestiDP.InitierEnvoiRequest(_objEnteteRALNEVO, _strErreur);
            VelneTo.ServDestiDP.InitierEnvoiResponse retVal = ((VelneTo.ServDestiDP.IServDestiDP)(this)).InitierEnvoi(inValue);
            _objEnteteRALNEVO = retVal._objEnteteRALNEVO;
            _strErreur = retVal._strErreur;
        }
        
        VelneTo.ServDestiDP.EnvoyerLotFichierResponse VelneTo.ServDestiDP.IServDestiDP.EnvoyerLotFichier(VelneTo.ServDestiDP.EnvoyerLotFichierRequest request) {
            return base.Channel.EnvoyerLotFichier(request);
        }
        
        public void EnvoyerLotFichier(string _strTypFormeFichEchg, string _strNomFich, byte[] _objFichierAttache, ref string _strAccRecep, ref VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, ref string _strErreur) {
            VelneTo.ServDestiDP.EnvoyerLotFichierRequest inValue = new VelneTo.ServDestiDP.EnvoyerLotFichierRequest(_strTypFormeFichEchg, _strNomFich, _objFichierAttache, _strAccRecep, _objEnteteRALNEVO, _strErreur);
            VelneTo.ServDestiDP.EnvoyerLotFichierResponse retVal = ((VelneTo.ServDestiDP.IServDestiDP)(this)).EnvoyerLotFichier(inValue);
            _strAccRecep = retVal._strAccRecep;
            _objEnteteRALNEVO = retVal._objEnteteRALNEVO;
            _strErreur = retVal._strErreur;
        }
        
        VelneTo.ServDestiDP.CorrellerEnvoyerResponse VelneTo.ServDestiDP.IServDestiDP.CorrellerEnvoyer(VelneTo.ServDestiDP.CorrellerEnvoyerRequest request) {
            return base.Channel.CorrellerEnvoyer(request);
        }
        
        public void CorrellerEnvoyer(string _strNoAccRecep, ref VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, ref string _strErreur) {
            VelneTo.ServDestiDP.CorrellerEnvoyerRequest inValue = new VelneTo.ServDestiDP.CorrellerEnvoyerRequest(_strNoAccRecep, _objEnteteRALNEVO, _strErreur);
            VelneTo.ServDestiDP.CorrellerEnvoyerResponse retVal = ((VelneTo.ServDestiDP.IServDestiDP)(this)).CorrellerEnvoyer(inValue);
            _objEnteteRALNEVO = retVal._objEnteteRALNEVO;
            _strErreur = retVal._strErreur;
        }
    }
}
