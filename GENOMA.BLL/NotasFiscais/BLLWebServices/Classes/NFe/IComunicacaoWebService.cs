using XmlSources.Classes.Bases;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    /// <summary>
    /// A SEFAZ web service (NF-e or NFC-e, production or homologation): signs the envelope, sends
    /// it and gives back the XML of the answer.
    /// </summary>
    public interface IComunicacaoWebService
    {
        string Executar(EnvioXmlClassNfe nfe);
    }
}
