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
}
