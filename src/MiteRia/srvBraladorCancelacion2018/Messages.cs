namespace MiteRia.srvBraladorCancelacion2018 {
    
    
    public partial class braladorServiceFault {
    }
    
    public partial class peticionesPendientesRequest {
    }
    
    public partial class peticionesPendientesResponse {
    }
    
    public partial class procesarRespuestaRequest {
    }
    
    public partial class procesarRespuestaResponse {
    }
    
    public partial class cfdiRelacionadoRequest {
    }
    
    public partial class cfdiRelacionadoResponse {
    }
    
    public partial class consultaSATCFDIRequest {
    }
    
    public partial class consultaSATCFDIResponse {
    }
    
    public partial class cancelaCFDIRequest {
    }
    
    public partial class cancelaCFDIResponse {
    }
}
