namespace EltaLix.ServGereEchgElctrB2B {
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public class ExceptionRalnevo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamEntre", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public class ParamEntre : object, System.ComponentModel.INotifyPropertyChanged {
        
        [field:System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamSorti", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public class ParamSorti : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InfoMsgTrait[] infoMsgTraitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InfoMsgTrait[] InfoMsgTrait {
            get {
                return this.infoMsgTraitField;
            }
            set {
                if ((object.ReferenceEquals(this.infoMsgTraitField, value) != true)) {
                    this.infoMsgTraitField = value;
                    this.RaisePropertyChanged("InfoMsgTrait");
                }
            }
        }
        
        [field:System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoMsgTrait", Namespace="http://COD1_V4OutilBase_cpo/1")]
    public struct InfoMsgTrait {
        
        private string txtMsgFranField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TxtMsgFran {
            get {
                return this.txtMsgFranField;
            }
            set {
                this.txtMsgFranField = value;
            }
        }
    }
}
