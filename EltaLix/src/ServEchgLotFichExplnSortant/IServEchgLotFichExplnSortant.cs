namespace EltaLix.ServEchgLotFichExplnSortant {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", ConfigurationName="ServEchgLotFichExplnSortant.IServEchgLotFichExplnSortant")]
    public interface IServEchgLotFichExplnSortant {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/DemanderLotResponse")]
        DemanderLotResponse DemanderLot(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/DemanderLotResponse")]
        System.Threading.Tasks.Task<DemanderLotResponse> DemanderLotAsync(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/CorrellerDemanderResponse")]
        CorrellerDemanderResponse CorrellerDemander(CorrellerDemanderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichExplnSortan" +
            "t/CorrellerDemanderResponse")]
        System.Threading.Tasks.Task<CorrellerDemanderResponse> CorrellerDemanderAsync(CorrellerDemanderRequest request);
    }
}
