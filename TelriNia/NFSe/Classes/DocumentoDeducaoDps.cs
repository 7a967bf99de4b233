using Newtonsoft.Json;
using System;
using static TelriNia.Geral.Classes.Enums;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Deduction document sent with a DPS. Every property ignores nulls, so only the fields set for
    /// the chosen kind of document reach the API; setting fields from two kinds sends both.
    /// </summary>
    public class DocumentoDeducaoDps
    {
        /// <summary>
        /// Chave da Nota de Serviço Eletrônica (NFS-e), quando o documento for
        /// uma NFS-e de outro município. String com 50 caracteres.
        /// </summary>
        [JsonProperty("chave_nfse", NullValueHandling = NullValueHandling.Ignore)]
        public string ChaveNfse { get; set; }

        /// <summary>
        /// Chave da Nota Fiscal Eletrônica (NF-e), quando o documento for uma
        /// NF-e. String com 44 caracteres.
        /// </summary>
        [JsonProperty("chave_nfe", NullValueHandling = NullValueHandling.Ignore)]
        public string ChaveNfe { get; set; }

        /// <summary>
        /// Código do município que emitiu o documento, de acordo com a tabela
        /// do IBGE para NFS-e de outro município. String com 7 caracteres.
        /// </summary>
        [JsonProperty("codigo_municipio_emissor", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioEmissor { get; set; }

        /// <summary>
        /// Número da NFS-e, quando o documento for uma NFS-e de outro município.
        /// </summary>
        [JsonProperty("numero_nfse", NullValueHandling = NullValueHandling.Ignore)]
        public long? NumeroNfse { get; set; }

        /// <summary>
        /// Código de verificação da NFS-e, quando o documento for uma NFS-e de
        /// outro município.
        /// </summary>
        [JsonProperty("codigo_verificacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoVerificacao { get; set; }

        /// <summary>
        /// Número do documento, para documentos que não sejam emitidos
        /// eletronicamente. String com no máximo 255 caracteres.
        /// </summary>
        [JsonProperty("numero_nota", NullValueHandling = NullValueHandling.Ignore)]
        public long? NumeroNota { get; set; }

        /// <summary>
        /// Modelo do documento, para documentos que não sejam emitidos
        /// eletronicamente. String com no máximo 255 caracteres.
        /// </summary>
        [JsonProperty("modelo_nota", NullValueHandling = NullValueHandling.Ignore)]
        public string ModeloNota { get; set; }

        /// <summary>
        /// Série do documento, para documentos que não sejam emitidos
        /// eletronicamente. String com no máximo 3 caracteres.
        /// </summary>
        [JsonProperty("serie_nota", NullValueHandling = NullValueHandling.Ignore)]
        public string SerieNota { get; set; }

        /// <summary>
        /// Número do documento fiscal, para documento fiscal de outro tipo. O
        /// tipo deve ser informado pelo tipo_deducao. String com no máximo 255 caracteres.
        /// </summary>
        [JsonProperty("numero_documento_fiscal", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDocumentoFiscal { get; set; }

        /// <summary>
        /// Número do documento, para documentos que não sejam fiscais. Exemplo:
        /// comprovantes de aquisição, faturas, folhas de pessoal, etc. O tipo
        /// do documento deve ser informado pelo tipo_deducao. String com no
        /// máximo 255 caracteres.
        /// </summary>
        [JsonProperty("numero_documento", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// Tipo da dedução / redução, conforme lista de serviço informada.
        /// Respeitar as regras próprias de cada município (LC 116/2003). String
        /// com 6 caracteres.
        /// </summary>
        [JsonProperty("tipo_deducao", NullValueHandling = NullValueHandling.Ignore)]
        public string TipoDeducao { get; set; }

        /// <summary>
        /// Descrição da dedução ou redução do documento.
        /// </summary>
        [JsonProperty("descricao_deducao", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoDeducao { get; set; }

        /// <summary>
        /// Data de emissão do documento. String com 10 caracteres.
        /// </summary>
        [JsonProperty("data_emissao", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(DataConverter))]
        public DateTime? DataEmissao { get; set; }

        /// <summary>
        /// Parte do valor total do documento que poderá ser deduzido ou
        /// reduzido, limitado ao valor total do serviço prestado. Número com
        /// ponto como separador decimal.
        /// </summary>
        [JsonProperty("valor_dedutivel", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorDedutivel { get; set; }

        /// <summary>
        /// Valor a ser deduzido ou reduzido, obrigatoriamente menor ou igual ao
        /// valor_dedutivel. Número com ponto como separador decimal.
        /// </summary>
        [JsonProperty("valor_deducao", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorDeducao { get; set; }

        /// <summary>
        /// CNPJ do Fornecedor do documento fiscal. Aceita pontos (.), traço (-)
        /// e barra (/). Apenas dígitos numéricos serão considerados para
        /// preenchimento do cnpj_fornecedor na nota. String com 14 caracteres.
        /// </summary>
        [JsonProperty("cnpj_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjFornecedor { get; set; }

        /// <summary>
        /// CPF do Fornecedor do documento fiscal. Aceita pontos (.) e traço (-).
        /// Apenas dígitos numéricos serão considerados para preenchimento do
        /// cpf_fornecedor na nota. String com 11 caracteres.
        /// </summary>
        [JsonProperty("cpf_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfFornecedor { get; set; }

        /// <summary>
        /// Informações sobre o fornecedor do documento fiscal que
        /// não possua CNPJ ou CPF.
        /// NIF do Fornecedor do documento fiscal. Em vez de CPF ou CNPJ,
        /// preencher este campo com o mesmo valor do Tax ID (número de
        /// identificação do contribuinte estrangeiro).
        /// </summary>
        [JsonProperty("nif_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string NifFornecedor { get; set; }

        /// <summary>
        /// Motivo da ausência do NIF do fornecedor (quando não preenchido).
        /// Este campo só será válido se o campo chave_nfse estiver em acordo com
        /// a tabela IBGE de NFS-e de outros municípios.
        /// 0 - Não informado na nota de origem
        /// 1 - Dispensado do NIF
        /// 2 - Não exigido pela legislação do País
        /// </summary>
        [JsonProperty("motivo_ausencia_nif_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifFornecedor { get; set; }

        /// <summary>
        /// Número do CAEPF do Fornecedor do documento fiscal. [Opcional]
        /// </summary>
        [JsonProperty("numero_caepf_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroCaepfFornecedor { get; set; }

        /// <summary>
        /// Inscrição Municipal do Fornecedor do documento fiscal a ser deduzido
        /// ou reduzido. [Opcional]
        /// </summary>
        [JsonProperty("inscricao_municipal_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoMunicipalFornecedor { get; set; }

        /// <summary>
        /// Razão Social ou Nome do Fornecedor do documento fiscal.
        /// </summary>
        [JsonProperty("razao_social_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialFornecedor { get; set; }

        /// <summary>
        /// Código do município do Fornecedor, de acordo com a tabela do IBGE
        /// para NFS-e nacional. String com 7 caracteres.
        /// </summary>
        [JsonProperty("codigo_municipio_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioFornecedor { get; set; }

        /// <summary>
        /// Código do CEP do Endereço do Fornecedor. String com 8 caracteres.
        /// </summary>
        [JsonProperty("cep_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CepFornecedor { get; set; }

        /// <summary>
        /// Informações do endereço do fornecedor do documento fiscal, quando
        /// não possuir a inscrição municipal e o código do município estiver
        /// de acordo com a tabela IBGE de NFS-e de outros municípios.
        /// Código do País de 3 caracteres, de acordo com o padrão ISO 3166-1 alfa-3.
        /// </summary>
        [JsonProperty("codigo_pais_ext_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExtFornecedor { get; set; }

        /// <summary>
        /// CEP codificado em letras e dígitos.
        /// </summary>
        [JsonProperty("cep_ext_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtFornecedor { get; set; }

        /// <summary>
        /// Descrição da cidade, quando não houver um código de municipio
        /// correspondente à tabela IBGE.
        /// </summary>
        [JsonProperty("nome_cidade_ext_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtFornecedor { get; set; }

        /// <summary>
        /// Designa as regiões políticas administrativas do endereço estrangeiro
        /// exemplo estados, províncias, departamentos, etc.
        /// </summary>
        [JsonProperty("regiao_ext_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtFornecedor { get; set; }

        /// <summary>
        /// Nome do Logradouro do Endereço do Fornecedor, do documento
        /// a ser deduzido ou reduzido. [Opcional]
        /// </summary>
        [JsonProperty("logradouro_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroFornecedor { get; set; }

        /// <summary>
        /// Número do Endereço do Fornecedor do documento a
        /// ser deduzido ou reduzido. [Opcional]
        /// </summary>
        [JsonProperty("numero_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroFornecedor { get; set; }

        /// <summary>
        /// Complemento do Endereço do fornecedor. [Opcional]
        /// </summary>
        [JsonProperty("complemento_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoFornecedor { get; set; }

        /// <summary>
        /// Bairro do fornecedor do documento a ser deduzido ou reduzido. [Opcional]
        /// </summary>
        [JsonProperty("bairro_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroFornecedor { get; set; }

        /// <summary>
        /// Telefone do fornecedor, do documento a ser deduzido ou reduzido. [Opcional]
        /// </summary>
        [JsonProperty("telefone_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefoneFornecedor { get; set; }

        /// <summary>
        /// Endereço de email do fornecedor, do documento a ser deduzido ou
        /// reduzido. [Opcional]
        /// </summary>
        [JsonProperty("email_fornecedor", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailFornecedor { get; set; }
    }
}
