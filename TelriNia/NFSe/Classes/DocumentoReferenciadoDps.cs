using Newtonsoft.Json;
using System;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Linked document for a DPS. As in the deduction model, null properties are omitted, so each
    /// document kind fills only its own group of fields.
    /// </summary>
    public class DocumentoReferenciadoDps
    {
        /// <summary>
        /// Tipo de Chave do DFE (MDA para Mármores e Granitos).
        /// </summary>
        [JsonProperty("tipo_chave_dfe", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoChaveDfe { get; set; }

        /// <summary>
        /// Descrição da Chave do DFE (Ex.: NUP - Documento da Propriedade para Mármores e Granitos).
        /// </summary>
        [JsonProperty("descricao_chave_dfe", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoChaveDfe { get; set; }

        /// <summary>
        /// Chave do DFE (para Mármores e Granitos).
        /// </summary>
        [JsonProperty("chave_dfe", NullValueHandling = NullValueHandling.Ignore)]
        public string ChaveDfe { get; set; }

        /// <summary>
        /// Código do município de emissão do documento fiscal a ser deduzido ou reduzido, de acordo com a tabela do IBGE para NFS-e nacional. String com 7 caracteres.
        /// </summary>
        [JsonProperty("codigo_municipio_documento_fiscal_outro", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioDocumentoFiscalOutro { get; set; }

        /// <summary>
        /// Número do documento fiscal.
        /// </summary>
        [JsonProperty("numero_documento_fiscal_outro", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDocumentoFiscalOutro { get; set; }

        /// <summary>
        /// Descrição do documento fiscal.
        /// </summary>
        [JsonProperty("descricao_documento_fiscal_outro", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoDocumentoFiscalOutro { get; set; }

        /// <summary>
        /// Número do documento.
        /// </summary>
        [JsonProperty("numero_documento_nao_fiscal_outro", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDocumentoNaoFiscalOutro { get; set; }

        /// <summary>
        /// Descrição do documento.
        /// </summary>
        [JsonProperty("descricao_documento_nao_fiscal_outro", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoDocumentoNaoFiscalOutro { get; set; }

        /// <summary>
        /// CNPJ do fornecedor do documento a ser deduzido ou reduzido.
        /// </summary>
        [JsonProperty("cnpj_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjFornecedor { get; set; }

        /// <summary>
        /// CPF do fornecedor do documento a ser deduzido ou reduzido.
        /// </summary>
        [JsonProperty("cpf_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfFornecedor { get; set; }

        /// <summary>
        /// Tax ID do fornecedor dos documentos a serem deduzidos.
        /// </summary>
        [JsonProperty("nif_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string NifFornecedor { get; set; }

        /// <summary>
        /// Motivo pela ausência do Tax ID do fornecedor dos documentos a serem deduzidos.
        /// 0 - Não informado na nota de origem.
        /// 1 - Dispensado do NIF.
        /// 2 - Não exigido pela legislação do País.
        /// </summary>
        [JsonProperty("motivo_ausencia_nif_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifFornecedor { get; set; }

        /// <summary>
        /// Razão social do fornecedor do documento a ser deduzido ou reduzido.
        /// </summary>
        [JsonProperty("razao_social_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialFornecedor { get; set; }

        /// <summary>
        /// Data de emissão do documento a ser deduzido ou reduzido.
        /// </summary>
        [JsonProperty("data_emissao_documento_dedutivel", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(DataConverter))]
        public DateTime? DataEmissaoDocumentoDedutivel { get; set; }

        /// <summary>
        /// Data de competência do documento a ser deduzido ou reduzido.
        /// </summary>
        [JsonProperty("data_competencia_documento_dedutivel", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(DataConverter))]
        public DateTime? DataCompetenciaDocumentoDedutivel { get; set; }

        /// <summary>
        /// Tipo do Valor Incluído em Documento Vinculado.
        /// AGENCIAMENTO_PROPRIO - Agenciamento de Interesse Próprio.
        /// OUTROS_RECEBIMENTOS - Outros Recebimentos.
        /// REEMBOLSO_REPASSE - Reembolso / Repasse de Valores.
        /// </summary>
        [JsonProperty("tipo_valor_incluido", NullValueHandling = NullValueHandling.Ignore)]
        public string TipoValorIncluido { get; set; }

        /// <summary>
        /// Descrição do Tipo do Valor Incluído em Documento Vinculado.
        /// </summary>
        [JsonProperty("descricao_tipo_valor_incluido", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoTipoValorIncluido { get; set; }

        /// <summary>
        /// Valor de reembolso/repasse arcado pelo subcontratado.
        /// </summary>
        [JsonProperty("valor_repasse", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorRepasse { get; set; }
    }
}
