// Stand-in for the service and certificate settings of the outside "Zeus" DFe library, as
// WelvaRa.Configura fills them. Plain settings holders: the SEFAZ calls that would read them
// are not part of this stand-in.
using System.Net;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace DFe.Utils
{
    public enum TipoCertificado { A1ByteArray }

    public class ConfiguracaoCertificado
    {
        public TipoCertificado TipoCertificado { get; set; }
        public byte[] ArrayBytesArquivo { get; set; }
    }
}

namespace NFe.Utils
{
    public class ConfiguracaoServico
    {
        public TipoAmbiente tpAmb { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public Estado cUF { get; set; }
        public SecurityProtocolType ProtocoloDeSeguranca { get; set; }
        public ModeloDocumento ModeloDocumento { get; set; }
        public string DiretorioSchemas { get; set; }
        public bool DefineVersaoServicosAutomaticamente { get; set; }
        public int TimeOut { get; set; }
        public ConfiguracaoCertificado Certificado { get; set; }
    }
}
