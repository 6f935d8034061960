namespace MiteRia.srvBraladorTimbradorRetenciones {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://MApeados/", ConfigurationName="srvBraladorTimbradorRetenciones.BRALADOR")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface BRALADOR {
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "cancelaRetencion" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/cancelaRetencionRequest", ReplyAction="http://MApeados/BRALADOR/cancelaRetencionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/cancelaRetencion/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelaRetencionResponse cancelaRetencion(cancelaRetencionRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getTimbrePorHash" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getTimbrePorHashRequest", ReplyAction="http://MApeados/BRALADOR/getTimbrePorHashResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getTimbrePorHash/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getTimbrePorHashResponse getTimbrePorHash(getTimbrePorHashRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getRetencion" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getRetencionRequest", ReplyAction="http://MApeados/BRALADOR/getRetencionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getRetencion/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getRetencionResponse getRetencion(getRetencionRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getTimbreRetenciones" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getTimbreRetencionesRequest", ReplyAction="http://MApeados/BRALADOR/getTimbreRetencionesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getTimbreRetenciones/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getTimbreRetencionesResponse getTimbreRetenciones(getTimbreRetencionesRequest request);
        
        // CODEGEN: Generando el contrato de mensaje porque el miembro "getCancelacionPorSeguimiento" no tiene un nombre de wrapper.
        [System.ServiceModel.OperationContractAttribute(Action="http://MApeados/BRALADOR/getCancelacionPorSeguimientoRequest", ReplyAction="http://MApeados/BRALADOR/getCancelacionPorSeguimientoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BraladorException), Action="http://MApeados/BRALADOR/getCancelacionPorSeguimiento/Fault/BraladorException", Name="BraladorException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCancelacionPorSeguimientoResponse getCancelacionPorSeguimiento(getCancelacionPorSeguimientoRequest request);
    }
}
