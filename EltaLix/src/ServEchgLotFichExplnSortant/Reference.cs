/*
 * Wraps two request/reply operations, DemanderLot and CorrellerDemander, as typed message classes
 * and a client proxy that sends them over a WCF channel. Each ref-parameter method fills a request
 * object from the caller's arguments, passes it to the channel through the contract interface, and
 * copies the response fields back into the caller's variables. The Async methods return the
 * response object whole instead. Every message carries an EnteteRALNEVO header alongside XML
 * strings and, for DemanderLot, a byte array. The code imposes no order between the two operations
 * and holds no state beyond what ClientBase keeps.
 */
namespace EltaLix.ServEchgLotFichExplnSortant {
    /// <summary>
    /// Request body for DemanderLot. With IsWrapped set, the three members are serialized as
    /// children of one DemanderLot element, in the sequence given by each Order value, so changing
    /// a name, namespace or Order changes what the service receives.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class DemanderLotRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        /// <summary>
        /// Lets the request be created empty and filled field by field, as the ref-parameter
        /// DemanderLot below does.
        /// </summary>
        public DemanderLotRequest() {
        }
        
        /// <summary>
        /// Stores the references as given, so the byte array is shared with the caller, not copied.
        /// </summary>
        public DemanderLotRequest(string _strXmlSortie, EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
            this._strXmlSortie = _strXmlSortie;
            this._objEnteteRalnevo = _objEnteteRalnevo;
            this._bytContFich = _bytContFich;
        }
    }
    
    /// <summary>
    /// Reply to DemanderLot, mirroring the request's three members in the same Order inside a
    /// DemanderLotResponse element.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLotResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class DemanderLotResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSortie;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public byte[] _bytContFich;
        
        public DemanderLotResponse() {
        }
        
        public DemanderLotResponse(string _strXmlSortie, EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo, byte[] _bytContFich) {
            this._strXmlSortie = _strXmlSortie;
            this._objEnteteRalnevo = _objEnteteRalnevo;
            this._bytContFich = _bytContFich;
        }
    }
    
    /// <summary>
    /// Request for CorrellerDemander, holding two XML strings and the header in Order 0 to 2 inside
    /// a CorrellerDemander element.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemander", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class CorrellerDemanderRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlEntre;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public string _strXmlSorti;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=2)]
        public EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderRequest() {
        }
        
        public CorrellerDemanderRequest(string _strXmlEntre, string _strXmlSorti, EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlEntre = _strXmlEntre;
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    /// <summary>
    /// The reply carries only _strXmlSorti and the header, so _strXmlEntre travels one way and
    /// nothing returned can replace it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemanderResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", IsWrapped=true)]
    public class CorrellerDemanderResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=0)]
        public string _strXmlSorti;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", Order=1)]
        public EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo;
        
        public CorrellerDemanderResponse() {
        }
        
        public CorrellerDemanderResponse(string _strXmlSorti, EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo) {
            this._strXmlSorti = _strXmlSorti;
            this._objEnteteRalnevo = _objEnteteRalnevo;
        }
    }
    
    /// <summary>
    /// Each operation has three forms: a message-level form reached through the interface, a
    /// ref-parameter form built on it, and a Task form that skips the ref unpacking.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServEchgLotFichExplnSortantClient : System.ServiceModel.ClientBase<EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant>, EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant {
        public ServEchgLotFichExplnSortantClient() {
        }
        
        public ServEchgLotFichExplnSortantClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding from the named configuration entry but sends to remoteAddress instead
        /// of the configured address.
        /// </summary>
        public ServEchgLotFichExplnSortantClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServEchgLotFichExplnSortantClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the endpoint from code alone, with no configuration lookup.
        /// </summary>
        public ServEchgLotFichExplnSortantClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit implementation, hidden from default IntelliSense lists, that sends the whole
        /// request over the channel and returns the reply; exceptions from the channel reach the
        /// caller unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichExplnSortant.DemanderLotResponse EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant.DemanderLot(EltaLix.ServEchgLotFichExplnSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLot(request);
        }
        
        /// <summary>
        /// All three arguments are both sent and overwritten. Each is replaced by the matching
        /// member of the response, so a null in the reply becomes null in the caller's variable.
        /// </summary>
        public void DemanderLot(ref string _strXmlSortie, ref EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo, ref byte[] _bytContFich) {
            EltaLix.ServEchgLotFichExplnSortant.DemanderLotRequest inValue = new EltaLix.ServEchgLotFichExplnSortant.DemanderLotRequest();
            inValue._strXmlSortie = _strXmlSortie;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            inValue._bytContFich = _bytContFich;
            // The cast is needed because the explicit implementation above can only be reached
            // through the interface type.
            EltaLix.ServEchgLotFichExplnSortant.DemanderLotResponse retVal = ((EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant)(this)).DemanderLot(inValue);
            // These writes run only after the call returns, so if the call throws, the caller's
            // variables keep their original values.
            _strXmlSortie = retVal._strXmlSortie;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
            _bytContFich = retVal._bytContFich;
        }
        
        /// <summary>
        /// Returns the pending reply without unpacking it; the caller reads the three fields from
        /// DemanderLotResponse once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichExplnSortant.DemanderLotResponse> DemanderLotAsync(EltaLix.ServEchgLotFichExplnSortant.DemanderLotRequest request) {
            return base.Channel.DemanderLotAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderResponse EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant.CorrellerDemander(EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemander(request);
        }
        
        /// <summary>
        /// _strXmlEntre is passed by value and only sent, while _strXmlSorti and the header are
        /// sent and then replaced. For example, a caller passing entry, sortie and header gets back
        /// whatever sortie and header the service returns, and entry stays untouched.
        /// </summary>
        public void CorrellerDemander(string _strXmlEntre, ref string _strXmlSorti, ref EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO _objEnteteRalnevo) {
            EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderRequest inValue = new EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderRequest();
            inValue._strXmlEntre = _strXmlEntre;
            inValue._strXmlSorti = _strXmlSorti;
            inValue._objEnteteRalnevo = _objEnteteRalnevo;
            EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderResponse retVal = ((EltaLix.ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant)(this)).CorrellerDemander(inValue);
            _strXmlSorti = retVal._strXmlSorti;
            _objEnteteRalnevo = retVal._objEnteteRalnevo;
        }
        
        /// <summary>
        /// Like DemanderLotAsync, this returns the response whole and changes no caller variables.
        /// </summary>
        public System.Threading.Tasks.Task<EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderResponse> CorrellerDemanderAsync(EltaLix.ServEchgLotFichExplnSortant.CorrellerDemanderRequest request) {
            return base.Channel.CorrellerDemanderAsync(request);
        }
    }
}
