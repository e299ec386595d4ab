namespace WPT_NotificationComponent.WPTEmailService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MailPriority {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Low,
        
        /// <remarks/>
        High,
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceHttpGet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface EmailServiceHttpGet {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/HelloWorldRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/HelloWorldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        HelloWorldResponse HelloWorld(HelloWorldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/SendMailDirectRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/SendMailDirectResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SendMailDirectResponse SendMailDirect(SendMailDirectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/GetVersionRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/GetVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetVersionResponse GetVersion(GetVersionRequest request);
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceHttpPost")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface EmailServiceHttpPost {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/HelloWorldRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/HelloWorldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        HelloWorldResponse1 HelloWorld(HelloWorldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/SendMailDirectRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/SendMailDirectResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SendMailDirectResponse1 SendMailDirect(SendMailDirectRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/GetVersionRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/GetVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetVersionResponse1 GetVersion(GetVersionRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceSoap")]
    public interface EmailServiceSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string HelloWorld();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CommunicationOutput SendMail(EMailInput EMailInputRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailDirect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool SendMailDirect();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string GetVersion();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectRequest1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionRequest1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionResponse1 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EMailInput {
        
        private string toField;
        
        private string subjectField;
        
        private string bodyField;
        
        private MailPriority priorityField;
        
        /// <remarks/>
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        public MailPriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CommunicationOutput {
        
        private bool successField;
        
        private string messageField;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
