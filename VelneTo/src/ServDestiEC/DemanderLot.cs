namespace VelneTo.ServDestiEC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLot", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class DemanderLotRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strTypFormeFichEchg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public byte[] _objRetour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=3)]
        public string _strNomFich;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=4)]
        public string _strNoAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=5)]
        public string _strErreur;
        
        public DemanderLotRequest()
        {
        }
        
        public DemanderLotRequest(EnteteRALNEVO _objEnteteRALNEVO, string _strTypFormeFichEchg, byte[] _objRetour, string _strNomFich, string _strNoAccRecep, string _strErreur)
        {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strTypFormeFichEchg = _strTypFormeFichEchg;
            this._objRetour = _objRetour;
            this._strNomFich = _strNomFich;
            this._strNoAccRecep = _strNoAccRecep;
            this._strErreur = _strErreur;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DemanderLotResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class DemanderLotResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public byte[] _objRetour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strNomFich;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=3)]
        public string _strNoAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=4)]
        public string _strErreur;
        
        public DemanderLotResponse()
        {
        }
        
        public DemanderLotResponse(EnteteRALNEVO _objEnteteRALNEVO, byte[] _objRetour, string _strNomFich, string _strNoAccRecep, string _strErreur)
        {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._objRetour = _objRetour;
            this._strNomFich = _strNomFich;
            this._strNoAccRecep = _strNoAccRecep;
            this._strErreur = _strErreur;
        }
    }
}
