/*
 * Implements the fiscal-document XML converter contract with a placeholder payload instead of a
 * real service layout. Emission, cancellation and note query each build the same FakeXmlEnvio from
 * the document's CPF/CNPJ, name, emission date, service value and RPS number. The operation is
 * told apart only by which method the caller invokes. Each response method casts the dynamic reply
 * to FakeXmlResposta. Requests for a document's XML or cancellation XML are rejected with
 * NotSupportedException.
 */
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using System;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;
using XmlSources.Classes.NFSe.FakeXml;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    public class BLLFakeConverter : IBLLDocumentosFiscaisXmlConverter
    {
        #region Emissão RPS

        /// <summary>
        /// The service value is taken from BLLDocumentosFiscais.Servico for this document, so it
        /// follows whatever that calculation returns.
        /// </summary>
        public EnvioXmlClassNfse MontarEmissao(Modelos.DocumentosFiscais documentosFiscais) => new FakeXmlEnvio()
        {
            FakeDadosXml = new FakeDadosXml()
            {
                CpfCnpj = documentosFiscais.CPFCNPJ,
                NomeTomador = documentosFiscais.Nome,
                DataEmissao = documentosFiscais.Emissao,
                Valor = BLLDocumentosFiscais.Servico(documentosFiscais).valor.Servico
            },
            RPS = documentosFiscais.numRPS
        };

        /// <summary>
        /// The reply must already be a FakeXmlResposta; any other object makes the conversion fail
        /// at run time.
        /// </summary>
        public RetornoComNotaXmlClass MontarRespostaEmissao(dynamic xmlResposta) => (FakeXmlResposta)xmlResposta;

        #endregion

        #region Cancelamento RPS

        /// <summary>
        /// The payload is identical to emission; nothing in it marks the request as a cancellation.
        /// </summary>
        public EnvioXmlClassNfse MontarCancelamento(Modelos.DocumentosFiscais documentosFiscais) => new FakeXmlEnvio()
        {
            FakeDadosXml = new FakeDadosXml()
            {
                CpfCnpj = documentosFiscais.CPFCNPJ,
                NomeTomador = documentosFiscais.Nome,
                DataEmissao = documentosFiscais.Emissao,
                Valor = BLLDocumentosFiscais.Servico(documentosFiscais).valor.Servico
            },
            RPS = documentosFiscais.numRPS
        };

        public RetornoComNotaXmlClass MontarRespostaCancelamento(dynamic xmlResposta) => (FakeXmlResposta)xmlResposta;

        #endregion

        #region Consultar Nota

        /// <summary>
        /// The same payload again, so a query carries the full emission data rather than only the
        /// RPS number.
        /// </summary>
        public EnvioXmlClassNfse MontarConsultaNota(Modelos.DocumentosFiscais documentosFiscais) => new FakeXmlEnvio()
        {
            FakeDadosXml = new FakeDadosXml()
            {
                CpfCnpj = documentosFiscais.CPFCNPJ,
                NomeTomador = documentosFiscais.Nome,
                DataEmissao = documentosFiscais.Emissao,
                Valor = BLLDocumentosFiscais.Servico(documentosFiscais).valor.Servico
            },
            RPS = documentosFiscais.numRPS
        };

        public RetornoComNotaXmlClass MontarRespostaConsultarNota(dynamic classRetornoXml) => (FakeXmlResposta)classRetornoXml;

        #endregion

        /// <summary>
        /// Callers using this converter must not ask it for a document's XML, since this always
        /// throws.
        /// </summary>
        public IXmlClass ObterXmlDoDocumentoFiscal(Modelos.DocumentosFiscais documentosFiscais)
        {
            throw new NotSupportedException();
        }

        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(Modelos.DocumentosFiscais documentosFiscais)
        {
            throw new NotSupportedException();
        }
    }
}
