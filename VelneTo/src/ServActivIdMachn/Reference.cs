namespace VelneTo.ServActivIdMachn {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

namespace VelneTo.ServActivIdMachn {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RalnevoExceptionCouverte", Namespace="http://COD1_V4OutilBase_cpo/1")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VelneTo.ServActivIdMachn.RalnevoExceptionEnvoyee))]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RalnevoExceptionCouverte : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Collections.Generic.Dictionary<string, string> _objMetaDonneeIdField;
        
        private System.Collections.Generic.Dictionary<string, string> _objMetaDonneeNumField;
        
        private System.Collections.Generic.Dictionary<string, string> _objMetaDonneeNomChampField;
        
        private System.Collections.Generic.Dictionary<string, string> _objMetaDonneeLibelleField;
        
        private System.Collections.Generic.Dictionary<string, string> _objMetaDonneeTypField;
        
        private System.Nullable<short> _enuPortEclatReqField;
        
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
        public System.Collections.Generic.Dictionary<string, string> _objMetaDonneeId {
            get {
                return this._objMetaDonneeIdField;
            }
            set {
                this._objMetaDonneeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public System.Collections.Generic.Dictionary<string, string> _objMetaDonneeNum {
            get {
                return this._objMetaDonneeNumField;
            }
            set {
                this._objMetaDonneeNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public System.Collections.Generic.Dictionary<string, string> _objMetaDonneeNomChamp {
            get {
                return this._objMetaDonneeNomChampField;
            }
            set {
                this._objMetaDonneeNomChampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public System.Collections.Generic.Dictionary<string, string> _objMetaDonneeLibelle {
            get {
                return this._objMetaDonneeLibelleField;
            }
            set {
                this._objMetaDonneeLibelleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public System.Collections.Generic.Dictionary<string, string> _objMetaDonneeTyp {
            get {
                return this._objMetaDonneeTypField;
            }
            set {
                this._objMetaDonneeTypField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public System.Nullable<short> _enuPortEclatReq {
            get {
                return this._enuPortEclatReqField;
            }
            set {
                this._enuPortEclatReqField = value;
            }
        }
    }
}

namespace VelneTo.ServActivIdMachn {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RalnevoExceptionEnvoyee", Namespace="http://COD1_V4OutilBase_cpo/1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RalnevoExceptionEnvoyee : VelneTo.ServActivIdMachn.RalnevoExceptionCouverte {
    }
}

namespace VelneTo.ServActivIdMachn {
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

namespace VelneTo.ServActivIdMachn {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", ConfigurationName="ServActivIdMachn.IServActivIdMachn")]
    public interface IServActivIdMachn {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachine" +
            "", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachineR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServActivIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachineExce" +
            "ptionRalnevoIntrnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        void ConfirmerActivationIdMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, string _strMotDePasseMachine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachine", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachineResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServActivIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachineExceptionRalnevoIn" +
            "trnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        void ActiverIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDMachine, string _strAncienMotDePasse, ref string _strMotDePasseMachine);
    }
}
