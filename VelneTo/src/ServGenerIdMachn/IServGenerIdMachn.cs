namespace VelneTo.ServGenerIdMachn {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://OPY1_ServGenerIdMachn_svc/1", ConfigurationName="ServGenerIdMachn.IServGenerIdMachn")]
    public interface IServGenerIdMachn {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachine", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachineRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServGenerIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/GenererIDMachineExceptionRalnevoIn" +
            "trnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        void GenererIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse, ref string _strIDMachine, ref string _strMotDePasseMachine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachine", ReplyAction="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachin" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServGenerIdMachn.ExceptionRalnevoIntrn), Action="http://OPY1_ServGenerIdMachn_svc/1/IServGenerIdMachn/ConfirmerGenerationIDMachin" +
            "eExceptionRalnevoIntrnFault", Name="ExceptionRalnevoIntrn", Namespace="http://COD1_V4OutilBase_cpo/1")]
        void ConfirmerGenerationIDMachine(ref string _CodeErreur, string _strNoIntervenant, string _strIDUtilisateur, string _strMotDePasse);
    }
}
