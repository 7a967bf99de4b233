/*
 * Defines the objects a JSON response is deserialized into and the text each one shows. Retorno is
 * the top level: attributed properties are filled by Json.NET from the response keys, unattributed
 * public ones bind by their own names, and Success plus the JsonIgnore members of Nota are left to
 * calling code. Nota holds each note, with nested Cancelamento, DPS and
 * DeclaracaoPrestacaoServico, and its Mensagem list feeds both ToString output and
 * MensagemCompleta. The lower-case *Retorno classes mirror the same shapes with nullable members
 * and default key matching, and both message classes repair their text on every assignment through
 * EncodingHelper.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using FendaTro.Geral.Classes;
using FendaTro.Geral.Enumeradores;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Top-level response; one instance can carry an error, a list of notes, plain messages or a
    /// protocol status, and ToString decides which of these to report.
    /// </summary>
    public class Retorno
    {
        /// <summary>
        /// Properties without JsonProperty still take part in Json.NET serialization under their
        /// own names, because nothing marks them JsonIgnore; only Success is excluded.
        /// </summary>
        public Enums.Metodo Metodo { get; set; }
        public DadosParaLog DadosLog { get; set; }
        public string Mensagem { get; set; }
        public RetornoArquivo GetArquivos { get; set; }
        public RetornoSincronismo ReturnSincronismo { get; set; }
        /// <summary>
        /// A Retorno can hold another Retorno here; under default Json.NET settings, serializing a
        /// chain that points back to itself raises a self-referencing loop error.
        /// </summary>
        public Retorno RetornoComErro { get; set; }
        public RetornoComErros ListaErros { get; set; }
        public ConsultaLoteNFSeRetorno RetornoConsultaLote { get; set; }
        [JsonProperty("error")] public Error Erro { get; set; }
        /// <summary>
        /// Never read from or written to JSON, so a freshly deserialized object reports false until
        /// calling code sets it.
        /// </summary>
        [JsonIgnore] public bool Success { get; set; }
        [JsonProperty("id")] public string Id { get; set; }
        /// <summary>
        /// Non-nullable DateTime: a missing created_at leaves DateTime.MinValue, while a JSON null
        /// makes Json.NET throw; DataHora below is nullable and accepts both cases.
        /// </summary>
        [JsonProperty("created_at")] public DateTime CreatedAt { get; set; }
        [JsonProperty("status")] public Enums.Status Status { get; set; }
        [JsonProperty("ambiente")] public string Ambiente { get; set; }
        [JsonProperty("notas")] public List<Nota> Notas { get; set; }
        [JsonProperty("codigo")] public string Codigo { get; set; }
        [JsonProperty("motivo")] public string Motivo { get; set; }
        [JsonProperty("data_hora")] public DateTime? DataHora { get; set; }
        [JsonProperty("mensagens")] public List<Mensagem> Mensagens { get; set; }

        /// <summary>
        /// Picks one summary by fixed priority: Erro, then ListaErros, then the first note, then
        /// Mensagem, then the Mensagens list, and finally the protocol line; an earlier source
        /// hides every later one even when those are also set.
        /// </summary>
        public override string ToString()
        {
            if (Erro != null)
                return Erro.ToString();

            if (ListaErros != null)
                return ListaErros.ToString();

            // The ?.Any() == true test treats a null list and an empty list alike, so both fall
            // through to the next check.
            if (Notas?.Any() == true)
                return Notas.First().ToString();

            if (!string.IsNullOrWhiteSpace(Mensagem))
                return Mensagem;

            // Each element is rendered by Mensagem.ToString, so two messages give two
            // Código/Descrição/Correção blocks joined by " | ".
            if (Mensagens?.Any() == true)
                return string.Join(" | ", Mensagens);

            // Fallback when nothing else is set: with Id "42" the result is "Protocolo: 42 | "
            // followed by the Status member name in upper case; a null Id is concatenated as empty
            // text.
            return "Protocolo: " + Id + " | " + Status.ToString().ToUpper();
        }
    }

    /// <summary>
    /// One note within a response; the JsonIgnore members are filled by calling code and the rest
    /// by Json.NET.
    /// </summary>
    public class Nota
    {
        [JsonIgnore] public Enums.Metodo Metodo { get; set; }
        [JsonIgnore] public DadosParaLog DadosLog { get; set; }
        [JsonIgnore] public string Mensagem { get; set; }
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("created_at")] public DateTime CreatedAt { get; set; }
        [JsonProperty("status")] public Enums.Status Status { get; set; }
        [JsonProperty("numero")] public string Numero { get; set; }
        [JsonProperty("codigo_verificacao")] public string CodigoVerificacao { get; set; }
        [JsonProperty("link_url")] public string LinkUrl { get; set; }
        /// <summary>
        /// Like CreatedAt, a non-nullable date: an absent key gives DateTime.MinValue, and a JSON
        /// null raises an error during deserialization.
        /// </summary>
        [JsonProperty("data_emissao")] public DateTime DataEmissao { get; set; }
        [JsonProperty("ambiente")] public string Ambiente { get; set; }
        [JsonProperty("referencia")] public string Referencia { get; set; }
        [JsonProperty("DPS")] public DPS Dps { get; set; }
        [JsonProperty("cancelamento")] public Cancelamento Cancelamento { get; set; }
        [JsonProperty("mensagens")] public List<Mensagem> Mensagens { get; set; }
        [JsonProperty("declaracao_prestacao_servico")] public DeclaracaoPrestacaoServico DeclaracaoPrestacaoServico { get; set; }

        /// <summary>
        /// Builds a multi-line text from Mensagens, or returns null when that list is null or
        /// empty.
        /// </summary>
        [JsonIgnore]
        public string MensagemCompleta
        {
            get
            {
                if (Mensagens?.Any() != true)
                    return null;

                var mensagens = new System.Text.StringBuilder();
                // Each message adds a "Codigo | Descricao" line, then its Correcao line only when
                // that is not blank, then a "---" separator; one message with code E1, text X and
                // no correction yields the lines "E1 | X" and "---", each ending in
                // Environment.NewLine.
                foreach (var msg in Mensagens)
                {
                    mensagens.AppendLine($"{msg.Codigo} | {msg.Descricao}");
                    if (!string.IsNullOrWhiteSpace(msg.Correcao))
                        mensagens.AppendLine(msg.Correcao);
                    mensagens.AppendLine("---");
                }

                return mensagens.ToString();
            }
        }

        /// <summary>
        /// The cancellation motive is appended only when Cancelamento exists and its Motivo is not
        /// blank, so a note without one shows just protocol and status.
        /// </summary>
        public override string ToString() => "Protocolo: " + Id + " | " + Status.ToString().ToUpper() +
                                             (!string.IsNullOrWhiteSpace(Cancelamento?.Motivo) ? " | " + Cancelamento.Motivo : "");
    }

    /// <summary>
    /// Carries file bytes or a path along with a message; ToString adds the path only when Success
    /// is true, so "Saved" with path "a.pdf" gives "Saved | a.pdf" on success and just "Saved"
    /// otherwise.
    /// </summary>
    public class RetornoArquivo
    {
        public Enums.TipoArquivo TipoDoArquivo { get; set; }
        public bool Success { get; set; }
        public byte[] Bytes { get; set; }
        public string PathFileName { get; set; }
        public string Mensagem { get; set; }
        public string HtmlRetornado { get; set; }
        public LinkData DadosParaLink { get; set; }

        public override string ToString() => Mensagem + (Success ? " | " + PathFileName : "");
    }

    // Classes auxiliares para deserialização do retorno do cancelamento
    public class Cancelamento
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("status")] public Enums.Status Status { get; set; }
        [JsonProperty("codigo")] public string Codigo { get; set; }
        [JsonProperty("motivo")] public string Motivo { get; set; }
        /// <summary>
        /// Non-nullable here, unlike Retorno.DataHora and CancelamentoRetorno.data_hora, so a
        /// cancellation without data_hora deserializes to DateTime.MinValue.
        /// </summary>
        [JsonProperty("data_hora")] public DateTime DataHora { get; set; }
        [JsonProperty("mensagens")] public List<Mensagem> Mensagens { get; set; }
    }

    public class ConstrucaoCivil
    {
        [JsonProperty("codigo_obra")] public string CodigoObra { get; set; }
        [JsonProperty("art")] public string Art { get; set; }
    }

    /// <summary>
    /// Declaration details of a note; its int and bool members are non-nullable, so absent keys
    /// become 0 or false and can't be told apart from real values, which
    /// DeclaracaoPrestacaoServicoRetorno avoids with nullable types.
    /// </summary>
    public class DeclaracaoPrestacaoServico
    {
        [JsonProperty("rps")] public Rps Rps { get; set; }
        [JsonProperty("competencia")] public DateTime Competencia { get; set; }
        [JsonProperty("natureza_tributacao")] public int NaturezaTributacao { get; set; }
        [JsonProperty("prestador")] public Prestador Prestador { get; set; }
        [JsonProperty("tomador")] public Tomador Tomador { get; set; }
        [JsonProperty("intermediario")] public Intermediario Intermediario { get; set; }
        [JsonProperty("construcao_civil")] public ConstrucaoCivil ConstrucaoCivil { get; set; }
        [JsonProperty("servicos")] public List<Servico> Servicos { get; set; }
        [JsonProperty("outras_informacoes")] public string OutrasInformacoes { get; set; }
    }

    public class DPS
    {
        [JsonProperty("serie")] public string Serie { get; set; }
        /// <summary>
        /// The C# name differs from the wire key nDPS; the attribute, not the property name,
        /// decides the mapping.
        /// </summary>
        [JsonProperty("nDPS")] public string NumeroDps { get; set; }
    }

    public class IdentificacaoRps
    {
        [JsonProperty("numero")] public string Numero { get; set; }
        [JsonProperty("serie")] public string Serie { get; set; }
        [JsonProperty("tipo")] public string Tipo { get; set; }
    }

    public class Intermediario
    {
        [JsonProperty("cpf_cnpj")] public string CpfCnpj { get; set; }
        [JsonProperty("nome_razao_social")] public string NomeRazaoSocial { get; set; }
        [JsonProperty("inscricao_municipal")] public string InscricaoMunicipal { get; set; }

        /// <summary>
        /// Yields only the name, which is null when nome_razao_social was absent.
        /// </summary>
        public override string ToString() => NomeRazaoSocial;
    }

    /// <summary>
    /// Both text setters pass the incoming value through EncodingHelper.CorrigirTextoUtf8Quebrado,
    /// so Json.NET and any caller store the repaired text, and the getters return it unchanged.
    /// </summary>
    public class Mensagem
    {
        private string _descricao;
        private string _correcao;

        [JsonProperty("codigo")] public string Codigo { get; set; }
        [JsonProperty("descricao")] public string Descricao
        {
            get { return _descricao; }
            set { _descricao = EncodingHelper.CorrigirTextoUtf8Quebrado(value); }
        }
        [JsonProperty("correcao")] public string Correcao
        {
            get { return _correcao; }
            set { _correcao = EncodingHelper.CorrigirTextoUtf8Quebrado(value); }
        }

        /// <summary>
        /// All three labels always appear; a null value simply shows as empty text after its label.
        /// </summary>
        public override string ToString() => "Código: " + Codigo + " | Descrição: " + Descricao + " | Correção: " + Correcao;
    }

    public class Prestador
    {
        [JsonProperty("cpf_cnpj")] public string CpfCnpj { get; set; }
        [JsonProperty("inscricao_municipal")] public string InscricaoMunicipal { get; set; }
        [JsonProperty("nome_razao_social")] public string NomeRazaoSocial { get; set; }
        [JsonProperty("nome_fantasia")] public string NomeFantasia { get; set; }
        [JsonProperty("fone")] public string Fone { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("endereco")] public Endereco Endereco { get; set; }
        /// <summary>
        /// Plain bool and int members: a missing key reads as false or 0.
        /// </summary>
        [JsonProperty("optante_simples_nacional")] public bool OptanteSimplesNacional { get; set; }
        [JsonProperty("regime_tributacao")] public int RegimeTributacao { get; set; }
        [JsonProperty("regime_especial_tributacao")] public int RegimeEspecialTributacao { get; set; }
        [JsonProperty("incentivo_fiscal")] public bool IncentivoFiscal { get; set; }
        [JsonProperty("incentivador_cultural")] public bool IncentivadorCultural { get; set; }
    }

    public class Rps
    {
        [JsonProperty("identificacao_rps")] public IdentificacaoRps IdentificacaoRps { get; set; }
        [JsonProperty("data_emissao")] public DateTime DataEmissao { get; set; }
    }

    public class Servico
    {
        [JsonProperty("iss_retido")] public bool IssRetido { get; set; }
        [JsonProperty("responsavel_retencao")] public int ResponsavelRetencao { get; set; }
        [JsonProperty("item_lista_servico")] public string ItemListaServico { get; set; }
        [JsonProperty("codigo_cnae")] public string CodigoCnae { get; set; }
        [JsonProperty("codigo_tributacao_municipio")] public string CodigoTributacaoMunicipio { get; set; }
        [JsonProperty("discriminacao")] public string Discriminacao { get; set; }
        [JsonProperty("codigo_municipio")] public string CodigoMunicipio { get; set; }
        [JsonProperty("codigo_pais")] public string CodigoPais { get; set; }
        [JsonProperty("tipo_tributacao")] public int TipoTributacao { get; set; }
        [JsonProperty("exigibilidade_iss")] public int ExigibilidadeIss { get; set; }
        [JsonProperty("codigo_municipio_incidencia")] public string CodigoMunicipioIncidencia { get; set; }
        [JsonProperty("numero_processo")] public string NumeroProcesso { get; set; }
        [JsonProperty("unidade")] public string Unidade { get; set; }
        /// <summary>
        /// An int here, whereas ServicoRetorno.quantidade is decimal?, so only the Retorno mirror
        /// can hold a fractional quantity.
        /// </summary>
        [JsonProperty("quantidade")] public int Quantidade { get; set; }
        [JsonProperty("valores")] public Valores Valores { get; set; }
    }

    public class Tomador
    {
        [JsonProperty("cpf_cnpj")] public string CpfCnpj { get; set; }
        [JsonProperty("inscricao_municipal")] public string InscricaoMunicipal { get; set; }
        [JsonProperty("nome_razao_social")] public string NomeRazaoSocial { get; set; }
        [JsonProperty("fone")] public string Fone { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("endereco")] public Endereco Endereco { get; set; }

        /// <summary>
        /// Same name-only text as Intermediario.ToString.
        /// </summary>
        public override string ToString() => NomeRazaoSocial;
    }

    // Classes para deserialização de respostas da API
    public class ConsultaLoteNFSeRetorno
    {
        /// <summary>
        /// Public and not JsonIgnore, so Json.NET reads and writes these three under their own
        /// names alongside the lower-case API fields.
        /// </summary>
        public Enums.Metodo Metodo { get; set; }
        public DadosParaLog DadosLog { get; set; }
        public string Mensagem { get; set; }

        /// <summary>
        /// Lower-case property names equal the API keys, so no JsonProperty is needed; status is a
        /// plain string, so any value is accepted, unlike the enum in Retorno.Status.
        /// </summary>
        public string id { get; set; }
        public DateTime? created_at { get; set; }
        public string status { get; set; }
        public string numero { get; set; }
        public string ambiente { get; set; }
        public string referencia { get; set; }
        /// <summary>
        /// Reuses Nota, so each entry gets that class's attributed mapping and its ToString and
        /// MensagemCompleta logic.
        /// </summary>
        public List<Nota> notas { get; set; }
    }

    public class DpsRetorno
    {
        public string serie { get; set; }
        public string nDPS { get; set; }
    }

    public class CancelamentoRetorno
    {
        public string id { get; set; }
        public string status { get; set; }
        public string codigo { get; set; }
        public string motivo { get; set; }
        /// <summary>
        /// Nullable, so an absent or null data_hora gives null instead of an error or
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? data_hora { get; set; }
        public List<MensagemRetorno> mensagens { get; set; }
    }

    /// <summary>
    /// Lower-case counterpart of Mensagem, with the same repairing setters.
    /// </summary>
    public class MensagemRetorno
    {
        private string _descricao;
        private string _correcao;

        public string codigo { get; set; }
        public string descricao
        {
            get { return _descricao; }
            set { _descricao = EncodingHelper.CorrigirTextoUtf8Quebrado(value); }
        }
        public string correcao
        {
            get { return _correcao; }
            set { _correcao = EncodingHelper.CorrigirTextoUtf8Quebrado(value); }
        }

        /// <summary>
        /// Omits the code: descricao "X" with a blank correcao gives "X", and with correcao "Y"
        /// gives "X | Y".
        /// </summary>
        public override string ToString() => descricao + (!string.IsNullOrWhiteSpace(correcao) ? " | " + correcao : "");
    }

    /// <summary>
    /// Nullable mirror of DeclaracaoPrestacaoServico: every value member is nullable, so absent
    /// keys stay null; prestador and tomador share one shape, PessoaNFSeRetorno.
    /// </summary>
    public class DeclaracaoPrestacaoServicoRetorno
    {
        public List<ServicoRetorno> servicos { get; set; }
        public RpsRetorno rps { get; set; }
        public DateTime? competencia { get; set; }
        public int? natureza_tributacao { get; set; }
        public PessoaNFSeRetorno prestador { get; set; }
        public PessoaNFSeRetorno tomador { get; set; }
        public IntermediarioRetorno intermediario { get; set; }
        public ConstrucaoCivilRetorno construcao_civil { get; set; }
        public string outras_informacoes { get; set; }
    }

    public class ServicoRetorno
    {
        public ValoresServicoRetorno valores { get; set; }
        public string discriminacao { get; set; }
        public string item_lista_servico { get; set; }
        public bool? iss_retido { get; set; }
        public int? responsavel_retencao { get; set; }
        public string codigo_cnae { get; set; }
        public string codigo_tributacao_municipio { get; set; }
        public string codigo_municipio { get; set; }
        public string codigo_pais { get; set; }
        public int? tipo_tributacao { get; set; }
        public int? exigibilidade_iss { get; set; }
        public string codigo_municipio_incidencia { get; set; }
        public string numero_processo { get; set; }
        public string unidade { get; set; }
        public decimal? quantidade { get; set; }
    }

    /// <summary>
    /// Every amount is decimal?, so a value the response omits stays null, and a caller must handle
    /// that before doing arithmetic.
    /// </summary>
    public class ValoresServicoRetorno
    {
        public decimal? valor_unitario { get; set; }
        public decimal? valor_servicos { get; set; }
        public decimal? valor_deducoes { get; set; }
        public decimal? valor_pis { get; set; }
        public decimal? valor_cofins { get; set; }
        public decimal? valor_inss { get; set; }
        public decimal? valor_ir { get; set; }
        public decimal? valor_csll { get; set; }
        public decimal? valor_outras_retencoes { get; set; }
        public decimal? valor_iss { get; set; }
        public decimal? valor_iss_retido { get; set; }
        public decimal? valor_liquido { get; set; }
        public decimal? aliquota_iss { get; set; }
        public decimal? aliquota_pis { get; set; }
        public decimal? aliquota_cofins { get; set; }
        public decimal? aliquota_inss { get; set; }
        public decimal? aliquota_ir { get; set; }
        public decimal? aliquota_csll { get; set; }
        public decimal? desconto_incondicionado { get; set; }
        public decimal? desconto_condicionado { get; set; }
    }

    public class RpsRetorno
    {
        public IdentificacaoRpsRetorno identificacao_rps { get; set; }
        public DateTime? data_emissao { get; set; }
    }

    public class IdentificacaoRpsRetorno
    {
        public string numero { get; set; }
        public string serie { get; set; }
        public string tipo { get; set; }
    }

    public class PessoaNFSeRetorno
    {
        public string cpf_cnpj { get; set; }
        public string inscricao_municipal { get; set; }
        public string nome_razao_social { get; set; }
        public string nome_fantasia { get; set; }
        public string fone { get; set; }
        public string email { get; set; }
        public EnderecoNFSeRetorno endereco { get; set; }
        public bool? optante_simples_nacional { get; set; }
        public int? regime_tributacao { get; set; }
        public int? regime_especial_tributacao { get; set; }
        public bool? incentivo_fiscal { get; set; }
        public bool? incentivador_cultural { get; set; }
    }

    /// <summary>
    /// Address shape used by PessoaNFSeRetorno; all members are strings, so codes are kept exactly
    /// as sent, including any leading zeros.
    /// </summary>
    public class EnderecoNFSeRetorno
    {
        public string cep { get; set; }
        public string uf { get; set; }
        public string codigo_municipio { get; set; }
        public string bairro { get; set; }
        public string numero { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string cidade { get; set; }
        public string codigo_pais { get; set; }
        public string pais { get; set; }
    }

    /// <summary>
    /// Lower-case mirror of Intermediario without its ToString override, so it prints as its type
    /// name.
    /// </summary>
    public class IntermediarioRetorno
    {
        public string cpf_cnpj { get; set; }
        public string nome_razao_social { get; set; }
        public string inscricao_municipal { get; set; }
    }

    /// <summary>
    /// Mirror of ConstrucaoCivil with the same two string keys.
    /// </summary>
    public class ConstrucaoCivilRetorno
    {
        public string codigo_obra { get; set; }
        public string art { get; set; }
    }
}
