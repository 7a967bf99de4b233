namespace Brivilia.GenomaNFe.NFeXml.Classes
{
    // Groups of the NF-e the DANFE page handler (NFeXml.HeaderFooterDanfe) holds; no member of
    // them is read.
    public class Ide { }
    public class Emit { }
    public class Dest { }
    public class InfProt { }
    public class Total { }
    public class Transp { }
    public class InfAdic { }
    public class Fat { }
    public class Dup { }
}
