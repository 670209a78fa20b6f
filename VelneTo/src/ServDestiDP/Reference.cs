namespace VelneTo.ServDestiDP {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnteteRALNEVO", Namespace="http://COD1_V4OutilBase_cpo/1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class EnteteRALNEVO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IdEntIntvnEchgField;
        
        private string NoDevprLogclField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string IdEntIntvnEchg {
            get {
                return this.IdEntIntvnEchgField;
            }
            set {
                this.IdEntIntvnEchgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string NoDevprLogcl {
            get {
                return this.NoDevprLogclField;
            }
            set {
                this.NoDevprLogclField = value;
            }
        }
    }
}

namespace VelneTo.ServDestiDP {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ExceptionRalnevoIntrn : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _strMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _strMessage {
            get {
                return this._strMessageField;
            }
            set {
                this._strMessageField = value;
            }
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitierEnvoi", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class InitierEnvoiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strErreur;
        
        public InitierEnvoiRequest() {
        }
        
        public InitierEnvoiRequest(VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitierEnvoiResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class InitierEnvoiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strErreur;
        
        public InitierEnvoiResponse() {
        }
        
        public InitierEnvoiResponse(VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnvoyerLotFichier", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class EnvoyerLotFichierRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strTypFormeFichEchg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strNomFich;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public byte[] _objFichierAttache;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=3)]
        public string _strAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=4)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=5)]
        public string _strErreur;
        
        public EnvoyerLotFichierRequest() {
        }
        
        public EnvoyerLotFichierRequest(string _strTypFormeFichEchg, string _strNomFich, byte[] _objFichierAttache, string _strAccRecep, VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._strTypFormeFichEchg = _strTypFormeFichEchg;
            this._strNomFich = _strNomFich;
            this._objFichierAttache = _objFichierAttache;
            this._strAccRecep = _strAccRecep;
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnvoyerLotFichierResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class EnvoyerLotFichierResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strErreur;
        
        public EnvoyerLotFichierResponse() {
        }
        
        public EnvoyerLotFichierResponse(string _strAccRecep, VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._strAccRecep = _strAccRecep;
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerEnvoyer", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerEnvoyerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public string _strNoAccRecep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=2)]
        public string _strErreur;
        
        public CorrellerEnvoyerRequest() {
        }
        
        public CorrellerEnvoyerRequest(string _strNoAccRecep, VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._strNoAccRecep = _strNoAccRecep;
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}

namespace VelneTo.ServDestiDP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CorrellerEnvoyerResponse", WrapperNamespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", IsWrapped=true)]
    public partial class CorrellerEnvoyerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=0)]
        public VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1", Order=1)]
        public string _strErreur;
        
        public CorrellerEnvoyerResponse() {
        }
        
        public CorrellerEnvoyerResponse(VelneTo.ServDestiDP.EnteteRALNEVO _objEnteteRALNEVO, string _strErreur) {
            this._objEnteteRALNEVO = _objEnteteRALNEVO;
            this._strErreur = _strErreur;
        }
    }
}
