/*
 * Models a bank account for an issuer and derives, from its numeric bank id, which bank it is and
 * which boleto features that bank allows. The abstract base maps idBanco to and from the
 * ContasBancarias enum through each member's short display name, and every bank check and
 * capability flag reads that mapping. Contas holds agency, account, address and slip settings,
 * keeps CNAB data in a lazily created cedente and API data in an optional ContasBoletoApi. It
 * treats two accounts as equal when their idConta values match, and ContasComparer applies the
 * same rule for collections.
 */
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Leaves storage of the bank id to subclasses; every property here is recomputed from idBanco
    /// on each read, so changing idBanco changes all of them at once.
    /// </summary>
    public abstract class ContasBancarias : Base.Classes.ModelBase
    {
        public Enums.ContasBancarias ContaBancaria
        {
            // Resolved on every read rather than cached, so it always reflects the current
            // idBanco.
            get => Base.Infraestructure.Extensions.EnumExtension.GetEnumByShortName<Enums.ContasBancarias>(idBanco);
            // Stores the member's short display name parsed as an int, so any member assigned here
            // needs a purely numeric short name or int.Parse throws a FormatException.
            set => idBanco = int.Parse(Base.Infraestructure.Extensions.EnumExtension.GetDisplayShortName(value));
        }

        /// <summary>
        /// ContaBancaria is only a view over this value; Contas overrides it as a required column.
        /// </summary>
        public abstract int idBanco { get; set; }
        /// <summary>
        /// The bank checks compare the mapped member for equality, unlike the capability flags
        /// below, which test membership in combined flag values.
        /// </summary>
        public bool BancoDoBrasil => ContaBancaria == Enums.ContasBancarias.BancoDoBrasil;

        public bool CaixaEconomicaFederal => ContaBancaria == Enums.ContasBancarias.CaixaEconomicaFederal;

        public bool Bradesco => ContaBancaria == Enums.ContasBancarias.Bradesco;

        public bool Itau => ContaBancaria == Enums.ContasBancarias.Itau;

        public bool Sicredi => ContaBancaria == Enums.ContasBancarias.Sicredi;

        public bool Santander => ContaBancaria == Enums.ContasBancarias.Santander;

        public bool Sicoob => ContaBancaria == Enums.ContasBancarias.Sicoob;
        public bool Inter => ContaBancaria == Enums.ContasBancarias.Inter;

        /// <summary>
        /// HasFlag is true when every bit of ContaBancaria is set in the combined value, so any
        /// bank included in BancosCredenciadosBoletoRemessa passes; a zero-valued member would also
        /// pass.
        /// </summary>
        public bool ContaCredenciadaParaBoletoRemessa => Enums.ContasBancarias.BancosCredenciadosBoletoRemessa.HasFlag(ContaBancaria);

        public bool ContaCredenciadaParaBoletoApi => Enums.ContasBancarias.BancosCredenciadosBoletoApi.HasFlag(ContaBancaria);

        /// <summary>
        /// Reversed membership test: false when ContaBancaria's bits all fall within Inter, which
        /// includes Inter itself; the next two properties use the same rule.
        /// </summary>
        public bool BancoPermiteMensagemEmBoleto => !Enums.ContasBancarias.Inter.HasFlag(ContaBancaria);

        public bool BancoPermiteOpcoesAdicionais => !Enums.ContasBancarias.Inter.HasFlag(ContaBancaria);

        public bool BancoPermiteImprimirCarne => !Enums.ContasBancarias.Inter.HasFlag(ContaBancaria);

        /// <summary>
        /// Same membership test as the credential flags, against the set of banks that allow
        /// waiving interest and fine.
        /// </summary>
        public bool BancoPermiteIsentarJurosMulta => Enums.ContasBancarias.BancoPermiteIsentarJurosMulta.HasFlag(ContaBancaria);
    }

    /// <summary>
    /// Bank account record identified by idConta, carrying address and tax data, slip settings,
    /// optional CNAB cedente data and optional API credentials.
    /// </summary>
    public class Contas : ContasBancarias
    {
        [Display(Description = "idEmitente")]
        public Int32 idEmitente { get; set; }

        [Display(Description = "idConta")]
        public Int64 idConta { get; set; }

        [Required]
        [Display(Description = "idBanco")]
        public override Int32 idBanco { get; set; }

        public Bancos Banco { get; set; }

        [Required]
        [MaxLength(35)]
        [Display(Description = "Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// Example: "Main" with bank "Alpha" gives "Main (Alpha)"; with no bank it gives "Main "
        /// with a trailing space, because Trim runs before the empty "()" is removed.
        /// </summary>
        public string DescricaoCompleta => (Descricao + " (" + Banco?.Descricao + ")").Trim().Replace("()", string.Empty);

        public override string ToString()
        {
            // Example: "Main (Alpha) → Agência: 0123-4 Conta: 5678-9"; empty check digits still
            // leave the hyphens in place.
            return DescricaoCompleta + " → Agência: " + Agencia + "-" + Agencia_dv + " Conta: " + Conta + "-" + Conta_dv;
        }

        [Display(Description = "Tipo")]
        public string Tipo { get; set; }

        /// <summary>
        /// Required only when Tipo is "C" or "P" (either value satisfies Operador.Or); accounts of
        /// other types may leave agency and account empty.
        /// </summary>
        [RequiredIf(nameof(Tipo), Enums.Operador.Or, "C", "P")]
        [Display(Description = "Agencia")]
        public string Agencia { get; set; }

        [Display(Description = "Agencia_dv")]
        public string Agencia_dv { get; set; }

        [RequiredIf(nameof(Tipo), Enums.Operador.Or, "C", "P")]
        [Display(Description = "Conta")]
        public string Conta { get; set; }

        [Display(Description = "Conta_dv")]
        public string Conta_dv { get; set; }

        [Display(Description = "Posto")]
        public string Posto { get; set; }

        [Display(Description = "Contato")]
        public string Contato { get; set; }

        [Display(Description = "Telefone")]
        public string Telefone { get; set; }

        [Display(Description = "Obs")]
        public string Obs { get; set; }

        [Display(Description = "UsaBoleto")]
        public bool UsaBoleto { get; set; }

        [Display(Description = "ProximoIdBoleto")]
        public long ProximoIdBoleto { get; set; }

        [Display(Description = "ImpBanco")]
        public bool ImpBanco { get; set; }

        [Display(Description = "BoletoDiasLimite")]
        public short BoletoDiasLimite { get; set; }

        [Display(Description = "BoletoImprimirDiasLimite")]
        public bool BoletoImprimirDiasLimite { get; set; }

        public BoletosG.Cedente BoletoCedente { get; set; }

        /// <summary>
        /// Accounts count as CNAB when a cedente exists. Writing a value to any
        /// CodBoletoCedente-style property creates one, so merely setting one of them turns this on.
        /// </summary>
        public bool CNAB => (BoletoCedente != null);

        public ContasBoletoApi ContaBoletoApi { get; set; }

        public bool API => (ContaBoletoApi != null);

        /// <summary>
        /// Read-only mirror of pathBoleto that carries the conditional check: the slip path must be
        /// filled when UsaBoleto is true, with CONTA USA BOLETO given as UsaBoleto's display name.
        /// </summary>
        [RequiredIf(nameof(UsaBoleto), true, OtherPropertyDisplayName = "CONTA USA BOLETO")]
        public string CaminhoBoleto => pathBoleto;

        [Display(Description = "pathBoleto")]
        public string pathBoleto { get; set; }

        [Display(Description = "CedenteId")]
        public int CedenteId { get; set; }

        [Display(Description = "CedenteChave")]
        public string CedenteChave { get; set; }

        [Display(Description = "idCarteira")]
        public int idCarteira { get; set; }

        [Display(Description = "DataEncerramento")]
        public DateTime? DataEncerramento { get; set; }

        public bool Encerrada => DataEncerramento != null;

        /// <summary>
        /// Identity is idConta alone: two instances with the same id are equal even if every other
        /// field differs, and null or a non-Contas object is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var conta = (obj as Contas);
            return (conta != null) ? (conta.idConta == idConta) : false;
        }

        /// <summary>
        /// A constant hash stays consistent with Equals, since any two accounts with the same
        /// idConta get the same value; hashed collections then decide by Equals alone.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        [Display(Description = "CodBoletoCedente")]
        public string CodBoletoCedente
        {
            get => BoletoCedente?.Codigo;
            set
            {
                // Creates the cedente lazily so a property can be assigned before a cedente
                // exists, including during database mapping; a null value creates none.
                if (value == null && BoletoCedente == null) return;
                // Reuses an existing cedente so all five setters fill one shared object; a null
                // value on an existing cedente only clears that field and keeps the cedente.
                BoletoCedente = BoletoCedente ?? new BoletosG.Cedente();
                BoletoCedente.Codigo = value;
            }
        }

        [Display(Description = "BoletoCedenteNome")]
        public string BoletoCedenteNome
        {
            get => BoletoCedente?.Nome;
            set
            {
                if (value == null && BoletoCedente == null) return;
                BoletoCedente = BoletoCedente ?? new BoletosG.Cedente();
                BoletoCedente.Nome = value;
            }
        }

        [Display(Description = "BoletoCedenteConvenio")]
        public string BoletoCedenteConvenio
        {
            get => BoletoCedente?.Convenio;
            set
            {
                if (value == null && BoletoCedente == null) return;
                BoletoCedente = BoletoCedente ?? new BoletosG.Cedente();
                BoletoCedente.Convenio = value;
            }
        }

        [Display(Description = "BoletoCedenteCarteira")]
        public string BoletoCedenteCarteira
        {
            get => BoletoCedente?.Carteira;
            set
            {
                if (value == null && BoletoCedente == null) return;
                BoletoCedente = BoletoCedente ?? new BoletosG.Cedente();
                BoletoCedente.Carteira = value;
            }
        }

        [Display(Description = "BoletoCedenteModalidade")]
        public string BoletoCedenteModalidade
        {
            get => BoletoCedente?.Modalidade;
            set
            {
                if (value == null && BoletoCedente == null) return;
                BoletoCedente = BoletoCedente ?? new BoletosG.Cedente();
                BoletoCedente.Modalidade = value;
            }
        }

        public string CEP { get; set; }

        public Cidades Cidade { get; set; }

        public string Bairro { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string CNPJ { get; set; }
        public string IE { get; set; }
        public bool IsentoIE { get; set; }

        /// <summary>
        /// Without API settings this yields the date two days before today, computed again on each
        /// read.
        /// </summary>
        public DateTime LastConsultApi => ContaBoletoApi?.UltimaConsulta ?? DateTime.Today.AddDays(-2);

        /// <summary>
        /// Builds a detached copy in which the bank, cedente, API settings and the
        /// city-state-country chain are new objects, while Estado.ListaCidades is assigned as it
        /// stands. Because BoletoCedente is set earlier in the initializer than CodBoletoCedente
        /// and the other cedente properties, those later setters write the same values into the new
        /// cedente instead of creating another.
        /// </summary>
        public Contas Clone()
        {
            return new Contas
            {
                idEmitente = idEmitente,
                idConta = idConta,
                idBanco = idBanco,
                Banco = (Banco == null) ? null : new Bancos()
                {
                    idBanco = Banco.idBanco,
                    Descricao = Banco.Descricao,
                    URL = Banco.URL,
                    CNPJ = Banco.CNPJ,
                },
                Descricao = Descricao,
                Tipo = Tipo,
                Agencia = Agencia,
                Agencia_dv = Agencia_dv,
                Conta = Conta,
                Conta_dv = Conta_dv,
                Posto = Posto,
                Contato = Contato,
                Telefone = Telefone,
                Obs = Obs,
                UsaBoleto = UsaBoleto,
                ProximoIdBoleto = ProximoIdBoleto,
                ImpBanco = ImpBanco,
                BoletoCedente = (BoletoCedente == null) ? null : new BoletosG.Cedente
                {
                    Codigo = BoletoCedente.Codigo,
                    Cnpj = BoletoCedente.Cnpj,
                    Nome = BoletoCedente.Nome,
                    Agencia = BoletoCedente.Agencia,
                    Conta = BoletoCedente.Conta,
                    Banco = BoletoCedente.Banco,
                    Carteira = BoletoCedente.Carteira,
                    Modalidade = BoletoCedente.Modalidade,
                    Convenio = BoletoCedente.Convenio
                },
                ContaBoletoApi = (ContaBoletoApi == null) ? null : new ContasBoletoApi()
                {
                    IdConta = ContaBoletoApi.IdConta,
                    AppKey = ContaBoletoApi.AppKey,
                    Password = ContaBoletoApi.Password,
                    ClientId = ContaBoletoApi.ClientId,
                    ClientSecret = ContaBoletoApi.ClientSecret,
                    CertificadoDigital = ContaBoletoApi.CertificadoDigital,
                    QRCode = ContaBoletoApi.QRCode,
                    UltimaConsulta = ContaBoletoApi.UltimaConsulta
                },
                pathBoleto = pathBoleto,
                CedenteId = CedenteId,
                CedenteChave = CedenteChave,
                idCarteira = idCarteira,
                DataEncerramento = DataEncerramento,
                CodBoletoCedente = CodBoletoCedente,
                BoletoCedenteNome = BoletoCedenteNome,
                BoletoCedenteConvenio = BoletoCedenteConvenio,
                BoletoCedenteCarteira = BoletoCedenteCarteira,
                BoletoCedenteModalidade = BoletoCedenteModalidade,
                CEP = CEP,
                Cidade = (Cidade == null) ? null : new Cidades
                {
                    idCidade = Cidade.idCidade,
                    codCidade = Cidade.codCidade,
                    Descricao = Cidade.Descricao,
                    Estado = (Cidade.Estado == null) ? null : new Estados
                    {
                        idEstado = Cidade.Estado.idEstado,
                        Pais = (Cidade.Estado.Pais == null) ? null : new Paises
                        {
                            idPais = Cidade.Estado.Pais.idPais,
                            Descricao = Cidade.Estado.Pais.Descricao,
                            codPais = Cidade.Estado.Pais.codPais,
                            TribFavorecida = Cidade.Estado.Pais.TribFavorecida
                        },
                        Descricao = Cidade.Estado.Descricao,
                        codEstado = Cidade.Estado.codEstado,
                        ListaCidades = Cidade.Estado.ListaCidades
                    },
                },
                BoletoDiasLimite = BoletoDiasLimite,
                BoletoImprimirDiasLimite = BoletoImprimirDiasLimite,
                Bairro = Bairro,
                Logradouro = Logradouro,
                Numero = Numero,
                Complemento = Complemento,
                CNPJ = CNPJ,
                IE = IE,
                IsentoIE = IsentoIE
            };
        }

        /// <summary>
        /// Shared comparer for Distinct, dictionaries and other calls that take an
        /// IEqualityComparer&lt;Contas&gt;.
        /// </summary>
        public static ContasComparer Comparer = new ContasComparer();
    }
    
    public class ContasComparer : IEqualityComparer<Contas>
    {
        /// <summary>
        /// Two nulls are equal, and a null never equals a non-null, since Contas.Equals returns
        /// false for a null argument; otherwise equality is by idConta.
        /// </summary>
        public bool Equals(Contas x, Contas y) => (x != null) ? x.Equals(y) : y == null;
        /// <summary>
        /// Constant like Contas.GetHashCode, so accounts that compare equal share a hash.
        /// </summary>
        public int GetHashCode(Contas obj) => 0;
    }
}
