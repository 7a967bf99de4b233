using System;
using System.Collections.Generic;
using WebServices.Classes.NFe;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFCe_Producao
    {
        /// <summary>The services of the issuer's state for the NFC-e, production.</summary>
        protected override Dictionary<Type, Func<string, string>> dicNFe => ServicosNFe.Dicionario(new WebServiceNFe(estado, nfce: true, homologacao: false, certificado));
    }
}
