using System;
using System.Collections.Generic;
using WebServices.Classes.NFe;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFCe_Homologacao
    {
        /// <summary>The services of the issuer's state for the NFC-e, homologation.</summary>
        protected override Dictionary<Type, Func<string, string>> dicNFe => ServicosNFe.Dicionario(new WebServiceNFe(estado, nfce: true, homologacao: true, certificado));
    }
}
