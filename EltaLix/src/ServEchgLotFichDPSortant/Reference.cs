namespace EltaLix.ServEchgLotFichDPSortant {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public partial class DemanderLotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotRequest() {
        }
        
        public DemanderLotRequest(string _strXmlSortie, EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
            this._strXmlSortie = _strXmlSortie;
            this._objEnteteRalnevo = _objEnteteRalnevo;
            this._bytContFich = _bytContFich;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLotResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public partial class DemanderLotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotResponse() {
        }
        
        public DemanderLotResponse(string _strXmlSortie, EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
            this._strXmlSortie = _strXmlSortie;
            this._objEnteteRalnevo = _objEnteteRalnevo;
            this._bytContFich = _bytContFich;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemander", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlEntre;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public string _strXmlSorti;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderRequest() {
        }
        
        public CorrellerDemanderRequest(string _strXmlEntre, string _strXmlSorti, EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlEntre = _strXmlEntre;
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemanderResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSorti;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderResponse() {
        }
        
        public CorrellerDemanderResponse(string _strXmlSorti, EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServEchgLotFichDPSortantClient : System.ServiceModel.ClientBase<EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant>, EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant {
        
        public ServEchgLotFichDPSortantClient() {
        }
        
        public ServEchgLotFichDPSortantClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServEchgLotFichDPSortantClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichDPSortantClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichDPSortantClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichDPSortant.DemanderLotResponse EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant.DemanderLot(EltaLix.ServEchgLotFichDPSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        public void DemanderLot(ref string _strXmlSortie, ref EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo, ref byte[] _bytContFich) {
            EltaLix.ServEchgLotFichDPSortant.DemanderLotRequest inValue = new EltaLix.ServEchgLotFichDPSortant.DemanderLotRequest();
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            inValue._bytContFich = _bytContFich;
            EltaLix.ServEchgLotFichDPSortant.DemanderLotResponse retVal = ((EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant)(this)).DemanderLot(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
            _bytContFich = retVal._bytContFich;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichDPSortant.DemanderLotResponse> DemanderLotAsync(EltaLix.ServEchgLotFichDPSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLotAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderResponse EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant.CorrellerDemander(EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        public void CorrellerDemander(string _strXmlEntre, ref string _strXmlSorti, ref EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO _objEnteteRalnevo) {
            EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderRequest inValue = new EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderRequest();
            inValue._strXmlEntre = _strXmlEntre;
            inValue._strXmlSorti = _strXmlSorti;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderResponse retVal = ((EltaLix.ServEchgLotFichDPSortant.IServEchgLotFichDPSortant)(this)).CorrellerDemander(inValue);
            _strXmlSorti = retVal._strXmlSorti;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderResponse> CorrellerDemanderAsync(EltaLix.ServEchgLotFichDPSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemanderAsync(request);
        }
    }
}
