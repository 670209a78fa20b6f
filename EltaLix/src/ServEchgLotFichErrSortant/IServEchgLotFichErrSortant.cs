namespace EltaLix.ServEchgLotFichErrSortant {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1", ConfigurationName="ServEchgLotFichErrSortant.IServEchgLotFichErrSortant")]
    public interface IServEchgLotFichErrSortant {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "DemanderLotResponse")]
        DemanderLotResponse DemanderLot(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "DemanderLot", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "DemanderLotResponse")]
        System.Threading.Tasks.Task<DemanderLotResponse> DemanderLotAsync(DemanderLotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "CorrellerDemanderResponse")]
        CorrellerDemanderResponse CorrellerDemander(CorrellerDemanderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "CorrellerDemander", ReplyAction="http://www.ralnevo.gouv.qc.ca/OPX2_ServEchgLotFichDP_svc/1/IServEchgLotFichErrSortant/" +
            "CorrellerDemanderResponse")]
        System.Threading.Tasks.Task<CorrellerDemanderResponse> CorrellerDemanderAsync(CorrellerDemanderRequest request);
    }
}
