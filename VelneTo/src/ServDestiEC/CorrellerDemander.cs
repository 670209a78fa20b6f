namespace VelneTo.ServDestiEC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemander", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strNoAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public EnteteRALNEVO _objEntete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strErreur;
        
        public CorrellerDemanderRequest()
        {
        }
        
        public CorrellerDemanderRequest(string _strNoAccRecep, EnteteRALNEVO _objEntete, string _strErreur)
        {
            this._strNoAccRecep = _strNoAccRecep;
            this._objEntete = _objEntete;
            this._strErreur = _strErreur;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerDemanderResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerDemanderResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public EnteteRALNEVO _objEntete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strErreur;
        
        public CorrellerDemanderResponse()
        {
        }
        
        public CorrellerDemanderResponse(EnteteRALNEVO _objEntete, string _strErreur)
        {
            this._objEntete = _objEntete;
            this._strErreur = _strErreur;
        }
    }
}
