namespace VelneTo.ServDestiDP {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX1_ServTranfMsgFich_svc/1", ConfigurationName="ServDestiDP.IServDestiDP")]
    public interface IServDestiDP {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/InitierEnvoi", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/InitierEnvoiResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiDP.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/InitierEnvoiExceptionRalnevoFaul" +
            "t", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        VelneTo.ServDestiDP.InitierEnvoiResponse InitierEnvoi(VelneTo.ServDestiDP.InitierEnvoiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/EnvoyerLotFich" +
            "ier", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/EnvoyerLotFich" +
            "ierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiDP.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/EnvoyerLotFich" +
            "ierExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        VelneTo.ServDestiDP.EnvoyerLotFichierResponse EnvoyerLotFichier(VelneTo.ServDestiDP.EnvoyerLotFichierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/CorrellerE" +
            "nvoyer", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/CorrellerE" +
            "nvoyerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiDP.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiEntre/CorrellerE" +
            "nvoyerExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        VelneTo.ServDestiDP.CorrellerEnvoyerResponse CorrellerEnvoyer(VelneTo.ServDestiDP.CorrellerEnvoyerRequest request);
    }
}
