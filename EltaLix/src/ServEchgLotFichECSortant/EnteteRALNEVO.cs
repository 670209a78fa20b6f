namespace EltaLix.ServEchgLotFichECSortant {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnteteRALNEVO", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public partial class EnteteRALNEVO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IdEntIntvnEchgField;
        
        private string TypEntIntvnEchgField;
        
        private string NoEchgFichField;
        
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
        public string TypEntIntvnEchg {
            get {
                return this.TypEntIntvnEchgField;
            }
            set {
                this.TypEntIntvnEchgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NoEchgFich {
            get {
                return this.NoEchgFichField;
            }
            set {
                this.NoEchgFichField = value;
            }
        }
    }
}
