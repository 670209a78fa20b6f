namespace EltaLix.ServEchgLotFichDPEntrant {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1", ConfigurationName="ServEchgLotFichDPEntrant.IDestinataireEntrant")]
    public interface IDestinataireEntrant {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/InitierE" +
            "nvoi", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/InitierE" +
            "nvoiResponse")]
        InitierEnvoiResponse InitierEnvoi(InitierEnvoiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/InitierE" +
            "nvoi", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/InitierE" +
            "nvoiResponse")]
        System.Threading.Tasks.Task<InitierEnvoiResponse> InitierEnvoiAsync(InitierEnvoiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Envoyer" +
            "LotFichier", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Envoyer" +
            "LotFichierResponse")]
        EnvoyerLotFichierResponse EnvoyerLotFichier(EnvoyerLotFichierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Envoyer" +
            "LotFichier", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Envoyer" +
            "LotFichierResponse")]
        System.Threading.Tasks.Task<EnvoyerLotFichierResponse> EnvoyerLotFichierAsync(EnvoyerLotFichierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Corre" +
            "llerEnvoyer", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Corre" +
            "llerEnvoyerResponse")]
        CorrellerEnvoyerResponse CorrellerEnvoyer(CorrellerEnvoyerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Corre" +
            "llerEnvoyer", ReplyAction="http://www.ralnevo.gouv.qc.ca/OOA2_ServTranfMsgFich_svc/1/IDestinataireEntrant/Corre" +
            "llerEnvoyerResponse")]
        System.Threading.Tasks.Task<CorrellerEnvoyerResponse> CorrellerEnvoyerAsync(CorrellerEnvoyerRequest request);
    }
}
