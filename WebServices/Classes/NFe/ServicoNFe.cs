/*
 * Each name completes the WSDL namespace in WebServiceNFe.Executar and is passed to
 * EnderecosNFe.Url to choose the address.
 */
namespace WebServices.Classes.NFe
{
    /// <summary>The SEFAZ NF-e/NFC-e 4.00 web services.</summary>
    public enum ServicoNFe
    {
        NFeAutorizacao4,
        NFeRetAutorizacao4,
        NFeConsultaProtocolo4,
        NFeStatusServico4,
        NFeInutilizacao4,
        NFeRecepcaoEvento4
    }
}
