namespace VelneTo.ServDestiEC {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX1_ServTranfMsgFich_svc/1", ConfigurationName="ServDestiEC.IServDestiEC")]
    public interface IServDestiEC {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "t", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "tResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiEC.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/DemanderLo" +
            "tExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        VelneTo.ServDestiEC.DemanderLotResponse DemanderLot(VelneTo.ServDestiEC.DemanderLotRequest request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(VelneTo.ServDestiEC.ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemanderExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPZ2_ServTranfMsgFich_svc/1/IServDestiSorti/Correll" +
            "erDemanderResponse")]
        VelneTo.ServDestiEC.CorrellerDemanderResponse CorrellerDemander(VelneTo.ServDestiEC.CorrellerDemanderRequest request);
    }
}
