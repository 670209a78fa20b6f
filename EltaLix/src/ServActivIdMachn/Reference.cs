namespace EltaLix.ServActivIdMachn {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmerActivationIdMachine", WrapperNamespace="http://OPY1_ServActivIdMachn_svc/1", IsWrapped=true)]
    public class ConfirmerActivationIdMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=1)]
        public string _strNoIntervenant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=2)]
        public string _strIDMachine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=3)]
        public string _strAncienMotDePasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=4)]
        public string _strMotDePasseMachine;
        
        public ConfirmerActivationIdMachineRequest() {
        }
        
        public ConfirmerActivationIdMachineRequest(string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, string _strMotDePasseMachine) {
            this._CodeErreur = _CodeErreur;
            this._strNoIntervenant = _strNoIntervenant;
            this._strIDMachine = _strIDMachine;
            this._strAncienMotDePasse = _strAncienMotDePasse;
            this._strMotDePasseMachine = _strMotDePasseMachine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmerActivationIdMachineResponse", WrapperNamespace="http://OPY1_ServActivIdMachn_svc/1", IsWrapped=true)]
    public class ConfirmerActivationIdMachineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        public ConfirmerActivationIdMachineResponse() {
        }
        
        public ConfirmerActivationIdMachineResponse(string _CodeErreur) {
            this._CodeErreur = _CodeErreur;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiverIDMachine", WrapperNamespace="http://OPY1_ServActivIdMachn_svc/1", IsWrapped=true)]
    public class ActiverIDMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=1)]
        public string _strNoIntervenant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=2)]
        public string _strIDMachine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=3)]
        public string _strAncienMotDePasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=4)]
        public string _strMotDePasseMachine;
        
        public ActiverIDMachineRequest() {
        }
        
        public ActiverIDMachineRequest(string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, string _strMotDePasseMachine) {
            this._CodeErreur = _CodeErreur;
            this._strNoIntervenant = _strNoIntervenant;
            this._strIDMachine = _strIDMachine;
            this._strAncienMotDePasse = _strAncienMotDePasse;
            this._strMotDePasseMachine = _strMotDePasseMachine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiverIDMachineResponse", WrapperNamespace="http://OPY1_ServActivIdMachn_svc/1", IsWrapped=true)]
    public class ActiverIDMachineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=0)]
        public string _CodeErreur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", Order=1)]
        public string _strMotDePasseMachine;
        
        public ActiverIDMachineResponse() {
        }
        
        public ActiverIDMachineResponse(string _CodeErreur, string _strMotDePasseMachine) {
            this._CodeErreur = _CodeErreur;
            this._strMotDePasseMachine = _strMotDePasseMachine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServActivIdMachnClient : System.ServiceModel.ClientBase<EltaLix.ServActivIdMachn.IServActivIdMachn>, EltaLix.ServActivIdMachn.IServActivIdMachn {
        
        public ServActivIdMachnClient() {
        }
        
        public ServActivIdMachnClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServActivIdMachnClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServActivIdMachnClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServActivIdMachnClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineResponse EltaLix.ServActivIdMachn.IServActivIdMachn.ConfirmerActivationIdMachine(EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest request) {
            return base.Channel.ConfirmerActivationIdMachine(request);
        }
        
        public void ConfirmerActivationIdMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, string _strMotDePasseMachine) {
            EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest inValue = new EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest();
            inValue._CodeErreur = _CodeErreur;
            inValue._strNoIntervenant = _strNoIntervenant;
            inValue._strIDMachine = _strIDMachine;
            inValue._strAncienMotDePasse = _strAncienMotDePasse;
            inValue._strMotDePasseMachine = _strMotDePasseMachine;
            EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineResponse retVal = ((EltaLix.ServActivIdMachn.IServActivIdMachn)(this)).ConfirmerActivationIdMachine(inValue);
            _CodeErreur = retVal._CodeErreur;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineResponse> ConfirmerActivationIdMachineAsync(EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest request) {
            return base.Channel.ConfirmerActivationIdMachineAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EltaLix.ServActivIdMachn.ActiverIDMachineResponse EltaLix.ServActivIdMachn.IServActivIdMachn.ActiverIDMachine(EltaLix.ServActivIdMachn.ActiverIDMachineRequest request) {
            return base.Channel.ActiverIDMachine(request);
        }
        
        public void ActiverIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, ref string _strMotDePasseMachine) {
            EltaLix.ServActivIdMachn.ActiverIDMachineRequest inValue = new EltaLix.ServActivIdMachn.ActiverIDMachineRequest();
            inValue._CodeErreur = _CodeErreur;
            inValue._strNoIntervenant = _strNoIntervenant;
            inValue._strIDMachine = _strIDMachine;
            inValue._strAncienMotDePasse = _strAncienMotDePasse;
            inValue._strMotDePasseMachine = _strMotDePasseMachine;
            EltaLix.ServActivIdMachn.ActiverIDMachineResponse retVal = ((EltaLix.ServActivIdMachn.IServActivIdMachn)(this)).ActiverIDMachine(inValue);
            _CodeErreur = retVal._CodeErreur;
            _strMotDePasseMachine = retVal._strMotDePasseMachine;
        }
        
        public System.Threading.Tasks.Task<EltaLix.ServActivIdMachn.ActiverIDMachineResponse> ActiverIDMachineAsync(EltaLix.ServActivIdMachn.ActiverIDMachineRequest request) {
            return base.Channel.ActiverIDMachineAsync(request);
        }
    }
}
