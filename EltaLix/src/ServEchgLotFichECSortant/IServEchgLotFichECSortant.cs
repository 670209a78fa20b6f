namespace EltaLix.ServEchgLotFichECSortant {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", ConfigurationName="ServEchgLotFichECSortant.IServEchgLotFichECSortant")]
    public interface IServEchgLotFichECSortant {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "DemanderLotResponse")]
        DemanderLotResponse DemanderLot(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "DemanderLotResponse")]
        System.Threading.Tasks.Task<DemanderLotResponse> DemanderLotAsync(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "CorrellerDemanderResponse")]
        CorrellerDemanderResponse CorrellerDemander(CorrellerDemanderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichECSortant/" +
            "CorrellerDemanderResponse")]
        System.Threading.Tasks.Task<CorrellerDemanderResponse> CorrellerDemanderAsync(CorrellerDemanderRequest request);
    }
}
