/*
 * Defines Newtonsoft-mapped JSON shapes for error replies and synchronisation replies, and for
 * several groups nested in service documents: service, substitution, taker, values and their tax
 * breakdowns. The two reply classes flatten their message lists into text through
 * MensagemCompleta, and their ToString returns that text when messages exist. The other classes
 * are property bags whose nullable members keep an absent JSON field distinct from zero or false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Wraps the error object found under the error key of a reply.
    /// </summary>
    public class RetornoComErros
    {
        [JsonProperty("error")]
        public Error ListaErros { get; set; }

        /// <summary>
        /// Prefers the joined list of nested errors. With no nested errors it falls back to the
        /// top-level code and message, and it returns null when error was absent. A reply with code
        /// E1 and no nested errors gives "Código: E1 | Mensagem: " followed by its message.
        /// </summary>
        public override string ToString()
        {
            return ListaErros?.Errors?.Any() == true ? ListaErros.MensagemCompleta : ListaErros?.ToString();
        }
    }
    /// <summary>
    /// Recursive, since each entry of Errors is itself an Error, but MensagemCompleta reads only
    /// the code and message of the direct children.
    /// </summary>
    public class Error
    {
        [JsonProperty("code")]
        public string Codigo { get; set; }

        [JsonProperty("message")]
        public string Mensagem { get; set; }

        [JsonProperty("errors")]
        public List<Error> Errors { get; set; }

        [JsonIgnore]
        public string MensagemCompleta
        {
            get
            {
                // Null rather than an empty string when the list is missing or empty.
                if (Errors == null || !Errors.Any()) return null;

                var mensagens = new StringBuilder();
                // Each entry adds its own line followed by a --- line, so errors E1 and E2 give
                // four lines: "E1 | m1", "---", "E2 | m2", "---", with a trailing newline.
                foreach (var erro in Errors)
                {
                    mensagens.AppendLine($"{erro.Codigo} | {erro.Mensagem}");
                    mensagens.AppendLine("---");
                }

                return mensagens.ToString();
            }
        }

        public override string ToString()
        {
            return $"Código: {Codigo} | Mensagem: {Mensagem}";
        }

    }

    /// <summary>
    /// Reply to a synchronisation request: a status word and the messages explaining it.
    /// </summary>
    public class RetornoSincronismo
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("mensagens")]
        public List<Mensagen> Mensagens { get; set; }

        /// <summary>
        /// Exact, case-sensitive match, so a null Status or any other spelling counts as not
        /// synchronised.
        /// </summary>
        [JsonIgnore]
        public bool Sincronizado => Status == "sincronizado";

        [JsonIgnore]
        public string MensagemCompleta
        {
            get
            {
                if (Mensagens == null || !Mensagens.Any()) return null;

                var mensagens = new StringBuilder();
                // Builds the same code | text layout as Error.MensagemCompleta, using Descricao;
                // Correcao is left out.
                foreach (var erro in Mensagens)
                {
                    mensagens.AppendLine($"{erro.Codigo} | {erro.Descricao}");
                    mensagens.AppendLine("---");
                }

                return mensagens.ToString();
            }
        }

        public override string ToString()
        {
            // Status is upper-cased only in the synchronised branch, where it cannot be null.
            // Otherwise the message text is returned, which is null when there are no messages. A
            // status of sincronizado gives Resposta: "SINCRONIZADO".
            return Sincronizado ? $"Resposta: \"{Status.ToUpper()}\"" : MensagemCompleta;
        }

    }
    /// <summary>
    /// One message of a synchronisation reply; Correcao is deserialised but not shown by
    /// MensagemCompleta.
    /// </summary>
    public class Mensagen
    {
        [JsonProperty("codigo")]
        public string Codigo { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("correcao")]
        public string Correcao { get; set; }

    }

    /// <summary>
    /// Each group of the service block has its own class, and any of them may be left null.
    /// </summary>
    public class Serv
    {
        [JsonProperty("locPrest")]
        public LocPrest LocPrest { get; set; }

        [JsonProperty("cServ")]
        public CServ CServ { get; set; }

        [JsonProperty("comExt")]
        public ComExt ComExt { get; set; }

        [JsonProperty("lsadppu")]
        public Lsadppu Lsadppu { get; set; }

        [JsonProperty("obra")]
        public Obra Obra { get; set; }

        [JsonProperty("atvEvento")]
        public AtvEvento AtvEvento { get; set; }

        [JsonProperty("explRod")]
        public ExplRod ExplRod { get; set; }

        [JsonProperty("infoCompl")]
        public InfoCompl InfoCompl { get; set; }
    }

    public class Subst
    {
        [JsonProperty("chSubstda")]
        public string ChSubstda { get; set; }

        [JsonProperty("cMotivo")]
        public string CMotivo { get; set; }

        [JsonProperty("xMotivo")]
        public string XMotivo { get; set; }
    }

    public class Toma
    {
        /// <summary>
        /// Nullable so that an unset value can be told apart from false.
        /// </summary>
        [JsonProperty("orgaoPublico")]
        public bool? OrgaoPublico { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a null CNPJ, CPF, IM or IE is left out of the serialised
        /// JSON. The other properties here are written as null unless the serializer settings say
        /// otherwise.
        /// </summary>
        [JsonProperty("CNPJ", NullValueHandling = NullValueHandling.Ignore)]
        public string CNPJ { get; set; }

        [JsonProperty("CPF", NullValueHandling = NullValueHandling.Ignore)]
        public string CPF { get; set; }

        [JsonProperty("NIF")]
        public string NIF { get; set; }

        [JsonProperty("cNaoNIF")]
        public int? CNaoNIF { get; set; }

        [JsonProperty("CAEPF")]
        public string CAEPF { get; set; }

        [JsonProperty("IM", NullValueHandling = NullValueHandling.Ignore)]
        public string IM { get; set; }

        [JsonProperty("IE", NullValueHandling = NullValueHandling.Ignore)]
        public string IE { get; set; }

        [JsonProperty("xNome")]
        public string XNome { get; set; }

        [JsonProperty("end")]
        public Endereco End { get; set; }

        [JsonProperty("fone")]
        public string Fone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }
    }

    /// <summary>
    /// Carries both the nested groups under short keys and flat snake_case amounts and rates. Every
    /// amount is decimal?, so a field left out stays null instead of becoming 0.
    /// </summary>
    public class Valores
    {
        [JsonProperty("vServPrest")]
        public VServPrest VServPrest { get; set; }

        [JsonProperty("vDescCondIncond")]
        public VDescCondIncond VDescCondIncond { get; set; }

        [JsonProperty("vDedRed")]
        public VDedRed VDedRed { get; set; }

        [JsonProperty("trib")]
        public Trib Trib { get; set; }

        [JsonProperty("valor_unitario")]
        public decimal? ValorUnitario { get; set; }

        [JsonProperty("valor_servicos")]
        public decimal? ValorServicos { get; set; }

        [JsonProperty("valor_deducoes")]
        public decimal? ValorDeducoes { get; set; }

        [JsonProperty("valor_pis")]
        public decimal? ValorPis { get; set; }

        [JsonProperty("valor_cofins")]
        public decimal? ValorCofins { get; set; }

        [JsonProperty("valor_inss")]
        public decimal? ValorInss { get; set; }

        [JsonProperty("valor_ir")]
        public decimal? ValorIr { get; set; }

        [JsonProperty("valor_csll")]
        public decimal? ValorCsll { get; set; }

        [JsonProperty("valor_outras_retencoes")]
        public decimal? ValorOutrasRetencoes { get; set; }

        [JsonProperty("valor_iss")]
        public decimal? ValorIss { get; set; }

        [JsonProperty("valor_iss_retido")]
        public decimal? ValorIssRetido { get; set; }

        [JsonProperty("valor_liquido")]
        public decimal? ValorLiquido { get; set; }

        [JsonProperty("aliquota_iss")]
        public decimal? AliquotaIss { get; set; }

        [JsonProperty("aliquota_pis")]
        public decimal? AliquotaPis { get; set; }

        [JsonProperty("aliquota_cofins")]
        public decimal? AliquotaCofins { get; set; }

        [JsonProperty("aliquota_inss")]
        public decimal? AliquotaInss { get; set; }

        [JsonProperty("aliquota_ir")]
        public decimal? AliquotaIr { get; set; }

        [JsonProperty("aliquota_csll")]
        public decimal? AliquotaCsll { get; set; }

        [JsonProperty("desconto_incondicionado")]
        public decimal? DescontoIncondicionado { get; set; }

        [JsonProperty("desconto_condicionado")]
        public decimal? DescontoCondicionado { get; set; }
    }

    /// <summary>
    /// Kept separate from Valores; its trib key maps to TribIBSCBS rather than Trib.
    /// </summary>
    public class ValoresIBSCBS
    {
        [JsonProperty("gReeRepRes")]
        public GReeRepRes GReeRepRes { get; set; }

        [JsonProperty("trib")]
        public TribIBSCBS Trib { get; set; }
    }

    public class VServPrest
    {
        [JsonProperty("vReceb")]
        public decimal? VReceb { get; set; }

        [JsonProperty("vServ")]
        public decimal? VServ { get; set; }

    }

    /// <summary>
    /// Deduction or reduction given as a percentage, an amount and a documents group, each
    /// optional.
    /// </summary>
    public class VDedRed
    {
        [JsonProperty("pDR")]
        public decimal? PDR { get; set; }

        [JsonProperty("vDR")]
        public decimal? VDR { get; set; }

        [JsonProperty("documentos")]
        public DocumentosDedRed Documentos { get; set; }
    }

    public class VDescCondIncond
    {
        [JsonProperty("vDescIncond")]
        public decimal? VDescIncond { get; set; }

        [JsonProperty("vDescCond")]
        public decimal? VDescCond { get; set; }
    }

    /// <summary>
    /// Splits taxation into municipal, federal and totals groups, each its own class.
    /// </summary>
    public class Trib
    {
        [JsonProperty("tribMun")]
        public TribMun TribMun { get; set; }

        [JsonProperty("tribFed")]
        public TribFed TribFed { get; set; }

        [JsonProperty("totTrib")]
        public TotTrib TotTrib { get; set; }
    }

    /// <summary>
    /// Codes such as tribISSQN and tpRetISSQN are int? and amounts are decimal?, so a missing code
    /// stays null rather than 0.
    /// </summary>
    public class TribMun
    {
        [JsonProperty("tribISSQN")]
        public int? TribISSQN { get; set; }

        [JsonProperty("cPaisResult")]
        public string CPaisResult { get; set; }

        [JsonProperty("tpImunidade")]
        public int? TpImunidade { get; set; }

        [JsonProperty("exigSusp")]
        public ExigSusp ExigSusp { get; set; }

        [JsonProperty("BM")]
        public BM BM { get; set; }

        [JsonProperty("tpRetISSQN")]
        public int? TpRetISSQN { get; set; }

        [JsonProperty("pAliq")]
        public decimal? PAliq { get; set; }

        [JsonProperty("cLocIncid")]
        public string CLocIncid { get; set; }

        [JsonProperty("vBC")]
        public decimal? VBC { get; set; }

        [JsonProperty("vISSQN")]
        public decimal? VISSQN { get; set; }

        [JsonProperty("vLiq")]
        public decimal? VLiq { get; set; }
    }

    public class TribFed
    {
        [JsonProperty("piscofins")]
        public Piscofins Piscofins { get; set; }

        [JsonProperty("vRetCP")]
        public decimal? VRetCP { get; set; }

        [JsonProperty("vRetIRRF")]
        public decimal? VRetIRRF { get; set; }

        [JsonProperty("vRetCSLL")]
        public decimal? VRetCSLL { get; set; }
    }

    /// <summary>
    /// Holds four ways of stating total taxes: as amounts, as percentages, as an indicator, or as a
    /// single rate. Each is optional.
    /// </summary>
    public class TotTrib
    {
        [JsonProperty("vTotTrib")]
        public VTotTrib VTotTrib { get; set; }

        [JsonProperty("pTotTrib")]
        public PTotTrib PTotTrib { get; set; }

        [JsonProperty("indTotTrib")]
        public int? IndTotTrib { get; set; }

        [JsonProperty("pTotTribSN")]
        public decimal? PTotTribSN { get; set; }
    }

    public class VTotTrib
    {
        [JsonProperty("vTotTribFed")]
        public decimal? VTotTribFed { get; set; }

        [JsonProperty("vTotTribEst")]
        public decimal? VTotTribEst { get; set; }

        [JsonProperty("vTotTribMun")]
        public decimal? VTotTribMun { get; set; }
    }

    /// <summary>
    /// Only wraps the gIBSCBS group found under trib.
    /// </summary>
    public class TribIBSCBS
    {
        [JsonProperty("gIBSCBS")]
        public GIBSCBS GIBSCBS { get; set; }
    }

}
