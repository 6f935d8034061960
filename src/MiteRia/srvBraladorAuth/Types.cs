namespace MiteRia.srvBraladorAuth {
    
    
    public partial class Serie {
    }
    
    public partial class ResInfoFiscal {
    }
    
    public partial class ResSeries {
    }
    
    public partial class Registro {
    }
    
    public partial class ResSimple {
    }
}
