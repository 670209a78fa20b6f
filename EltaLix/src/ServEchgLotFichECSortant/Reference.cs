namespace EltaLix.ServEchgLotFichECSortant {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public partial class DemanderLotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotRequest() {
        }
        
        public DemanderLotRequest(string _strXmlSortie, EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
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
        public EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotResponse() {
        }
        
        public DemanderLotResponse(string _strXmlSortie, EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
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
        public EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderRequest() {
        }
        
        public CorrellerDemanderRequest(string _strXmlEntre, string _strXmlSorti, EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo) {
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
        public EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderResponse() {
        }
        
        public CorrellerDemanderResponse(string _strXmlSorti, EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServEchgLotFichECSortantClient : System.ServiceModel.ClientBase<EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant>, EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant {
        
        public ServEchgLotFichECSortantClient() {
        }
        
        public ServEchgLotFichECSortantClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServEchgLotFichECSortantClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichECSortantClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichECSortantClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichECSortant.DemanderLotResponse EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant.DemanderLot(EltaLix.ServEchgLotFichECSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        public void DemanderLot(ref string _strXmlSortie, ref EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo, ref byte[] _bytContFich) {
            EltaLix.ServEchgLotFichECSortant.DemanderLotRequest inValue = new EltaLix.ServEchgLotFichECSortant.DemanderLotRequest();
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            inValue._bytContFich = _bytContFich;
            EltaLix.ServEchgLotFichECSortant.DemanderLotResponse retVal = ((EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant)(this)).DemanderLot(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
            _bytContFich = retVal._bytContFich;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichECSortant.DemanderLotResponse> DemanderLotAsync(EltaLix.ServEchgLotFichECSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLotAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichECSortant.CorrellerDemanderResponse EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant.CorrellerDemander(EltaLix.ServEchgLotFichECSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        public void CorrellerDemander(string _strXmlEntre, ref string _strXmlSorti, ref EltaLix.ServEchgLotFichECSortant.EnteteRALNEVO _objEnteteRalnevo) {
            EltaLix.ServEchgLotFichECSortant.CorrellerDemanderRequest inValue = new EltaLix.ServEchgLotFichECSortant.CorrellerDemanderRequest();
            inValue._strXmlEntre = _strXmlEntre;
            inValue._strXmlSorti = _strXmlSorti;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            EltaLix.ServEchgLotFichECSortant.CorrellerDemanderResponse retVal = ((EltaLix.ServEchgLotFichECSortant.IServEchgLotFichECSortant)(this)).CorrellerDemander(inValue);
            _strXmlSorti = retVal._strXmlSorti;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichECSortant.CorrellerDemanderResponse> CorrellerDemanderAsync(EltaLix.ServEchgLotFichECSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemanderAsync(request);
        }
    }
}
