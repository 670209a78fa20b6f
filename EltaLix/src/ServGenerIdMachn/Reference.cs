/*
 * Wraps two WCF operations, GenererIDMachine and ConfirmerGenerationIDMachine, as typed request
 * and response messages plus a client proxy. The ref-parameter methods build a request from the
 * caller's arguments, send it through the contract interface on the channel, and copy the reply's
 * fields back into the ref arguments. The Async methods return the reply object instead. Both
 * requests carry _CodeErreur, _strNoIntervenant, _strIDUtilisateur and _strMotDePasse, and
 * GenererIDMachine also sends and gets back _strIDMachine and _strMotDePasseMachine. The code
 * enforces no order between the two operations and keeps no state besides what ClientBase holds.
 */
namespace EltaLix.ServGenerIdMachn {
    /// <summary>
    /// Six body members are wrapped in a GenererIDMachine element and serialized in Order 0 to 5.
    /// The reply returns only three of them, so the other three are input only.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GenererIDMachine", WrapperNamespace="http://OPY1_ServGenerIdMachn_svc/1", IsWrapped=true)]
    public class GenererIDMachineRequest {
        
        /// <summary>
        /// _CodeErreur is sent as well as received, and the ref wrapper below forwards whatever the
        /// caller holds, including null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=1)]
        public string _strNoIntervenant;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=2)]
        public string _strIDUtilisateur;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=3)]
        public string _strMotDePasse;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=4)]
        public string _strIDMachine;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=5)]
        public string _strMotDePasseMachine;
        
        /// <summary>
        /// Lets the request be created empty and filled field by field, as the ref wrapper does.
        /// </summary>
        public GenererIDMachineRequest() {
        }
        
        public GenererIDMachineRequest(string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse, string _strIDMachine, string _strMotDePasseMachine) {
            this._CodeErreur = _CodeErreur;
            this._strNoIntervenant = _strNoIntervenant;
            this._strIDUtilisateur = _strIDUtilisateur;
            this._strMotDePasse = _strMotDePasse;
            this._strIDMachine = _strIDMachine;
            this._strMotDePasseMachine = _strMotDePasseMachine;
        }
    }
    
    /// <summary>
    /// Reply holding _CodeErreur, _strIDMachine and _strMotDePasseMachine in Order 0 to 2, wrapped
    /// in GenererIDMachineResponse.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GenererIDMachineResponse", WrapperNamespace="http://OPY1_ServGenerIdMachn_svc/1", IsWrapped=true)]
    public class GenererIDMachineResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=1)]
        public string _strIDMachine;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=2)]
        public string _strMotDePasseMachine;
        
        public GenererIDMachineResponse() {
        }
        
        public GenererIDMachineResponse(string _CodeErreur, string _strIDMachine, string _strMotDePasseMachine) {
            this._CodeErreur = _CodeErreur;
            this._strIDMachine = _strIDMachine;
            this._strMotDePasseMachine = _strMotDePasseMachine;
        }
    }
    
    /// <summary>
    /// Carries the same four leading members as GenererIDMachineRequest, in the same Order, but
    /// without the two machine fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmerGenerationIDMachine", WrapperNamespace="http://OPY1_ServGenerIdMachn_svc/1", IsWrapped=true)]
    public class ConfirmerGenerationIDMachineRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=1)]
        public string _strNoIntervenant;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=2)]
        public string _strIDUtilisateur;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=3)]
        public string _strMotDePasse;
        
        public ConfirmerGenerationIDMachineRequest() {
        }
        
        public ConfirmerGenerationIDMachineRequest(string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse) {
            this._CodeErreur = _CodeErreur;
            this._strNoIntervenant = _strNoIntervenant;
            this._strIDUtilisateur = _strIDUtilisateur;
            this._strMotDePasse = _strMotDePasse;
        }
    }
    
    /// <summary>
    /// Its single _CodeErreur member is the only value ConfirmerGenerationIDMachine hands back.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmerGenerationIDMachineResponse", WrapperNamespace="http://OPY1_ServGenerIdMachn_svc/1", IsWrapped=true)]
    public class ConfirmerGenerationIDMachineResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        public ConfirmerGenerationIDMachineResponse() {
        }
        
        public ConfirmerGenerationIDMachineResponse(string _CodeErreur) {
            this._CodeErreur = _CodeErreur;
        }
    }
    
    /// <summary>
    /// Each operation has three forms: a message-level form reached through the interface, a
    /// ref-parameter form built on it, and a Task form.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServGenerIdMachnClient : System.ServiceModel.ClientBase<EltaLix.ServGenerIdMachn.IServGenerIdMachn>, EltaLix.ServGenerIdMachn.IServGenerIdMachn {
        public ServGenerIdMachnClient() {
        }
        
        public ServGenerIdMachnClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The binding comes from the named configuration entry, and only the address is
        /// overridden.
        /// </summary>
        public ServGenerIdMachnClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServGenerIdMachnClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// The endpoint is set entirely from code, with no configuration lookup.
        /// </summary>
        public ServGenerIdMachnClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit implementation, hidden from default IntelliSense, that sends the request over
        /// the channel; any exception from the channel reaches the caller unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServGenerIdMachn.GenererIDMachineResponse EltaLix.ServGenerIdMachn.IServGenerIdMachn.GenererIDMachine(EltaLix.ServGenerIdMachn.GenererIDMachineRequest request) {
            return base.Channel.GenererIDMachine(request);
        }
        
        /// <summary>
        /// The three by-value inputs are only sent, while the three ref arguments are sent and then
        /// replaced from the reply. For example, a caller passing null for _strIDMachine and
        /// _strMotDePasseMachine gets back whatever values the reply carries, and _CodeErreur is
        /// overwritten the same way.
        /// </summary>
        public void GenererIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse, ref string _strIDMachine, ref string _strMotDePasseMachine) {
            EltaLix.ServGenerIdMachn.GenererIDMachineRequest inValue = new EltaLix.ServGenerIdMachn.GenererIDMachineRequest();
            inValue._CodeErreur = _CodeErreur;
            inValue._strNoIntervenant = _strNoIntervenant;
            inValue._strIDUtilisateur = _strIDUtilisateur;
            inValue._strMotDePasse = _strMotDePasse;
            inValue._strIDMachine = _strIDMachine;
            inValue._strMotDePasseMachine = _strMotDePasseMachine;
            // The cast reaches the explicit implementation, which this class can call only through
            // the interface type.
            EltaLix.ServGenerIdMachn.GenererIDMachineResponse retVal = ((EltaLix.ServGenerIdMachn.IServGenerIdMachn)(this)).GenererIDMachine(inValue);
            // These writes happen only after a reply arrives, so if the call throws, the ref
            // arguments keep the values the caller passed.
            _CodeErreur = retVal._CodeErreur;
            _strIDMachine = retVal._strIDMachine;
            _strMotDePasseMachine = retVal._strMotDePasseMachine;
        }
        
        /// <summary>
        /// Returns the reply unopened, so the caller reads the three fields from
        /// GenererIDMachineResponse.
        /// </summary>
        public System.Threading.Tasks.Task<EltaLix.ServGenerIdMachn.GenererIDMachineResponse> GenererIDMachineAsync(EltaLix.ServGenerIdMachn.GenererIDMachineRequest request) {
            return base.Channel.GenererIDMachineAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineResponse EltaLix.ServGenerIdMachn.IServGenerIdMachn.ConfirmerGenerationIDMachine(EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineRequest request) {
            return base.Channel.ConfirmerGenerationIDMachine(request);
        }
        
        /// <summary>
        /// Only _CodeErreur is ref: it is sent with the three by-value strings and then replaced by
        /// the reply's single member, even when that member is null.
        /// </summary>
        public void ConfirmerGenerationIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse) {
            EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineRequest inValue = new EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineRequest();
            inValue._CodeErreur = _CodeErreur;
            inValue._strNoIntervenant = _strNoIntervenant;
            inValue._strIDUtilisateur = _strIDUtilisateur;
            inValue._strMotDePasse = _strMotDePasse;
            EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineResponse retVal = ((EltaLix.ServGenerIdMachn.IServGenerIdMachn)(this)).ConfirmerGenerationIDMachine(inValue);
            _CodeErreur = retVal._CodeErreur;
        }
        
        /// <summary>
        /// Nothing in the caller changes until it reads the returned
        /// ConfirmerGenerationIDMachineResponse.
        /// </summary>
        public System.Threading.Tasks.Task<EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineResponse> ConfirmerGenerationIDMachineAsync(EltaLix.ServGenerIdMachn.ConfirmerGenerationIDMachineRequest request) {
            return base.Channel.ConfirmerGenerationIDMachineAsync(request);
        }
    }
}
