/*
 * Turns raw pipe-delimited replies from a SAT device into DadosSat objects, and supplies the
 * session numbers and activation code that derived classes send with each command. The constructor
 * validates and stores the activation code. Derived classes pass each raw reply to
 * NumeroSessaoJaUtilizado to decide whether to retry, then split it and hand it to the matching
 * virtual ObterRetorno_ method. Each of those checks the field count and uses one of two shared
 * layouts, with or without an alert code at index 2. It then reads the fields specific to its
 * command from fixed positions.
 */
namespace ComunicacaoSAT.Classes
{
    using ComunicacaoSAT.Interfaces;
    using System;
    using System.Linq;
    using System.Text;
    using System.Globalization;

    /// <summary>
    /// The new() constraint is what lets ObterNovoNumeroDeSessao build a TCodigoSessao through
    /// Activator.CreateInstance. The type argument decides how session numbers are produced.
    /// </summary>
    public abstract class SatBase<TCodigoSessao> where TCodigoSessao : ICodigoSessaoSAT, new()
    {
        #region Constants

        private const byte ZERO = 0;
        private const byte QUANTIDADE_MINIMA_CARACTERES_CODIGO_ATIVACAO = 8;
        private const byte QUANTIDADE_MAXIMA_CARACTERES_CODIGO_ATIVACAO = 32;
        /// <summary>
        /// A reply code whose last two digits equal this value makes the derived classes retry with
        /// a new session number.
        /// </summary>
        private const byte CODIGO_FINAL_NUMERO_SESSAO_JA_UTILIZADO = 97;
        private const byte POR_CEM = 100;
        private const string MENSAGEM_OUT_OF_RANGE_CODIGO_ATIVACAO = "Código de ativação deve conter entre 8 e 32 caracteres.";
        private const string MENSAGEM_RETORNO_INESPERADO_PADRAO_SAT = "Retorno inesperado no padrão SAT";
        private const string MENSAGEM_CODIGO_ATIVACAO_NAO_INFORMADO = "Código de ativação não informado";
        private const string MSG_FORMATO_INCORRETO_DE_RETORNO = "Formato incorreto de retorno";
        /// <summary>
        /// Separator between the fields of every device reply. DadosSat.ToString joins its output
        /// with the same character.
        /// </summary>
        protected const char CARACTERE_SEPARADOR = '|';
        #endregion Constants

        #region Properties

        /// <summary>
        /// Set once by the constructor after validation. SmartSatElgin sends it with every command
        /// except ConsultarSAT.
        /// </summary>
        protected string CodigoDeAtivacao { get; set; }

        #endregion Properties

        #region Construtor

        public SatBase(string codigoDeAtivacao)
        {
            // Null and empty codes are rejected before the length check, so Length is never read
            // on null.
            if (string.IsNullOrEmpty(codigoDeAtivacao))
                throw new ApplicationException(MENSAGEM_CODIGO_ATIVACAO_NAO_INFORMADO);

            // Range(8, 25) yields 8 through 32 inclusive, so a 7-character code throws and a
            // 32-character code passes.
            if (!Enumerable.Range(QUANTIDADE_MINIMA_CARACTERES_CODIGO_ATIVACAO,
                    QUANTIDADE_MAXIMA_CARACTERES_CODIGO_ATIVACAO - QUANTIDADE_MINIMA_CARACTERES_CODIGO_ATIVACAO + 1)
                .ToArray()
                .Contains(codigoDeAtivacao.Length))
                throw new ApplicationException(MENSAGEM_OUT_OF_RANGE_CODIGO_ATIVACAO);

            CodigoDeAtivacao = codigoDeAtivacao;
        }

        #endregion Construtor

        #region Métodos Privados

        protected int ObterNovoNumeroDeSessao()
        {
            // A new instance is created on every call. CodigoSessaoFixoSAT keeps its position in
            // static fields, so the new instances do not restart its list.
            var tCodigoSessao = Activator.CreateInstance<TCodigoSessao>();
            var codigo = tCodigoSessao.Codigo;

            // Zero counts as invalid. CodigoSessaoFixoSAT returns 0 when its list is null or
            // exhausted, so that case ends here with an exception.
            if (codigo == ZERO)
                throw new ApplicationException("Código da sessão inválido");

            return codigo;
        }

        protected int ObterCodigoRetorno(string mensagemResposta)
        {
            if (string.IsNullOrEmpty(mensagemResposta))
                throw new ArgumentNullException(nameof(mensagemResposta));

            // Field 1 holds the reply code. For "123456|06000|...", the split gives "06000", which
            // parses to 6000.
            var respostaDividida = mensagemResposta.Split(CARACTERE_SEPARADOR);
            if (respostaDividida.Length < 2)
                throw new ApplicationException(MENSAGEM_RETORNO_INESPERADO_PADRAO_SAT);

            if (!int.TryParse(respostaDividida[1], out int codigoRetorno))
                throw new ApplicationException(MENSAGEM_RETORNO_INESPERADO_PADRAO_SAT);

            return codigoRetorno;
        }

        protected bool NumeroSessaoJaUtilizado(string mensagemResposta)
        {
            if (string.IsNullOrEmpty(mensagemResposta))
                throw new ArgumentNullException(nameof(mensagemResposta));

            var codigoRetorno = ObterCodigoRetorno(mensagemResposta);

            // Only the last two digits matter: 6097 % 100 = 97 returns true, and 6000 % 100 = 0
            // returns false.
            return (codigoRetorno % POR_CEM) == CODIGO_FINAL_NUMERO_SESSAO_JA_UTILIZADO;
        }

        /// <summary>
        /// Reads the session number and reply code from fields 0 and 1 of the whole reply. Because
        /// the parameter is ref, a null DadosSat is replaced by a new one.
        /// </summary>
        private void ObterCodigosRetorno(string[] msgRetorno, ref DadosSat dadosSat)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 2)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            if (!int.TryParse(msgRetorno[0], out int numeroSessao))
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            if (!int.TryParse(msgRetorno[1], out int codigoRetorno))
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            dadosSat = dadosSat ?? new DadosSat();
            dadosSat.NumeroSessao = numeroSessao;
            dadosSat.CodigoRetorno = codigoRetorno;
            // Success means the code ends in 00, so 6000 gives true and 6001 gives false.
            dadosSat.Sucesso = codigoRetorno % POR_CEM == ZERO ? true : false;
        }

        /// <summary>
        /// Receives the reply already shifted past its code fields. Index 0 is the device message,
        /// and indexes 1 and 2 are the SEFAZ code and message.
        /// </summary>
        private void ObterMensagensRetorno(string[] msgRetorno, ref DadosSat dadosSat)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            dadosSat = dadosSat ?? new DadosSat();
            // Encoding the string back to code-page-1252 bytes and decoding those bytes as UTF-8
            // restores characters whose UTF-8 bytes had been read as 1252 text.
            var bytes = Encoding.GetEncoding(1252).GetBytes(msgRetorno[0]);
            var result = Encoding.UTF8.GetString(bytes);

            dadosSat.MensagemRetorno = result;

            // With fewer than three remaining fields, only the message is set and the SEFAZ
            // properties keep their defaults.
            if (msgRetorno.Length < 3)
                return;

            var codigoRetornoSefaz = 0;
            // An empty SEFAZ code field is accepted and stored as 0. Any other text that is not
            // numeric throws.
            if (
                 !string.IsNullOrEmpty(msgRetorno[1]) &&
                 !int.TryParse(msgRetorno[1], out codigoRetornoSefaz)
               )
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            dadosSat.CodigoRetornoSefaz = codigoRetornoSefaz;
            dadosSat.MensagemSefaz = msgRetorno[2];
        }

        /// <summary>
        /// Layout is session|code|alert|message|sefazCode|sefazMessage, so message parsing starts
        /// after skipping three fields.
        /// </summary>
        private DadosSat ObterDadosRetornoComCodigoAlerta(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            // With exactly three fields, nothing follows the alert. The reply is then parsed with
            // the no-alert layout, and CodigoAlerta stays null.
            if (msgRetorno.Length == 3)
                return ObterDadosRetornoSemCodigoAlerta(msgRetorno);

            DadosSat dadosSat = new DadosSat();

            ObterCodigosRetorno(msgRetorno, ref dadosSat);

            ObterMensagensRetorno(msgRetorno.Skip(3).ToArray(), ref dadosSat);

            // int.Parse throws FormatException when the alert field is not numeric, unlike the
            // TryParse checks used for the other fields.
            dadosSat.CodigoAlerta = int.Parse(msgRetorno[2]); // Código de alerta de praticamente todos os métodos são em 3 posição.

            return dadosSat;
        }

        /// <summary>
        /// Layout is session|code|message|sefazCode|sefazMessage, so message parsing starts after
        /// skipping two fields.
        /// </summary>
        private DadosSat ObterDadosRetornoSemCodigoAlerta(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            var dadosSat = new DadosSat();

            ObterCodigosRetorno(msgRetorno, ref dadosSat);

            ObterMensagensRetorno(msgRetorno.Skip(2).ToArray(), ref dadosSat);

            return dadosSat;
        }
        #endregion Métodos Privados

        #region Retornos Uteis

        /// <summary>
        /// The ObterRetorno_ methods are virtual, so a device class can change how the reply to one
        /// command is read. Each of them rejects fewer than three fields before the shared parsing
        /// runs.
        /// </summary>
        protected virtual DadosSat ObterRetorno_AtivarSAT(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            var dadosSatResultado = ObterDadosRetornoSemCodigoAlerta(msgRetorno);

            // The CSR at index 5 is read only when the reply has at least six fields. A shorter
            // reply returns just the shared fields.
            if (msgRetorno.Length < 6)
                return dadosSatResultado;

            dadosSatResultado.CSR = msgRetorno[5];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_ComunicarCertificadoICPBRASIL(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_EnviarDadosVenda(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            // Sale replies use the alert layout. Fields 6 to 11 are filled only when all twelve
            // fields are present; otherwise the result holds only codes and messages.
            var dadosSatResultado = ObterDadosRetornoComCodigoAlerta(msgRetorno);

            if (msgRetorno.Length < 12)
                return dadosSatResultado;

            dadosSatResultado.ArquivoCFeBase64 = msgRetorno[6];
            // A malformed timestamp throws FormatException here, and the total parsed next throws
            // the same way. Either aborts the whole parse instead of leaving that property unset.
            dadosSatResultado.DataHora = ConvertToDateTime(msgRetorno[7]);
            dadosSatResultado.ChaveConsulta = msgRetorno[8];
            // Parsed with the invariant culture, as the device uses a period as decimal separator.
            dadosSatResultado.ValorTotalCFe = decimal.Parse(msgRetorno[9], CultureInfo.InvariantCulture);
            dadosSatResultado.CpfCnpjAdquirinte = msgRetorno[10];
            dadosSatResultado.AssinaturaQrCode = msgRetorno[11];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_CancelarUltimaVenda(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            // Uses the same positions as EnviarDadosVenda: base64 CF-e at 6, timestamp at 7, key
            // at 8, total at 9, CPF/CNPJ at 10 and QR signature at 11.
            var dadosSatResultado = ObterDadosRetornoComCodigoAlerta(msgRetorno);

            if (msgRetorno.Length < 12)
                return dadosSatResultado;

            dadosSatResultado.ArquivoCFeBase64 = msgRetorno[6];
            dadosSatResultado.DataHora = ConvertToDateTime(msgRetorno[7]);
            dadosSatResultado.ChaveConsulta = msgRetorno[8];
            dadosSatResultado.ValorTotalCFe = decimal.Parse(msgRetorno[9], CultureInfo.InvariantCulture);
            dadosSatResultado.CpfCnpjAdquirinte = msgRetorno[10];
            dadosSatResultado.AssinaturaQrCode = msgRetorno[11];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_ConsultarSAT(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_TesteFimAFim(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            // This reply uses the no-alert layout, so its extra fields sit at indexes 5 to 8
            // instead of 6 to 11.
            var dadosSatResultado = ObterDadosRetornoSemCodigoAlerta(msgRetorno);

            if (msgRetorno.Length < 9)
                return dadosSatResultado;

            // The number is parsed before anything is assigned. A value that is not numeric
            // throws, and none of the extra fields get set.
            if (!int.TryParse(msgRetorno[7], out int cfeNumero))
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            dadosSatResultado.ArquivoCFeBase64 = msgRetorno[5];
            dadosSatResultado.DataHora = ConvertToDateTime(msgRetorno[6]);
            dadosSatResultado.NumeroCFe = cfeNumero;
            dadosSatResultado.ChaveConsulta = msgRetorno[8];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_ConsultarStatusOperacional(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            var dadosSatResultado = ObterDadosRetornoSemCodigoAlerta(msgRetorno);

            if (msgRetorno.Length < 6)
                return dadosSatResultado;

            // Stored only when the reply has at least six fields.
            dadosSatResultado.ConteudoRetorno = msgRetorno[5];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_ConsultarNumeroSessao(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_ConfigurarInterfaceDeRede(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_AssociarAssinatura(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            // Read with the alert layout, unlike the other commands that return only the shared
            // fields.
            return ObterDadosRetornoComCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_AtualizarSoftwareSAT(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_ExtrairLogs(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            var dadosSatResultado = ObterDadosRetornoSemCodigoAlerta(msgRetorno);

            if (msgRetorno.Length < 6)
                return dadosSatResultado;

            // The log arrives base64-encoded at index 5. DadosSat.ArquivoDeLog decodes it on each
            // read.
            dadosSatResultado.ArquivoDeLogEmBase64 = msgRetorno[5];

            return dadosSatResultado;
        }

        protected virtual DadosSat ObterRetorno_BloquearSAT(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_DesbloquearSAT(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        protected virtual DadosSat ObterRetorno_TrocarCodigoDeAtivacao(string[] msgRetorno)
        {
            if (msgRetorno == null)
                throw new ArgumentNullException(nameof(msgRetorno));

            if (msgRetorno.Length < 3)
                throw new ApplicationException(MSG_FORMATO_INCORRETO_DE_RETORNO);

            return ObterDadosRetornoSemCodigoAlerta(msgRetorno);
        }

        /// <summary>
        /// Requires exactly 14 digits, from year through second. Any other shape throws
        /// FormatException.
        /// </summary>
        protected DateTime ConvertToDateTime(string dateString) => DateTime.ParseExact(dateString, "yyyyMMddHHmmss",
                                                            new CultureInfo("pt-BR"));
        #endregion Retornos Uteis
    }
}
