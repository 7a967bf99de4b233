using System;
using System.Collections.Generic;
using WebServices.Classes.NFe;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFe_Producao
    {
        /// <summary>The services of the issuer's state for the NF-e, production.</summary>
        protected override Dictionary<Type, Func<string, string>> dicNFe => ServicosNFe.Dicionario(new WebServiceNFe(estado, nfce: false, homologacao: false, certificado));
    }
}
