namespace MiteRia.srvBraladorCancelacion2018 {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.bralador.cancelacion/", ConfigurationName="srvBraladorCancelacion2018.Cancelacion")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface Cancelacion {
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "peticionesPendientes" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://service.bralador.cancelacion/Cancelacion/peticionesPendientesRequest", ReplyAction=
            "http://service.bralador.cancelacion/Cancelacion/peticionesPendientesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(braladorServiceFault), Action="http://service.bralador.cancelacion/Cancelacion/peticionesPendientes/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        peticionesPendientesResponse peticionesPendientes(peticionesPendientesRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "procesarRespuesta" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://service.bralador.cancelacion/Cancelacion/procesarRespuestaRequest", ReplyAction=
            "http://service.bralador.cancelacion/Cancelacion/procesarRespuestaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(braladorServiceFault), Action="http://service.bralador.cancelacion/Cancelacion/procesarRespuesta/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        procesarRespuestaResponse procesarRespuesta(procesarRespuestaRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cfdiRelacionado" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://service.bralador.cancelacion/Cancelacion/cfdiRelacionadoRequest", ReplyAction=
            "http://service.bralador.cancelacion/Cancelacion/cfdiRelacionadoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(braladorServiceFault), Action="http://service.bralador.cancelacion/Cancelacion/cfdiRelacionado/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cfdiRelacionadoResponse cfdiRelacionado(cfdiRelacionadoRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "consultaSATCFDI" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://service.bralador.cancelacion/Cancelacion/consultaSATCFDIRequest", ReplyAction=
            "http://service.bralador.cancelacion/Cancelacion/consultaSATCFDIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(braladorServiceFault), Action="http://service.bralador.cancelacion/Cancelacion/consultaSATCFDI/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        consultaSATCFDIResponse consultaSATCFDI(consultaSATCFDIRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cancelaCFDI" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://service.bralador.cancelacion/Cancelacion/cancelaCFDIRequest", ReplyAction=
            "http://service.bralador.cancelacion/Cancelacion/cancelaCFDIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(braladorServiceFault), Action="http://service.bralador.cancelacion/Cancelacion/cancelaCFDI/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelaCFDIResponse cancelaCFDI(cancelaCFDIRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.bralador.cancelacion/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    public enum respuesta {
        Aceptacion,
        Rechazo,
    }
}
