namespace VelneTo.ServDestiFichErr {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemander", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strNoAccRecep;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public VelneTo.ServDestiFichErr.EnteteRALNEVO _objEntete;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strErreur;
        
        public CorrellerDemanderRequest() {
        }
        
        public CorrellerDemanderRequest(string _strNoAccRecep, VelneTo.ServDestiFichErr.EnteteRALNEVO _objEntete, string _strErreur) {
            this._strNoAccRecep = _strNoAccRecep;
            this._objEntete = _objEntete;
            this._strErreur = _strErreur;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemanderResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiFichErr.EnteteRALNEVO _objEntete;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strErreur;
        
        public CorrellerDemanderResponse() {
        }
        
        public CorrellerDemanderResponse(VelneTo.ServDestiFichErr.EnteteRALNEVO _objEntete, string _strErreur) {
            this._objEntete = _objEntete;
            this._strErreur = _strErreur;
        }
    }
}
