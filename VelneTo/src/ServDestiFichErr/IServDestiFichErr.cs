namespace VelneTo.ServDestiFichErr {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX1_ServTranfMsgFich_svc/1", ConfigurationName="ServDestiFichErr.IServDestiFichErr")]
    public interface IServDestiFichErr {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "t", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "tResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiFichErr.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "tExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        VelneTo.ServDestiFichErr.DemanderLotResponse DemanderLot(VelneTo.ServDestiFichErr.DemanderLotRequest request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiFichErr.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemanderExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemanderResponse")]
        VelneTo.ServDestiFichErr.CorrellerDemanderResponse CorrellerDemander(VelneTo.ServDestiFichErr.CorrellerDemanderRequest request);
    }
}
