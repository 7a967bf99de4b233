/*
 * Maps each NF-e/NFC-e request type to the SEFAZ service that receives it, as a function that
 * sends the envelope's XML text through a given WebServiceNFe. The four BLLComunicacaoWebservice
 * partial classes build their dicNFe from it, each with its own model and environment, so a
 * request type added here reaches all four.
 */
using System;
using System.Collections.Generic;
using WebServices.Classes.NFe;
using consReciNFe_v4_00 = XmlSources.Classes.NFe.consReciNFe_v4_00;
using consSitNFe_v4_00 = XmlSources.Classes.NFe.consSitNFe_v4_00;
using consStatServ_v4_00 = XmlSources.Classes.NFe.consStatServ_v4_00;
using envCCe_v1_00 = XmlSources.Classes.NFe.envCCe_v1_00;
using envEventoCancNFe_v1_00 = XmlSources.Classes.NFe.envEventoCancNFe_v1_00;
using enviNFe_v4_00 = XmlSources.Classes.NFe.enviNFe_v4_00;
using inutNFe_v4_00 = XmlSources.Classes.NFe.inutNFe_v4_00;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    /// <summary>The SEFAZ service that receives each NF-e envelope.</summary>
    internal static class ServicosNFe
    {
        /// <summary>
        /// A new dictionary is built on every call, and dicNFe is an expression-bodied property, so
        /// each read of it rebuilds the map. Every lambda captures the same webService, so all
        /// entries send with one state, model, environment and certificate. The two TEnvEvento
        /// types are distinct keys but both go to NFeRecepcaoEvento4.
        /// </summary>
        public static Dictionary<Type, Func<string, string>> Dicionario(WebServiceNFe webService) => new Dictionary<Type, Func<string, string>>
        {
            { typeof(enviNFe_v4_00.TEnviNFe), xml => webService.Executar(ServicoNFe.NFeAutorizacao4, xml) },
            { typeof(consReciNFe_v4_00.TConsReciNFe), xml => webService.Executar(ServicoNFe.NFeRetAutorizacao4, xml) },
            { typeof(consSitNFe_v4_00.TConsSitNFe), xml => webService.Executar(ServicoNFe.NFeConsultaProtocolo4, xml) },
            { typeof(consStatServ_v4_00.TConsStatServ), xml => webService.Executar(ServicoNFe.NFeStatusServico4, xml) },
            { typeof(inutNFe_v4_00.TInutNFe), xml => webService.Executar(ServicoNFe.NFeInutilizacao4, xml) },
            { typeof(envCCe_v1_00.TEnvEvento), xml => webService.Executar(ServicoNFe.NFeRecepcaoEvento4, xml) },
            { typeof(envEventoCancNFe_v1_00.TEnvEvento), xml => webService.Executar(ServicoNFe.NFeRecepcaoEvento4, xml) },
        };
    }
}
