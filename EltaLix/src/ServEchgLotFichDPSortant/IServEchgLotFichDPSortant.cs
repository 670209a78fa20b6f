namespace EltaLix.ServEchgLotFichDPSortant {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", ConfigurationName="ServEchgLotFichDPSortant.IServEchgLotFichDPSortant")]
    public interface IServEchgLotFichDPSortant {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "DemanderLotResponse")]
        DemanderLotResponse DemanderLot(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "DemanderLotResponse")]
        System.Threading.Tasks.Task<DemanderLotResponse> DemanderLotAsync(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "CorrellerDemanderResponse")]
        CorrellerDemanderResponse CorrellerDemander(CorrellerDemanderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichDPSortant/" +
            "CorrellerDemanderResponse")]
        System.Threading.Tasks.Task<CorrellerDemanderResponse> CorrellerDemanderAsync(CorrellerDemanderRequest request);
    }
}
