using GENOMA.Modelos;
using System;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais.Converters.Interfaces
{
    /// <summary>
    /// Interface requerida para aplicação da conversão XML.
    /// </summary>
    public interface IBLLNfe_Converter
    {
        #region Envios XML

        /// <summary>
        /// Cria XML de Inutilização de Numeração de NFe.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <param name="ano">Ano utilizado.</param>
        /// <param name="numeroInicial">Número inicial da numeração.</param>
        /// <param name="numeroFinal">Número final da numeração.</param>
        /// <param name="motivoInutilizacao">Motivo da inutilização.</param>
        /// <returns>Retorna a classe de envio de Inutilização de Numeração de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioInutilizarNumeracao(DocumentosFiscais documentosFiscais, int ano, int numeroInicial, int numeroFinal, string motivoInutilizacao);

        /// <summary>
        /// Cria XML de Correção de Nota Fiscal Eletrônica.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de Carta de Correção de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioCartaCorrecao(DocumentosFiscais documentosFiscais, string descricaoDaCorrecao, int numeroSequencialEvento);

        /// <summary>
        /// Cria XML de Cancelamento de NFe.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de Cancelamento de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioCancelamento(DocumentosFiscais documentosFiscais);

        /// <summary>
        /// Cria XML de Consulta de Recibo de NFe.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de Consultar Recibo de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioConsultaRecibo(DocumentosFiscais documentosFiscais);

        /// <summary>
        /// Cria XML de Consulta por chave de NFe.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de Consultar por Chave de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioConsultaPorChave(DocumentosFiscais documentosFiscais);

        /// <summary>
        /// Cria XML de Consulta disponibilidade do serviço/SEFAZ de NFe.
        /// </summary>
        /// <param name="documentosFiscais">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de Consultar Disponibilidade do serviço/SEFAZ de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioConsultaDisponibilidadeSEFAZ(DocumentosFiscais documentosFiscais);
        #endregion

        #region Ambiente NFe

        /// <summary>
        /// Finaliza a construção do objeto ProcNFe do Sefaz baseado no objeto do Genoma.
        /// </summary>
        /// <typeparam name="TTipoXml">Structure contendo os atributos específicos do tipo da NfeProcEnviNfe.</typeparam>
        IXmlClass ObterProcNFe<TTipoXml>(DocumentosFiscais documentosFiscais) where TTipoXml : Classes.TypeNFeResolve_ProcNFe, new();

        /// <summary>
        /// Finaliza a construção do objeto do manifesto fiscal do Sefaz baseado no objeto do Genoma.
        /// </summary>
        IXmlClass ObterprocEventoNFe(DocumentosFiscais documentosFiscais);

        /// <summary>
        /// Overload that builds the processed invoice from an authorization reply, not from the
        /// internal document record.
        /// </summary>
        IXmlClass ObterProcNFe(RetornoXmlClass retorno);

        /// <summary>
        /// Cria XML de Emissão de NFe.
        /// </summary>
        /// <param name="objNFe">DocumentosFiscais utilizado.</param>
        /// <returns>Retorna a classe de envio de emissão de Nota Fiscal Eletrônica.</returns>
        EnvioXmlClassNfe EnvioEmissaoNota<TTipoXml>(DocumentosFiscais objNFe) where TTipoXml : Classes.TypeNFeResolve_EnviNFe, new();

        /// <summary>
        /// Overload that wraps XML that is already built, so no mapping from the document record
        /// takes place.
        /// </summary>
        EnvioXmlClassNfe EnvioEmissaoNota(string xml);
        #endregion

        #region Retorno XML

        /// <summary>
        /// Retorno XML de Inutilização de Numeração de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaInutilizarNumeracao(string xml);

        /// <summary>
        /// Retorno XML de Correção de Nota Fiscal Eletrônica.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaCartaCorrecao(string xml);

        /// <summary>
        /// Retorno XML de Cancelamento de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaCancelamento(string xml);

        /// <summary>
        /// Retorno XML de Consulta de Recibo de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaConsultaRecibo(string xml);

        /// <summary>
        /// Retorno XML de Consulta por chave de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaConsultaPorChave(string xml);

        /// <summary>
        /// Retorno XML de Consulta disponibilidade do serviço/SEFAZ de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaConsultaDisponibilidadeSEFAZ(string xml);

        /// <summary>
        /// Retorno XML de Emissão de NFe.
        /// </summary>
        /// <param name="xml">XML de retorno a ser utilizado.</param>
        /// <returns>Retorna a classe contendo o XML de resposta.</returns>
        RetornoComNotaXmlClass RespostaEmissaoNota(string xml);
        #endregion

        #region Getters
        /// <summary>
        /// Getters read fields out of a reply that has already been parsed, so they are meant to
        /// run after the matching response method.
        /// </summary>
        string ObterVersaoDaAplicacaoNfe(RetornoXmlClass xmlClass);

        string ObterDigestValue(RetornoXmlClass xmlClass);

        /// <summary>
        /// Cancellation getters take the generic reply type, unlike the authorization getters,
        /// which take the typed return class.
        /// </summary>
        string ObterProtocoloDeCancelamento(GenericXmlClass xmlClass);

        /// <summary>
        /// Nullable because a cancellation reply may carry no date and time, while the
        /// authorization date below is never null.
        /// </summary>
        System.DateTime? ObterDataHoraCancelamento(GenericXmlClass xmlClass);

        string ObterMotivoCancelamento(GenericXmlClass xmlClass);

        string ObterProtocoloDeAutorizacao(RetornoXmlClass xmlClass);

        System.DateTime ObterDataHoraAutorizacao(RetornoXmlClass xmlClass);

        string ObterNumeroDoRecibo(RetornoXmlClass xmlClass);

        /// <summary>
        /// The message code is returned as a short, so callers compare it as a number rather than
        /// as text.
        /// </summary>
        short ObterCodigoMensagem(RetornoXmlClass xmlClass);

        /// <summary>
        /// Text that goes with the message code from the same reply.
        /// </summary>
        string ObterTextoMensagem(RetornoXmlClass xmlClass);
        #endregion

        /// <summary>
        /// Verifica se o objeto do envio preencheu as necessidades para ser válido.
        /// </summary>
        bool IsValid(EnvioXmlClassNfe envio, out string message);
    }
}
