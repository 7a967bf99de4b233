using System;
using System.Collections.Generic;
using System.Linq;
using WebServices.Infraestructure.Enums;

namespace WebServices.Classes.NFe
{
    /// <summary>
    /// Addresses of the SEFAZ NF-e/NFC-e 4.00 web services: São Paulo and Mato Grosso do Sul
    /// authorise their own notes, the states listed in Svrs use the virtual SEFAZ of Rio Grande do
    /// Sul; a state not listed has no address here.
    /// </summary>
    public static class EnderecosNFe
    {
        private static readonly TipoWebService[] Svrs =
        {
            TipoWebService.AC, TipoWebService.AL, TipoWebService.AP, TipoWebService.DF, TipoWebService.ES, TipoWebService.PB, TipoWebService.PI,
            TipoWebService.RJ, TipoWebService.RN, TipoWebService.RO, TipoWebService.RR, TipoWebService.SC, TipoWebService.SE, TipoWebService.TO
        };

        /// <summary>Path of each service at the virtual SEFAZ of Rio Grande do Sul.</summary>
        private static readonly Dictionary<ServicoNFe, string> caminhosSvrs = new Dictionary<ServicoNFe, string>
        {
            { ServicoNFe.NFeAutorizacao4, "NfeAutorizacao/NFeAutorizacao4.asmx" },
            { ServicoNFe.NFeRetAutorizacao4, "NfeRetAutorizacao/NFeRetAutorizacao4.asmx" },
            { ServicoNFe.NFeConsultaProtocolo4, "NfeConsulta/NfeConsulta4.asmx" },
            { ServicoNFe.NFeStatusServico4, "NfeStatusServico/NfeStatusServico4.asmx" },
            { ServicoNFe.NFeInutilizacao4, "nfeinutilizacao/nfeinutilizacao4.asmx" },
            { ServicoNFe.NFeRecepcaoEvento4, "recepcaoevento/recepcaoevento4.asmx" },
        };

        public static string Url(TipoWebService estado, bool nfce, bool homologacao, ServicoNFe servico)
        {
            var modelo = nfce ? "nfce" : "nfe";
            switch (estado)
            {
                case TipoWebService.SP:
                    return $"https://{(homologacao ? "homologacao." : string.Empty)}{modelo}.fazenda.sp.gov.br/ws/{servico.ToString().ToLower()}.asmx";
                case TipoWebService.MS:
                    return $"https://{(homologacao ? "hom." : string.Empty)}{modelo}.sefaz.ms.gov.br/ws/{servico}";
                default:
                    if (!Svrs.Contains(estado))
                        throw new ApplicationException($"Endereço do web service da SEFAZ não cadastrado para {estado}.");
                    return $"https://{modelo}{(homologacao ? "-homologacao" : string.Empty)}.svrs.rs.gov.br/ws/{caminhosSvrs[servico]}";
            }
        }
    }
}
