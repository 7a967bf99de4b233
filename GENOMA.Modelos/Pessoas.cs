/*
 * Models a registered person or company, with contact, tax, role-flag, access and credit data,
 * plus computed properties derived from those fields. Identity rests on idPessoa alone: Equals,
 * the shared Empty instance, IsNullOrEmpty and PessoasComparer all compare ids, so any record with
 * id 0 counts as empty. Derived values read loaded lists. TitulosAbertos feeds the receivable and
 * payable totals, the overdue flags and the earliest due date, Enderecos supplies the
 * billing-address fallback, and Permissoes backs TemPermissao. Each of these treats a null list as
 * having no entries. Phone, e-mail and document properties reformat the raw strings on every read.
 */
using GENOMA.Modelos.Base.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace GENOMA.Modelos
{
    [Description("Pessoas")]
    public partial class Pessoas : ModelBase, ICloneable
    {
        /// <summary>
        /// True for null or for any instance whose idPessoa equals Empty's default of 0, since
        /// Equals compares ids only; a filled-in record not yet given an id also counts as empty.
        /// </summary>
        public static bool IsNullOrEmpty(Pessoas pessoa)
        {
            return (pessoa == null || pessoa.Equals(Pessoas.Empty));
        }
        /// <summary>
        /// Shared instance holding all defaults, including idPessoa 0, that IsNullOrEmpty compares
        /// against.
        /// </summary>
        public static readonly Pessoas Empty = new Pessoas();
        public static readonly PessoasComparer Comparer = new PessoasComparer();
        /// <summary>
        /// Two records are equal when their idPessoa values match. A null or non-Pessoas argument
        /// makes the right side a null long?, so the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return idPessoa == (obj as Pessoas)?.idPessoa;
        }
        /// <summary>
        /// Returns the same value for every instance, which stays consistent with the id-only
        /// Equals; hash-based sets and dictionaries then decide membership through Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// True only for the reserved id -100.
        /// </summary>
        public bool Suporte => idPessoa == -100;
        public int idEmitente { get; set; }

        [Display(Description = "idPessoa")]
        public long idPessoa { get; set; }
        public bool Estrangeira { get; set; }
        public long idDepartamento { get; set; }
        public string DescricaoDepartamento { get; set; }
        public int idFuncao { get; set; }
        public string DescricaoFuncao { get; set; }
        [Display(Description = "Pessoa")]
        public string Pessoa { get; set; }
        public bool PessoaFisica => Pessoa == "F";
        public bool PessoaJuridica => Pessoa == "J";
        [Display(Description = "Nome")]
        public string Nome { get; set; }
        [Display(Description = "Fantasia")]
        public string Fantasia { get; set; }
        [Display(Description = "Contato")]
        public string Contato { get; set; }
        [Display(Description = "Email")]
        public string Email { get; set; }

        public List<string> Emails
        {
            get
            {
                string[] emails = this.Email?.Split(';');

                if (emails?.Length == 0)
                    return new List<string>() { "" };

                List<string> emailsFinal = new List<string>();


                emails?.ToList().ForEach(aux =>
                {
                    if (!string.IsNullOrEmpty(aux.Trim()))
                        emailsFinal.Add(aux.Trim());
                });

                if (!(emailsFinal.Count > 0))
                    return new List<string>() { "" };

                return emailsFinal;
            }
        }

        [Display(Description = "TelefoneRes")]
        public string TelefoneRes { get; set; }
        [Display(Description = "TelefoneCom")]
        public string TelefoneCom { get; set; }
        [Display(Description = "Celular")]
        public string Celular { get; set; }

        /// <summary>
        /// Picks the first non-blank number in the order Celular, TelefoneRes, TelefoneCom, and
        /// returns an empty string when all three are blank.
        /// </summary>
        public string TelefoneParaContato
        {
            get => (!string.IsNullOrWhiteSpace(Celular)) ? Celular :
                (!string.IsNullOrWhiteSpace(TelefoneRes)) ? TelefoneRes :
                (!string.IsNullOrWhiteSpace(TelefoneCom)) ? TelefoneCom : string.Empty;
        }
        /// <summary>
        /// Keeps digits only, so "(11) 98765-4321" becomes "11987654321". An empty contact phone
        /// gives an empty string.
        /// </summary>
        public string TelefoneParaContato_SemFormatacao
        {
            get => Regex.Replace(TelefoneParaContato, @"[^\d]", "");
        }
        public Image Foto { get; set; }
        [Display(Description = "CPFCNPJ")]
        public string CPFCNPJ { get; set; }
        /// <summary>
        /// Keeps digits only. CPFCNPJ must be non-null here, because Regex.Replace throws on a null
        /// input.
        /// </summary>
        public string CPFCNPJ_SemFormatacao
        {
            get => Regex.Replace(CPFCNPJ, @"[^\d]", "");
        }
        public string IM { get; set; }
        public string CNAE { get; set; }
        public bool IEIsento { get; set; }
        public short IndIEDest { get; set; }
        [Display(Description = "IE")]
        public string IE { get; set; }
        public string IEUF { get; set; }
        public string IEEstado { get; set; }
        public string OE { get; set; }
        public string OEUF { get; set; }
        public string SUFRAMA { get; set; }
        public string URL { get; set; }
        public bool xFornecedor { get; set; }
        public bool xCliente { get; set; }
        public bool xContador { get; set; }
        public bool xColaborador { get; set; }
        public bool xCondutor { get; set; }
        public DateTime? ContadorDataIni { get; set; }
        public DateTime? ContadorDataFin { get; set; }
        public string ContadorCRC { get; set; }
        public string ContadorCNPJ { get; set; }
        public bool xFuncionario { get; set; }
        public bool xTecnico { get; set; }
        public bool xAtendente { get; set; }
        public bool xTransportador { get; set; }
        public DateTime? Nascimento { get; set; }
        public string Sexo { get; set; }
        public string Filiacao { get; set; }
        public string Nacionalidade { get; set; }
        public string Naturalidade { get; set; }
        public string EstadoCivil { get; set; }
        public string Conjuge { get; set; }
        public bool xAcesso { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public int idAcessoGrupo { get; set; }
        public string DescricaoGrupoAcesso { get; set; }
        public string IP { get; set; }
        public string Maquina { get; set; }
        public DateTime? UltimaConexao { get; set; }
        [Display(Description = "Inativo")]
        public bool Inativo { get; set; }
        public bool xCheque { get; set; }
        public bool xPrazo { get; set; }
        public bool xCondicional { get; set; }
        public bool xLimitar { get; set; }
        public decimal ValorLimite { get; set; }
        /// <summary>
        /// Sums Valor over open titles marked "R" and gives 0 when TitulosAbertos is null;
        /// ValorTitulosP below does the same for "P".
        /// </summary>
        public decimal ValorTitulosR
        {
            get => TitulosAbertos?.Where(x => x.RP == "R").Sum(y => y.Valor) ?? 0;
        }
        public decimal ValorTitulosP
        {
            get => TitulosAbertos?.Where(x => x.RP == "P").Sum(y => y.Valor) ?? 0;
        }
        /// <summary>
        /// False when Util.Config is null, because the id is then compared with a null value.
        /// </summary>
        public bool PessoaEhConsumidor
        {
            get => idPessoa == Util.Config?.idConsumidor;
        }
        public string TipoLimite { get; set; }

        /// <summary>
        /// True when any open title is overdue, whatever its RP value, whereas TitulosVencidos
        /// looks only at "R" titles.
        /// </summary>
        public bool xRestricao
        {
            get => TitulosAbertos?.Any(y => y.Vencido) ?? false;
        }
        public bool xExibirMensagem { get; set; }
        public string Mensagem { get; set; }
        public bool xExibirMensagemTitulo { get; set; }
        public string MensagemTitulo { get; set; }
        public bool xExibirObs { get; set; }
        public string Obs { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public DateTime? UltimoAtendimento { get; set; }

        public List<Enderecos> Enderecos { get; set; }
        /// <summary>
        /// Holds an explicitly assigned billing address, which takes precedence over the list.
        /// </summary>
        private Enderecos endres { get; set; }

        /// <summary>
        /// Returns the assigned address if there is one, else the first entry of Enderecos, else
        /// null. Assigning null restores the fallback.
        /// </summary>
        public Enderecos EnderecoCobranca
        {
            get =>
                endres ?? Enderecos?.FirstOrDefault();
            set { endres = value; }
        }
        public AcessoGrupos GrupoAcesso { get; set; }
        public PerfilUsuario Perfil { get; set; }
        /// <summary>
        /// True when any "R" title is overdue; TitulosVencidosTolerancia below checks
        /// VencidoTolerancia instead.
        /// </summary>
        public bool TitulosVencidos
        {
            get => TitulosAbertos?.Where(x => x.RP == "R").Any(x => x.Vencido) ?? false;
        }
        public bool TitulosVencidosTolerancia
        {
            get => TitulosAbertos?.Where(x => x.RP == "R").Any(x => x.VencidoTolerancia) ?? false;
        }
        /// <summary>
        /// Earliest Vencimento among "R" titles, or null when there are none or TitulosAbertos is
        /// null.
        /// </summary>
        public DateTime? DataVenctoTitulo
        {
            get
            {
                List<PessoasTitulosAbertos> titulos =
                    TitulosAbertos?.Where(x => x.RP == "R").ToList();

                if (titulos?.Any() ?? false)
                {
                    return titulos.Min(y => y.Vencimento);
                }
                else
                {
                    return null;
                }
            }
        }
        public Int16 TipoProprietario { get; set; }
        public int RNTRC { get; set; }
        public long CIOT { get; set; }
        public bool xDeduzISS { get; set; }
        public bool xRetemTributos { get; set; }
        public PessoasRetemTributos RetemTributos { get; set; }
        public int idTabelaPreco { get; set; }
        public decimal DescAuto { get; set; }
        public bool DescAutoFinanc { get; set; }
        public Int16 QtdDias1Vencto { get; set; }
        public bool xItensExclusivos { get; set; }
        [Display(Description = "idAuxiliar")]
        public int idAuxiliar { get; set; }
        public bool Fisica { get => Pessoa == "F"; }
        public List<String> Permissoes { get; set; }
        public List<PessoasTitulosAbertos> TitulosAbertos { get; set; }
        /// <summary>
        /// Uses an exact, case-sensitive match against Permissoes and returns false when the list
        /// is null.
        /// </summary>
        public bool TemPermissao(string chave)
        {
            return Permissoes?.Any(x => x == chave) ?? false;
        }
        /// <summary>
        /// For idPessoa 15 and idAuxiliar 300 this renders "15 - 300 - " followed by Nome, " - "
        /// and Fantasia.
        /// </summary>
        public override string ToString()
        {
            return $"{idPessoa} - {idAuxiliar} - {Nome} - {Fantasia}";
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same lists, Foto and
        /// address objects as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        public long? idPessoaIns { get; set; }
        public long? idPessoaUpd { get; set; }
        public int RegimeTributarioEspecial { get; set; }
        public bool OrgaoPublico { get; set; }
        public bool IncentivadorCultural { get; set; }
        public bool IncentivoFiscal { get; set; }
        /// <summary>
        /// New records start with the Simples Nacional regime unless it is set otherwise.
        /// </summary>
        public Enums.RegimeTributarioPessoaJuridica RegimeTributario { get; set; } =
            Enums.RegimeTributarioPessoaJuridica.SimplesNacional;
    }

    /// <summary>
    /// Equality comparer for LINQ and collections that delegates to the id-based Equals and gives
    /// every item the same hash code.
    /// </summary>
    public class PessoasComparer : IEqualityComparer<Pessoas>
    {
        /// <summary>
        /// x must not be null, because Equals is called on it.
        /// </summary>
        public bool Equals(Pessoas x, Pessoas y)
        {
            return x.Equals(y);
        }

        public int GetHashCode(Pessoas obj)
        {
            return 0;
        }
    }
}
