namespace EltaLix.ServEchgLotFichDPEntrant {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitierEnvoi", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class InitierEnvoiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public InitierEnvoiRequest() {
        }
        
        public InitierEnvoiRequest(string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitierEnvoiResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class InitierEnvoiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public InitierEnvoiResponse() {
        }
        
        public InitierEnvoiResponse(string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnvoyerLotFichier", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class EnvoyerLotFichierRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlEntree;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public byte[] _bytContFich;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=3)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public EnvoyerLotFichierRequest() {
        }
        
        public EnvoyerLotFichierRequest(string _strXmlEntree, byte[] _bytContFich, string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlEntree = _strXmlEntree;
            this._bytContFich = _bytContFich;
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnvoyerLotFichierResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class EnvoyerLotFichierResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public EnvoyerLotFichierResponse() {
        }
        
        public EnvoyerLotFichierResponse(string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerEnvoyer", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class CorrellerEnvoyerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlEntree;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=2)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public CorrellerEnvoyerRequest() {
        }
        
        public CorrellerEnvoyerRequest(string _strXmlEntree, string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlEntree = _strXmlEntree;
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerEnvoyerResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public class CorrellerEnvoyerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete;
        
        public CorrellerEnvoyerResponse() {
        }
        
        public CorrellerEnvoyerResponse(string _strXmlSortie, EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            this._strXmlSortie = _strXmlSortie;
            this._objEntete = _objEntete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DestinataireEntrantClient : System.ServiceModel.ClientBase<EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant>, EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant {
        
        public DestinataireEntrantClient() {
        }
        
        public DestinataireEntrantClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DestinataireEntrantClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DestinataireEntrantClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DestinataireEntrantClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiResponse EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant.InitierEnvoi(EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiRequest request) {
            return base.Channel.InitierEnvoi(request);
        }
        
        public void InitierEnvoi(ref string _strXmlSortie, ref EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiRequest inValue = new EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiRequest();
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEntete = _objEntete;
            EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiResponse retVal = ((EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant)(this)).InitierEnvoi(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEntete = retVal._objEntete;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiResponse> InitierEnvoiAsync(EltaLix.ServEchgLotFichDPEntrant.InitierEnvoiRequest request) {
            return base.Channel.InitierEnvoiAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierResponse EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant.EnvoyerLotFichier(EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierRequest request) {
            return base.Channel.EnvoyerLotFichier(request);
        }
        
        public void EnvoyerLotFichier(string _strXmlEntree, byte[] _bytContFich, ref string _strXmlSortie, ref EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierRequest inValue = new EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierRequest();
            inValue._strXmlEntree = _strXmlEntree;
            inValue._bytContFich = _bytContFich;
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEntete = _objEntete;
            EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierResponse retVal = ((EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant)(this)).EnvoyerLotFichier(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEntete = retVal._objEntete;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierResponse> EnvoyerLotFichierAsync(EltaLix.ServEchgLotFichDPEntrant.EnvoyerLotFichierRequest request) {
            return base.Channel.EnvoyerLotFichierAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerResponse EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant.CorrellerEnvoyer(EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerRequest request) {
            return base.Channel.CorrellerEnvoyer(request);
        }
        
        public void CorrellerEnvoyer(string _strXmlEntree, ref string _strXmlSortie, ref EltaLix.ServEchgLotFichDPEntrant.EnteteRALNEVO _objEntete) {
            EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerRequest inValue = new EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerRequest();
            inValue._strXmlEntree = _strXmlEntree;
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEntete = _objEntete;
            EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerResponse retVal = ((EltaLix.ServEchgLotFichDPEntrant.IDestinataireEntrant)(this)).CorrellerEnvoyer(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEntete = retVal._objEntete;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerResponse> CorrellerEnvoyerAsync(EltaLix.ServEchgLotFichDPEntrant.CorrellerEnvoyerRequest request) {
            return base.Channel.CorrellerEnvoyerAsync(request);
        }
    }
}
