namespace EltaLix.ServActivIdMachn {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://OPY1_ServActivIdMachn_svc/1", ConfigurationName="ServActivIdMachn.IServActivIdMachn")]
    public interface IServActivIdMachn {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachine" +
            "", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachineResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(EltaLix.ServActivIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachineExcept" +
            "ionRalnevoIntrnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineResponse ConfirmerActivationIdMachine(EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachine" +
            "", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ConfirmerActivationIdMachineResponse" +
            "")]
        System.Threading.Tasks.Task<EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineResponse> ConfirmerActivationIdMachineAsync(EltaLix.ServActivIdMachn.ConfirmerActivationIdMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachine", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachineResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(EltaLix.ServActivIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachineExceptionRalnevoIn" +
            "trnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        EltaLix.ServActivIdMachn.ActiverIDMachineResponse ActiverIDMachine(EltaLix.ServActivIdMachn.ActiverIDMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachine", ReplyAction="http://OPY1_ServActivIdMachn_svc/1/IServActivIdMachn/ActiverIDMachineResponse" +
            "")]
        System.Threading.Tasks.Task<EltaLix.ServActivIdMachn.ActiverIDMachineResponse> ActiverIDMachineAsync(EltaLix.ServActivIdMachn.ActiverIDMachineRequest request);
    }
}
