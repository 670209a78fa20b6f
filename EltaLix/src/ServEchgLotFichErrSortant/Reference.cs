namespace EltaLix.ServEchgLotFichErrSortant {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class DemanderLotRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotRequest() {
        }
        
        public DemanderLotRequest(string _strXmlSortie, EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
            this._strXmlSortie = _strXmlSortie;
            this._objEnteteRalnevo = _objEnteteRalnevo;
            this._bytContFich = _bytContFich;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLotResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class DemanderLotResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotResponse() {
        }
        
        public DemanderLotResponse(string _strXmlSortie, EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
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
        public EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderRequest() {
        }
        
        public CorrellerDemanderRequest(string _strXmlEntre, string _strXmlSorti, EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo) {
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
        public EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderResponse() {
        }
        
        public CorrellerDemanderResponse(string _strXmlSorti, EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServEchgLotFichErrSortantClient : System.ServiceModel.ClientBase<EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant>, EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant {
        
        public ServEchgLotFichErrSortantClient() {
        }
        
        public ServEchgLotFichErrSortantClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServEchgLotFichErrSortantClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichErrSortantClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichErrSortantClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichErrSortant.DemanderLotResponse EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant.DemanderLot(EltaLix.ServEchgLotFichErrSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        public void DemanderLot(ref string _strXmlSortie, ref EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo, ref byte[] _bytContFich) {
            EltaLix.ServEchgLotFichErrSortant.DemanderLotRequest inValue = new EltaLix.ServEchgLotFichErrSortant.DemanderLotRequest();
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            inValue._bytContFich = _bytContFich;
            EltaLix.ServEchgLotFichErrSortant.DemanderLotResponse retVal = ((EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant)(this)).DemanderLot(inValue);
            _strXmlSortie = retVal._strXmlSortie;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
            _bytContFich = retVal._bytContFich;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichErrSortant.DemanderLotResponse> DemanderLotAsync(EltaLix.ServEchgLotFichErrSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLotAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderResponse EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant.CorrellerDemander(EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        public void CorrellerDemander(string _strXmlEntre, ref string _strXmlSorti, ref EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO _objEnteteRalnevo) {
            EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderRequest inValue = new EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderRequest();
            inValue._strXmlEntre = _strXmlEntre;
            inValue._strXmlSorti = _strXmlSorti;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderResponse retVal = ((EltaLix.ServEchgLotFichErrSortant.IServEchgLotFichErrSortant)(this)).CorrellerDemander(inValue);
            _strXmlSorti = retVal._strXmlSorti;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderResponse> CorrellerDemanderAsync(EltaLix.ServEchgLotFichErrSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemanderAsync(request);
        }
    }
}
