namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://MApeados/", ConfigurationName="srvBraladorTimbrador.BRALADOR")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface BRALADOR {
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cancelaCFDISectorPrimario" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/cancelaCFDISectorPrimarioRequest", ReplyAction="http://MApeados/BRALADOR/cancelaCFDISectorPrimarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/cancelaCFDISectorPrimario/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelaCFDISectorPrimarioResponse cancelaCFDISectorPrimario(cancelaCFDISectorPrimarioRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cancelaCFDI" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/cancelaCFDIRequest", ReplyAction="http://MApeados/BRALADOR/cancelaCFDIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/cancelaCFDI/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelaCFDIResponse cancelaCFDI(cancelaCFDIRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cancelaCFDISignature" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/cancelaCFDISignatureRequest", ReplyAction="http://MApeados/BRALADOR/cancelaCFDISignatureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/cancelaCFDISignature/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelaCFDISignatureResponse cancelaCFDISignature(cancelaCFDISignatureRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getXML" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getXMLRequest", ReplyAction="http://MApeados/BRALADOR/getXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getXML/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getXMLResponse getXML(getXMLRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getXMLProceso" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getXMLProcesoRequest", ReplyAction="http://MApeados/BRALADOR/getXMLProcesoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getXMLProceso/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getXMLProcesoResponse getXMLProceso(getXMLProcesoRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getCFDI" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getCFDIRequest", ReplyAction="http://MApeados/BRALADOR/getCFDIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getCFDI/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCFDIResponse getCFDI(getCFDIRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getCFDIProcesa" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getCFDIProcesaRequest", ReplyAction="http://MApeados/BRALADOR/getCFDIProcesaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getCFDIProcesa/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCFDIProcesaResponse getCFDIProcesa(getCFDIProcesaRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getCFDISign" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getCFDISignRequest", ReplyAction="http://MApeados/BRALADOR/getCFDISignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getCFDISign/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCFDISignResponse getCFDISign(getCFDISignRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getTimbreCFDI" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getTimbreCFDIRequest", ReplyAction="http://MApeados/BRALADOR/getTimbreCFDIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getTimbreCFDI/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getTimbreCFDIResponse getTimbreCFDI(getTimbreCFDIRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "CambiaPassword" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/CambiaPasswordRequest", ReplyAction="http://MApeados/BRALADOR/CambiaPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/CambiaPassword/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CambiaPasswordResponse CambiaPassword(CambiaPasswordRequest request);
    }
}
