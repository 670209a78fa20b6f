namespace VelneTo.ServDestiFichErr {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class DemanderLotRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiFichErr.EnteteRALNEVO _objEnteteRALNEVO;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strTypFormeFichEchg;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public byte[] _objRetour;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=3)]
        public string _strNomFich;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=4)]
        public string _strNoAccRecep;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=5)]
        public string _strErreur;
        
        public DemanderLotRequest() {
        }
        
        public DemanderLotRequest(VelneTo.ServDestiFichErr.EnteteRALNEVO _objEnteteRALNEVO, string _strTypFormeFichEchg, byte[] _objRetour, string _strNomFich, string _strNoAccRecep, string _strErreur) {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strTypFormeFichEchg = _strTypFormeFichEchg;
            this._objRetour = _objRetour;
            this._strNomFich = _strNomFich;
            this._strNoAccRecep = _strNoAccRecep;
            this._strErreur = _strErreur;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLotResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class DemanderLotResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiFichErr.EnteteRALNEVO _objEnteteRALNEVO;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public byte[] _objRetour;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strNomFich;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=3)]
        public string _strNoAccRecep;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=4)]
        public string _strErreur;
        
        public DemanderLotResponse() {
        }
        
        public DemanderLotResponse(VelneTo.ServDestiFichErr.EnteteRALNEVO _objEnteteRALNEVO, byte[] _objRetour, string _strNomFich, string _strNoAccRecep, string _strErreur) {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._objRetour = _objRetour;
            this._strNomFich = _strNomFich;
            this._strNoAccRecep = _strNoAccRecep;
            this._strErreur = _strErreur;
        }
    }
}
