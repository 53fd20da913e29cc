namespace VarioDoc.VarioDocService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public enum state {
        
        STATE_QUEUED,
        
        STATE_FAILED,
        
        STATE_PROCESSING,
        
        STATE_DONE,
    }
}
namespace VarioDoc.VarioDocService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", ConfigurationName="VarioDocService.IVarioDoc")]
    public interface IVarioDoc {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.sendJobAllResponse sendJobAll(VarioDoc.VarioDocService.sendJobAll request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.getResultsResponse getResults(VarioDoc.VarioDocService.getResults request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.deleteResultsResponse deleteResults(VarioDoc.VarioDocService.deleteResults request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.getTractorsResponse getTractors(VarioDoc.VarioDocService.getTractors request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.checkAuthenticationResponse checkAuthentication(VarioDoc.VarioDocService.checkAuthentication request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.cancelJobResponse cancelJob(VarioDoc.VarioDocService.cancelJob request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.sendJobResponse sendJob(VarioDoc.VarioDocService.sendJob request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VarioDoc.VarioDocService.getJobStateResponse getJobState(VarioDoc.VarioDocService.getJobState request);
    }
}
