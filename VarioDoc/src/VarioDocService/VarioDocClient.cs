// The rest of the service reference that Reference.cs keeps only in part: the data types, the
// request and response messages named by IVarioDoc, and the client. The service's WSDL is not in
// the repo; the element names below follow the members the handler uses. The endpoints
// (VarioDocService_Basic, VarioDocService_Pro) are in the app.config beside the project.
namespace VarioDoc.VarioDocService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public partial class authentication {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string user { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string password { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public partial class job {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string contentType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=2)]
        public byte[] data { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public partial class tractorInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string tractorId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool active { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime timestampLastSeen { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampLastSeenSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public partial class transferState {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public state state { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/")]
    public partial class transferResult {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool success { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int errorCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendJobAll", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class sendJobAll {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.job job;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendJobAllResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class sendJobAllResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.transferResult @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResults", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getResults {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResultsResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getResultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.job[] @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteResults", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class deleteResults {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("jobIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] jobIds;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteResultsResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class deleteResultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTractors", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getTractors {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTractorsResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getTractorsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.tractorInfo[] @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkAuthentication", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class checkAuthentication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkAuthenticationResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class checkAuthenticationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelJob", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class cancelJob {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jobId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelJobResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class cancelJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendJob", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class sendJob {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.job job;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("tractorIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] tractorIds;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendJobResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class sendJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.transferResult @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getJobState", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getJobState {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.authentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jobId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getJobStateResponse", WrapperNamespace="http://webservice.connections.variodoc.centersight.net/", IsWrapped=true)]
    public partial class getJobStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.connections.variodoc.centersight.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VarioDoc.VarioDocService.transferState[] @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VarioDocClient : System.ServiceModel.ClientBase<VarioDoc.VarioDocService.IVarioDoc>, VarioDoc.VarioDocService.IVarioDoc {
        
        public VarioDocClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        VarioDoc.VarioDocService.sendJobAllResponse VarioDoc.VarioDocService.IVarioDoc.sendJobAll(VarioDoc.VarioDocService.sendJobAll request) {
            return base.Channel.sendJobAll(request);
        }
        
        VarioDoc.VarioDocService.getResultsResponse VarioDoc.VarioDocService.IVarioDoc.getResults(VarioDoc.VarioDocService.getResults request) {
            return base.Channel.getResults(request);
        }
        
        public VarioDoc.VarioDocService.job[] getResults(VarioDoc.VarioDocService.authentication authentication) {
            VarioDoc.VarioDocService.getResults inValue = new VarioDoc.VarioDocService.getResults();
            inValue.authentication = authentication;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).getResults(inValue).@return;
        }
        
        VarioDoc.VarioDocService.deleteResultsResponse VarioDoc.VarioDocService.IVarioDoc.deleteResults(VarioDoc.VarioDocService.deleteResults request) {
            return base.Channel.deleteResults(request);
        }
        
        public int deleteResults(VarioDoc.VarioDocService.authentication authentication, string[] jobIds) {
            VarioDoc.VarioDocService.deleteResults inValue = new VarioDoc.VarioDocService.deleteResults();
            inValue.authentication = authentication;
            inValue.jobIds = jobIds;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).deleteResults(inValue).@return;
        }
        
        VarioDoc.VarioDocService.getTractorsResponse VarioDoc.VarioDocService.IVarioDoc.getTractors(VarioDoc.VarioDocService.getTractors request) {
            return base.Channel.getTractors(request);
        }
        
        public VarioDoc.VarioDocService.tractorInfo[] getTractors(VarioDoc.VarioDocService.authentication authentication) {
            VarioDoc.VarioDocService.getTractors inValue = new VarioDoc.VarioDocService.getTractors();
            inValue.authentication = authentication;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).getTractors(inValue).@return;
        }
        
        VarioDoc.VarioDocService.checkAuthenticationResponse VarioDoc.VarioDocService.IVarioDoc.checkAuthentication(VarioDoc.VarioDocService.checkAuthentication request) {
            return base.Channel.checkAuthentication(request);
        }
        
        public bool checkAuthentication(VarioDoc.VarioDocService.authentication authentication) {
            VarioDoc.VarioDocService.checkAuthentication inValue = new VarioDoc.VarioDocService.checkAuthentication();
            inValue.authentication = authentication;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).checkAuthentication(inValue).@return;
        }
        
        VarioDoc.VarioDocService.cancelJobResponse VarioDoc.VarioDocService.IVarioDoc.cancelJob(VarioDoc.VarioDocService.cancelJob request) {
            return base.Channel.cancelJob(request);
        }
        
        VarioDoc.VarioDocService.sendJobResponse VarioDoc.VarioDocService.IVarioDoc.sendJob(VarioDoc.VarioDocService.sendJob request) {
            return base.Channel.sendJob(request);
        }
        
        public VarioDoc.VarioDocService.transferResult sendJob(VarioDoc.VarioDocService.authentication authentication, VarioDoc.VarioDocService.job job, string[] tractorIds) {
            VarioDoc.VarioDocService.sendJob inValue = new VarioDoc.VarioDocService.sendJob();
            inValue.authentication = authentication;
            inValue.job = job;
            inValue.tractorIds = tractorIds;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).sendJob(inValue).@return;
        }
        
        VarioDoc.VarioDocService.getJobStateResponse VarioDoc.VarioDocService.IVarioDoc.getJobState(VarioDoc.VarioDocService.getJobState request) {
            return base.Channel.getJobState(request);
        }
        
        public VarioDoc.VarioDocService.transferState[] getJobState(VarioDoc.VarioDocService.authentication authentication, string jobId) {
            VarioDoc.VarioDocService.getJobState inValue = new VarioDoc.VarioDocService.getJobState();
            inValue.authentication = authentication;
            inValue.jobId = jobId;
            return ((VarioDoc.VarioDocService.IVarioDoc)(this)).getJobState(inValue).@return;
        }
    }
}
