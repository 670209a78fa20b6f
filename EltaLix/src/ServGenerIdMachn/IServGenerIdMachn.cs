namespace EltaLix.ServGenerIdMachn {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", ConfigurationName="ServGenerIdMachn.IServGenerIdMachn")]
    public interface IServGenerIdMachn {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachine", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachineResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionRalnevoIntrn), Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachineExceptionR" +
            "amqIntrnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        GenererIDMachineResponse GenererIDMachine(GenererIDMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachine", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachineResponse")]
        System.Threading.Tasks.Task<GenererIDMachineResponse> GenererIDMachineAsync(GenererIDMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachine" +
            "", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachin" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionRalnevoIntrn), Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachine" +
            "ExceptionRalnevoIntrnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        ConfirmerGenerationIDMachineResponse ConfirmerGenerationIDMachine(ConfirmerGenerationIDMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachine" +
            "", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachin" +
            "eResponse")]
        System.Threading.Tasks.Task<ConfirmerGenerationIDMachineResponse> ConfirmerGenerationIDMachineAsync(ConfirmerGenerationIDMachineRequest request);
    }
}
