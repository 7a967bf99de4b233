/*
 * Holds an issuer record as a ModelBase: certificate selection, address and tax identifiers, mail
 * server settings, logos, licensing flags and configuration objects. The certificate is found
 * lazily in the current user's personal store by serial number and then cached in a private field.
 * Several read-only properties derive values from stored strings on every read, such as
 * unformatted identifiers and the CPF or CNPJ test by digit count. MeuEmail and Dados project the
 * record into new Emails and Auxiliar.DadosEmpresa objects each time they are read, so changes to
 * those objects never flow back here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using GENOMA.Modelos.Base.Classes;
using Auxiliar;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System.Data.Common;

namespace GENOMA.Modelos
{
  public class Emitentes : ModelBase
  {
    public int idEmitente { get; set; }
    public Pessoas Pessoa { get; set; }

    #region CERTIFICADO

    public string NoSerieCertificado { get; set; }

    /// <summary>
    /// Cache for Certificado; once the setter or a successful lookup fills it, the store is not
    /// searched again, but a lookup that finds nothing leaves it null and is repeated on the next
    /// read.
    /// </summary>
    private X509Certificate2 certificado;

    public X509Certificate2 Certificado
    {
      get
      {
        if (certificado != null) return certificado;

        // With no serial number set, the store is never opened and the result is null.
        if (string.IsNullOrEmpty(NoSerieCertificado))
          return null;

        var certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        // OpenExistingOnly means the store must already exist; Open does not create it.
        certStore.Open(OpenFlags.OpenExistingOnly);

        // The false argument disables validity filtering, so expired or untrusted certificates
        // with a matching serial are still returned.
        X509Certificate2Collection certCollection = certStore.Certificates.Find(
                X509FindType.FindBySerialNumber, NoSerieCertificado, false);

        // Takes the first match, or null when nothing matches; that null is not cached.
        certificado = certCollection.Cast<X509Certificate2>().FirstOrDefault();
        return certificado;
      }
      set { certificado = value; }
    }

    public string NomeCertificado { get; set; }

    public string PeriodoCertificado { get; set; }

    #endregion

    public string RazaoSocial { get; set; }
    public string NomeFantasia { get; set; }
    public string Apelido { get; set; }

    public string Logradouro { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Bairro { get; set; }
    public int idCidade { get; set; }

    public string CEP { get; set; }

    public string IE { get; set; }
    /// <summary>
    /// Computed on each read; throws if IE is null, because the extension is called on it.
    /// </summary>
    public string IE_SemFormatacao => IE.toSoLetrasNumeros();
    public bool IEIsento { get; set; }
    public string InscMunicipal { get; set; }

    public string CNPJ { get; set; }

    public string CNPJ_SemFormatacao => CNPJ.toSoLetrasNumeros();

    /// <summary>
    /// Takes the first 8 characters of the unformatted value, e.g. 14 digits "12345678000199" give
    /// "12345678"; a value shorter than 8 characters throws ArgumentOutOfRangeException.
    /// </summary>
    public string CNPJ_Base => CNPJ_SemFormatacao.Substring(0, 8);

    /// <summary>
    /// Cuts the formatted CNPJ, not the digits-only one, at 10 characters; shorter input throws.
    /// </summary>
    public string CNPJ_Base_Formatado => CNPJ.Substring(0, 10);

    /// <summary>
    /// Length 11 sets EhCpf and length 14 sets EhCnpj; any other length leaves both false.
    /// </summary>
    public bool EhCpf { get => CNPJ_SemFormatacao.Length == 11; }
    public bool EhCnpj { get => CNPJ_SemFormatacao.Length == 14; }

    public string Fone { get; set; }
    public string Fone_SomenteNumeros => Converter.toNumeros(Fone);
    public string Fax { get; set; }
    public string Celular { get; set; }

    public string Email { get; set; }
    public string SMTPHost { get; set; }
    public int Porta { get; set; }
    public string Usuario { get; set; }
    public string Senha { get; set; }
    public bool SSL { get; set; }
    public bool EmailTemplate { get; set; }

    public string URL { get; set; }
    public string Contato { get; set; }

    public bool Simples { get; set; }
    public string CNAE { get; set; }
    public string CodContaAnalitica { get; set; }
    public Enums.RegimeTributarioPessoaJuridica RegimeTributario { get; set; }

    public string Cidade { get; set; }
    public TypeCodigoMunicipio CodCidade { get; set; }
    public string idEstado { get; set; }
    public short codEstado { get; set; }
    public string Estado { get; set; }
    public int idPais { get; set; }
    public string Pais { get; set; }
    public int codPais { get; set; }

    public Image LogoTipo { get; set; }
    public Image LogoNFe { get; set; }

    public bool LicencaOk { get; set; }
    public int VersaoBaseDados { get; set; }

    public NFeConfig nfeConfig { get; set; }
    public MDFeConfig mdfeConfig { get; set; }

    /// <summary>
    /// Starts as an empty list, so it is non-null unless a caller assigns null.
    /// </summary>
    public List<string> UUIDs { get; set; } = new List<string>();

    public EmitentesISO ISO { get; set; }

    public bool UsaJaltevia { get; set; }
    public bool UsaAPIEstoque { get; set; }
    public bool UsaChamado { get; set; }

    public EmitentesSimples SimplesNacional { get; set; }

    public int RegimeTributarioEspecial { get; set; }
    public int RegimeTributarioApuracao { get; set; }

    public bool IncentivadorCultural { get; set; }
    public bool IncentivoFiscal { get; set; }

    public Emails MeuEmail
    {
      get
      {
        // A blank Email yields null; otherwise SMTPHost, Usuario and Senha must be non-null, since
        // each is trimmed and a null one throws NullReferenceException. A new Emails is built on
        // every read.
        return string.IsNullOrWhiteSpace(Email) ? null : new Emails()
        {
          Remetente = Email.Trim(),
          SmtpHost = SMTPHost.Trim(),
          Porta = Porta,
          Usuario = Usuario.Trim(),
          Senha = Senha.Trim(),
          HabilitarSSL = SSL
        };
      }
    }

    public Auxiliar.DadosEmpresa Dados
    {
      get
      {
        // Each read builds a fresh copy; IE is copied into InscEstadual, CodCidade is cast to int
        // and RegimeTributario becomes its GetDisplayOrder value, while certificate, UUIDs, ISO
        // and configuration data are not copied.
        return new Auxiliar.DadosEmpresa()
        {
          Apelido = Apelido,
          Bairro = Bairro,
          Celular = Celular,
          CEP = CEP,
          Cidade = Cidade,
          CNAE = CNAE,
          CNPJ = CNPJ,
          codCidade = (int)CodCidade,
          CodContaAnalitica = CodContaAnalitica,
          codEstado = codEstado,
          codPais = codPais,
          Complemento = Complemento,
          Contato = Contato,
          Email = Email,
          Estado = Estado,
          Fax = Fax,
          Fone = Fone,
          idCidade = idCidade,
          idEmitente = idEmitente,
          idEstado = idEstado,
          InscEstadual = IE,
          IEIsento = IEIsento,
          InscMunicipal = InscMunicipal,
          LicencaOk = LicencaOk,
          LogoNFe = LogoNFe,
          LogoTipo = LogoTipo,
          Logradouro = Logradouro,
          NomeFantasia = NomeFantasia,
          Numero = Numero,
          Pais = Pais,
          Porta = Porta,
          RazaoSocial = RazaoSocial,
          RegimeTributario = RegimeTributario.GetDisplayOrder(),
          Senha = Senha,
          Simples = Simples,
          SMTPHost = SMTPHost,
          SSL = SSL,
          URL = URL,
          VersaoBaseDados = VersaoBaseDados
        };
      }
    }

    public bool Aut2Fat { get; set; }
    /// <summary>
    /// The id is zero-padded to six digits, so id 42 renders as "000042 - RazaoSocial -
    /// Cidade/idEstado".
    /// </summary>
    public override string ToString() => string.Format(@"{0:000000} - {1} - {2}/{3}", idEmitente, RazaoSocial, Cidade, idEstado);
  }
}
