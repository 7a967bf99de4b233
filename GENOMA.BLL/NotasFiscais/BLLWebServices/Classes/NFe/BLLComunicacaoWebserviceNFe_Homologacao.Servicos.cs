using System;
using System.Collections.Generic;
using WebServices.Classes.NFe;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFe_Homologacao
    {
        /// <summary>The services of the issuer's state for the NF-e, homologation.</summary>
        protected override Dictionary<Type, Func<string, string>> dicNFe => ServicosNFe.Dicionario(new WebServiceNFe(estado, nfce: false, homologacao: true, certificado));
    }
}
