/*
 * Client side of the cancelaCFDI SOAP call: BRALADORClient.cancelaCFDI packs its six arguments
 * into a cancelaCFDIRequest, a wrapped message contract whose body parts go out in Order 0 to 5
 * inside a cancelaCFDI element, and sends it over a BasicHttpBinding channel. The reply is
 * unwrapped through cancelaCFDIResponse to its single return string, and BraladorException gives
 * the shape of a fault's detail. Any change to the wrapper names, namespaces or orders changes
 * what goes on the wire.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MApeados/")]
    [System.SerializableAttribute()]
    public partial class BraladorException {
        
        /// <summary>
        /// Order fixes the sequence codigo, error, message in the fault detail, and Unqualified
        /// means these child elements carry no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string codigo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string error { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string message { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelaCFDI", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class cancelaCFDIRequest {
        
        /// <summary>
        /// An empty Namespace leaves each body part in no namespace, unlike the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string rfcEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] pfx;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string pfxPassword;
        
        /// <summary>
        /// Under XmlSerializer, an XmlElement attribute on an array writes each entry as its own
        /// uuids element with no wrapper, so an empty array writes none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("uuids", Namespace="")]
        public string[] uuids;
        
        public cancelaCFDIRequest() {
        }
        
        public cancelaCFDIRequest(string usuario, string password, string rfcEmisor, byte[] pfx, string pfxPassword, string[] uuids) {
            this.usuario = usuario;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.pfx = pfx;
            this.pfxPassword = pfxPassword;
            this.uuids = uuids;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelaCFDIResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class cancelaCFDIResponse {
        
        /// <summary>
        /// The @ prefix lets the field use the C# keyword as its name, so it matches the response's
        /// return element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
    }
    
    public partial class BRALADORClient : System.ServiceModel.ClientBase<BRALADOR> {
        
        /// <summary>
        /// BasicHttpBinding speaks SOAP 1.1, and its default security mode None accepts only an
        /// http address, so the string-table address must use that scheme.
        /// </summary>
        public BRALADORClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(App.Documents.StringResources.LookupString(326))) {
        }
        
        /// <summary>
        /// A SOAP fault from the service surfaces here as an exception from the channel, not as a
        /// return value.
        /// </summary>
        public string cancelaCFDI(string usuario, string password, string rfcEmisor, byte[] pfx, string pfxPassword, string[] uuids) {
            return base.Channel.cancelaCFDI(new cancelaCFDIRequest(usuario, password, rfcEmisor, pfx, pfxPassword, uuids)).@return;
        }
    }
    
    public partial class cancelaCFDISectorPrimarioRequest {
    }
    
    public partial class cancelaCFDISectorPrimarioResponse {
    }
    
    public partial class cancelaCFDISignatureRequest {
    }
    
    public partial class cancelaCFDISignatureResponse {
    }
    
    public partial class getXMLRequest {
    }
    
    public partial class getXMLResponse {
    }
    
    public partial class getXMLProcesoRequest {
    }
    
    public partial class getXMLProcesoResponse {
    }
    
    public partial class getCFDIRequest {
    }
    
    public partial class getCFDIResponse {
    }
    
    public partial class getCFDIProcesaRequest {
    }
    
    public partial class getCFDIProcesaResponse {
    }
    
    public partial class getCFDISignRequest {
    }
    
    public partial class getCFDISignResponse {
    }
    
    public partial class getTimbreCFDIRequest {
    }
    
    public partial class getTimbreCFDIResponse {
    }
    
    public partial class CambiaPasswordRequest {
    }
    
    public partial class CambiaPasswordResponse {
    }
}
