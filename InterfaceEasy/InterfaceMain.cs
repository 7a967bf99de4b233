/*
 * Passes string-only calls from COM and native code to the static methods of ProjetoEasy's Main
 * class and returns whatever string Main gives back. Apart from the two echo methods, which build
 * their reply locally, each method hands its arguments on unchanged and in declared order to the
 * matching Main method. No argument is checked or converted on the way, and no exception is
 * caught. The class has no fields, so no state is kept between calls at this layer. Static methods
 * mostly return through an explicit ANSI LPStr conversion, while the instance methods, mostly
 * suffixed Ole, use the BSTR default. COM interop exposes only instance members on the class
 * interface, so COM clients reach the instance set.
 */
using System.EnterpriseServices;
using System.Runtime.InteropServices;

using ProjetoEasy;

namespace InterfaceEasy
{
    /// <summary>
    /// ComVisible and ProgId let a registered COM client create the object under the name
    /// InterfaceEasy. AutoDual generates a class interface that works both through IDispatch and
    /// through a vtable, and its layout follows the order of the public instance members.
    /// Inserting, removing or reordering those members therefore shifts the layout that early-bound
    /// clients were compiled against. Deriving from ServicedComponent makes the class a COM+
    /// component, so it must be registered that way before clients can create it.
    /// </summary>
    [ComVisible(true)]
    [ProgId("InterfaceEasy")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InterfaceMain : ServicedComponent
    {
        /// <summary>
        /// Round trip that never calls Main. The echo argument arrives as an ANSI LPStr and the
        /// reply leaves as one, so the accented characters in the literal pass through the system
        /// ANSI code page and may come back replaced where that page lacks them. The marshaler
        /// copies the returned string into memory from CoTaskMemAlloc, which the native caller then
        /// owns and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string EchoFromInterface([MarshalAs(UnmanagedType.LPStr)] string echo)
        {
            // A null echo concatenates as an empty string in C#, so the reply is just the fixed
            // prefix and no exception is raised.
            return "[InterfaceMain::EchoFromInterface] {à-é-ü-ê-ç-õ-ã-º-ª} Return: MarshalAs(LPStr): " +
                   echo;
        }

        /// <summary>
        /// Forwards ambiente, codIbgeMunicipio and texto to Main.Echo. Only the return value gets
        /// an explicit ANSI form here; the parameters carry no MarshalAs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string Echo(string ambiente, string codIbgeMunicipio, string texto)
        {
            // Nothing is validated here. A null or empty argument reaches Main as is, and any
            // exception Main throws goes straight to the caller; a COM caller sees it as a failed
            // HRESULT.
            return Main.Echo(ambiente, codIbgeMunicipio, texto);
        }

        /// <summary>
        /// Needs only the municipality code and the XML text, with no environment or certificate,
        /// and forwards both to Main.ConverterXml2Txt.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConverterXml2Txt(string codIbgeMunicipio, string xml)
        {
            // Both parameters are strings, so swapping codIbgeMunicipio and xml here would still
            // compile; the order must match Main's signature by hand.
            return Main.ConverterXml2Txt(codIbgeMunicipio, xml);
        }

        /// <summary>
        /// Forwards the municipality code, the batch text and the target PDF path to
        /// Main.ConverterRps2Pdf. The path is passed on untouched, with no check that it exists or
        /// is writable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConverterRps2Pdf(string codIbgeMunicipio, string conteudoLoteTxt, string caminhoPdf)
        {
            // The string returned is only Main's report; this wrapper does not look for the PDF
            // file itself.
            return Main.ConverterRps2Pdf(codIbgeMunicipio, conteudoLoteTxt, caminhoPdf);
        }

        /// <summary>
        /// Same two-argument shape as ConverterXml2Txt, but routed to Main.FormatarXml. It also
        /// takes no environment or certificate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string FormatarXml(string codIbgeMunicipio, string xml)
        {
            return Main.FormatarXml(codIbgeMunicipio, xml);
        }

        /// <summary>
        /// Takes the environment, municipality code, certificate reference and password, but no
        /// document content. All four go to Main.TestarComunicacaoWS in that order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string TestarComunicacaoWS(string ambiente, string codIbgeMunicipio, string certFileNameOrThumbPrint, string senha)
        {
            return Main.TestarComunicacaoWS(ambiente, codIbgeMunicipio, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Takes a single argument, the license path, and returns Main.ValidarLicenca's answer
        /// converted to ANSI.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ValidarLicenca(string licensePath)
        {
            return Main.ValidarLicenca(licensePath);
        }

        /// <summary>
        /// Forwards environment, municipality, batch XML, certificate reference and password to
        /// Main.RecepcionarLoteRps. The Txt method below takes the same five values, with text
        /// content in place of XML.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarLoteRps(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRps(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Identical parameter list to RecepcionarLoteRps, so only the Main target distinguishes
        /// them. Calling the wrong one compiles without complaint.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarLoteRpsTxt(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsTxt(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Seven arguments, with protocolo identifying the batch, go to
        /// Main.ConsultarSituacaoLoteRps. The protocol string is neither trimmed nor checked for
        /// emptiness here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarSituacaoLoteRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarSituacaoLoteRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// numRps, serieRps and tipoRps stay strings here and are never parsed, so they reach
        /// Main.ConsultarNfsePorRps exactly as the caller typed them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfsePorRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfsePorRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Has the same seven parameters as ConsultarSituacaoLoteRps, in the same order, but calls
        /// Main.ConsultarLoteRps. The two signatures cannot be told apart by the compiler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Fourteen string arguments go to Main.ConsultarNfse. The date range in dataInicial and
        /// dataFinal is not converted here, so its format is whatever Main accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfse(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha)
        {
            // Arguments are listed one per line in Main's declared order. Swapping neighbours such
            // as cnpjTomador and inscricaoTomador would compile silently, so keep this list
            // aligned with Main when either side changes.
            return Main.ConsultarNfse(
                ambiente,
                codIbgeMunicipio,
                cnpjEmissor,
                inscricaoEmissor,
                numNfse,
                dataInicial,
                dataFinal,
                cnpjTomador,
                inscricaoTomador,
                cnpjIntermediario,
                inscricaoIntermediario,
                razaoSocialIntermediario,
                certFileNameOrThumbPrint, 
                senha);
        }

        /// <summary>
        /// Eight arguments, ending with codCancelamento and the certificate pair, go to
        /// Main.CancelarNfse. An empty code is passed on like any other value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfse(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfse(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Forwards the RPS text content with the usual environment, municipality and certificate
        /// pair to Main.GerarNfseTxtV2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string GerarNfseTxtV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.GerarNfseTxtV2(ambiente, codIbgeMunicipio, conteudoRpsTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Mirror of GerarNfseTxtV2 routed to Main.GerarNfseV2. The content parameter is named
        /// conteudoXmlTxt and is forwarded unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string GerarNfseV2(string ambiente, string codIbgeMunicipio, string conteudoXmlTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.GerarNfseV2(ambiente, codIbgeMunicipio, conteudoXmlTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same five parameters as RecepcionarLoteRps, but calls Main.RecepcionarLoteRpsV2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarLoteRpsV2(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsV2(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Text-content counterpart of RecepcionarLoteRpsV2, calling Main.RecepcionarLoteRpsTxtV2
        /// with the same five-argument order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarLoteRpsTxtV2(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsTxtV2(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Signature identical to CancelarNfse; only the Main target differs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Has no return attribute, unlike its static neighbours, so its result uses default string
        /// marshaling rather than the explicit ANSI form. It forwards the replacement XML to
        /// Main.SubstituirNfseV2.
        /// </summary>
        public static string SubstituirNfseV2(string ambiente, string codIbgeMunicipio, string conteudoSubstitutoXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseV2(ambiente, codIbgeMunicipio, conteudoSubstitutoXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Nine arguments: the replacement RPS text, followed by the same identifying fields
        /// CancelarNfse takes (cnpj, inscricaoEmissor, numNfse, codCancelamento), then the
        /// certificate pair.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string SubstituirNfseTxtV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseTxtV2(ambiente, codIbgeMunicipio, conteudoRpsTxt, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance method, so it does appear on the COM class interface and returns a BSTR. It
        /// calls Main.ConsultarNfseServicoPrestadoV2, the same target as the static
        /// ConsultarNfseServicoPrestadoV2 further down. Its position among the instance members
        /// fixes its slot in the AutoDual layout, so moving it changes that layout. pagina travels
        /// as a string like every other argument.
        /// </summary>
        public string ConsultarNfseServicoPrestadoOleV2(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseServicoPrestadoV2(ambiente, codIbgeMunicipio, cnpjEmissor, inscricaoEmissor, numNfse, dataInicialEmissao, dataFinalEmissao, dataInicialCompetencia, dataFinalCompetencia, cnpjTomador, inscricaoTomador, cnpjIntermediario, inscricaoIntermediario, pagina, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same seven-argument shape as ConsultarLoteRps, routed to Main.ConsultarLoteRpsV2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteRpsV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRpsV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Forwards the batch text and certificate pair to Main.EnviarLoteGenerico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string EnviarLoteGenerico(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.EnviarLoteGenerico(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Protocol-based query with the same seven parameters as ConsultarLoteRps, routed to
        /// Main.ConsultarLoteGenerico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteGenerico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteGenerico(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Eight-argument shape shared with CancelarNfse and CancelarNfseV2, sent to
        /// Main.CancelarNfseGenerico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseGenerico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseGenerico(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Takes the same fourteen parameters as ConsultarNfse in the same order, including
        /// razaoSocialIntermediario, and calls Main.ConsultarNfseGenerico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfseGenerico(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseGenerico(
                ambiente,
                codIbgeMunicipio,
                cnpjEmissor,
                inscricaoEmissor,
                numNfse,
                dataInicial,
                dataFinal,
                cnpjTomador,
                inscricaoTomador,
                cnpjIntermediario,
                inscricaoIntermediario,
                razaoSocialIntermediario,
                certFileNameOrThumbPrint,
                senha);
        }
                
        /// <summary>
        /// Same nine parameters as SubstituirNfseTxtV2, routed to Main.SubstituirNfseGenerico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string SubstituirNfseGenerico(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseGenerico(ambiente, codIbgeMunicipio, conteudoRpsTxt, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Takes inscricao, numNfse, codVerificacao and the free text outrasObs in place of the
        /// usual cnpj/inscricaoEmissor pair. outrasObs is passed on untrimmed, and when returned as
        /// ANSI any accented characters in Main's reply depend on the code page.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string IncluirOutrasInformacoesNaNfseSaatri(string ambiente, string codIbgeMunicipio, string inscricao, string numNfse, string codVerificacao, string outrasObs, string certFileNameOrThumbPrint, string senha)
        {
            return Main.IncluirOutrasInformacoesNaNfseSaatri(ambiente, codIbgeMunicipio, inscricao, numNfse, codVerificacao, outrasObs, certFileNameOrThumbPrint, senha);
        }
        
        /// <summary>
        /// Keeps two secrets apart: senhaCert sits next to the certificate reference, while senha
        /// follows usuario. All are strings, so swapping senhaCert and senha would still compile;
        /// both orders must match Main.RecepcionarNfseSmarapd.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarNfseSmarapd(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarNfseSmarapd(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Text-content twin of RecepcionarNfseSmarapd, with the same seven-argument order,
        /// including both passwords.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarNfseTxtSmarapd(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarNfseTxtSmarapd(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Identifies the request by recibo where the other query methods use protocolo, and
        /// forwards it with the user and password pair to Main.ConsultarNfseSmarapd.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfseSmarapd(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string recibo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarNfseSmarapd(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, recibo, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Takes motCancelamento where the other cancel methods take codCancelamento. Ten arguments
        /// in all go to Main.CancelarNfseSmarapd.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseSmarapd(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string motCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.CancelarNfseSmarapd(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNFSe, motCancelamento, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Five-argument batch call, forwarded unchanged to Main.EnviarLoteRpsDsf.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string EnviarLoteRpsDsf(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.EnviarLoteRpsDsf(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }
        
        /// <summary>
        /// Carries codCidade alongside codIbgeMunicipio, plus cnpjRemetente, codVerificacao and
        /// motCancelamento: ten arguments forwarded in order to Main.CancelarNfseDsf. Both city
        /// codes are passed on as given, with no check that they agree.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string numNfse, string codVerificacao, string motCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, inscricao, numNfse, codVerificacao, motCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Identifies the batch by numLote instead of a protocol, together with codCidade and
        /// cnpjRemetente.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteRpsDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string numLote, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRpsDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, numLote, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Forwards inscricao and seriePrestacao with the two city codes to
        /// Main.ConsultarSequencialRpsDsf. The returned string is passed back unread.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarSequencialRpsDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string seriePrestacao, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarSequencialRpsDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, inscricao, seriePrestacao, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Eleven arguments, adding numRps, operacao and token to the usual cancel fields. The
        /// token is handled like every other string here, with no check for empty or null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseGiap(string ambiente, string codIbgeMunicipio, string cnpj, string inscricao, string numRps, string numNFSe, string codCancelamento, string operacao, string token, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseGiap(ambiente, codIbgeMunicipio, cnpj, inscricao, numRps, numNFSe, codCancelamento, operacao, token, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Uses the same credential layout as the Smarapd methods (certificate, senhaCert, usuario,
        /// senha) and forwards the batch text to Main.RecepcionarLoteRpsTxtFiorilli.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string RecepcionarLoteRpsTxtFiorilli(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarLoteRpsTxtFiorilli(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Single-RPS text counterpart of RecepcionarLoteRpsTxtFiorilli, with the same
        /// seven-argument order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string GerarNfseTxtFiorilli(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.GerarNfseTxtFiorilli(ambiente, codIbgeMunicipio, conteudoRpsTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Protocol query with the four-part credential set, nine arguments in all.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteRpsFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarLoteRpsFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Eleven arguments: the RPS number, series and type plus the certificate, senhaCert,
        /// usuario and senha.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfsePorRpsFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarNfsePorRpsFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Cancel request whose credential tail matches the other Fiorilli methods; ten arguments
        /// forwarded in order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.CancelarNfseFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNFSe, codCancelamento, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Takes no certificate or password at all. Besides environment and municipality it passes
        /// cnpj, codigoContribuinte, codigoUsuario and protocolo.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteNotaImperial(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string protocolo)
        {
            return Main.ConsultarLoteNotaImperial(ambiente, codIbgeMunicipio, cnpj, codigoContribuinte, codigoUsuario, protocolo);
        }

        /// <summary>
        /// Twelve arguments, with no certificate. valorNota and podeCancelarGuia stay strings, so
        /// no decimal separator or boolean parsing is applied here; Main receives the text exactly
        /// as the caller formatted it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseNotaImperial(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string serieNota, string numeroNota, string serieRps, string numeroRps, string valorNota, string motivoCancelamento, string podeCancelarGuia)
        {
            return Main.CancelarNfseNotaImperial(ambiente, codIbgeMunicipio, cnpj, codigoContribuinte, codigoUsuario, serieNota, numeroNota, serieRps, numeroRps, valorNota, motivoCancelamento, podeCancelarGuia);
        }
        #region VERSÕES OLE RECEBENDO BSTR E RETORNANDO BSTR

        //Nota: MarshalAs(UnmanagedType.BStr)::Retornando caracteres acentuados {à-é-ü-ê-ç-õ-ã-º-ª}
        [return: MarshalAs(UnmanagedType.BStr)]
        public string EchoFromInterfaceOle([MarshalAs(UnmanagedType.LPStr)] string echo)
        {
            // The BSTR reply is UTF-16, so the accented characters in this literal need no
            // code-page conversion on the way out. The echo argument, however, still comes in
            // through the ANSI LPStr conversion.
            return "[InterfaceMain::EchoFromInterfaceOle] MarshalAs(BStr)::Retornando caracteres acentuados {à-é-ü-ê-ç-õ-ã-º-ª} + Echo=" +
                   echo;
        }

        /// <summary>
        /// Instance twin of Echo. With no MarshalAs, the three strings travel as BSTR in both
        /// directions through the COM interface.
        /// </summary>
        public string EchoOle(string ambiente, string codIbgeMunicipio, string texto)
        {
            return Main.Echo(ambiente, codIbgeMunicipio, texto);
        }

        /// <summary>
        /// COM-facing twin of ConverterXml2Txt, calling the same Main method.
        /// </summary>
        public string ConverterXml2TxtOle(string codIbgeMunicipio, string xml)
        {
            return Main.ConverterXml2Txt(codIbgeMunicipio, xml);
        }

        /// <summary>
        /// COM-facing twin of ConverterRps2Pdf. The PDF path is forwarded as given.
        /// </summary>
        public string ConverterRps2PdfOle(string codIbgeMunicipio, string conteudoLoteTxt, string caminhoPdf)
        {
            return Main.ConverterRps2Pdf(codIbgeMunicipio, conteudoLoteTxt, caminhoPdf);
        }

        /// <summary>
        /// COM-facing twin of FormatarXml.
        /// </summary>
        public string FormatarXmlOle(string codIbgeMunicipio, string xml)
        {
            return Main.FormatarXml(codIbgeMunicipio, xml);
        }

        /// <summary>
        /// COM-facing twin of TestarComunicacaoWS, with the same four arguments.
        /// </summary>
        public string TestarComunicacaoWSOle(string ambiente, string codIbgeMunicipio, string certFileNameOrThumbPrint, string senha)
        {
            return Main.TestarComunicacaoWS(ambiente, codIbgeMunicipio, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// COM-facing twin of ValidarLicenca. Its single path argument arrives as a BSTR.
        /// </summary>
        public string ValidarLicencaOle(string licensePath)
        {
            return Main.ValidarLicenca(licensePath);
        }

        /// <summary>
        /// Same call as the static RecepcionarLoteRps, reached through the class interface.
        /// </summary>
        public string RecepcionarLoteRpsOle(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRps(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same call as the static RecepcionarLoteRpsTxt.
        /// </summary>
        public string RecepcionarLoteRpsTxtOle(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsTxt(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same call as the static ConsultarSituacaoLoteRps, with seven BSTR arguments.
        /// </summary>
        public string ConsultarSituacaoLoteRpsOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarSituacaoLoteRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same call as the static ConsultarNfsePorRps.
        /// </summary>
        public string ConsultarNfsePorRpsOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfsePorRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same call as the static ConsultarLoteRps. As with the static pair, its parameter list
        /// matches ConsultarSituacaoLoteRpsOle exactly.
        /// </summary>
        public string ConsultarLoteRpsOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRps(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Same fourteen-argument call as the static ConsultarNfse.
        /// </summary>
        public string ConsultarNfseOle(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha)
        {
            // The order here must track Main.ConsultarNfse just as the static version does; both
            // copies need changing together.
            return Main.ConsultarNfse(
                ambiente,
                codIbgeMunicipio,
                cnpjEmissor,
                inscricaoEmissor,
                numNfse,
                dataInicial,
                dataFinal,
                cnpjTomador,
                inscricaoTomador,
                cnpjIntermediario,
                inscricaoIntermediario,
                razaoSocialIntermediario,
                certFileNameOrThumbPrint,
                senha);
        }

        /// <summary>
        /// Same call as the static CancelarNfse.
        /// </summary>
        public string CancelarNfseOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfse(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of GerarNfseTxtV2.
        /// </summary>
        public string GerarNfseTxtOleV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.GerarNfseTxtV2(ambiente, codIbgeMunicipio, conteudoRpsTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of GerarNfseV2.
        /// </summary>
        public string GerarNfseOleV2(string ambiente, string codIbgeMunicipio, string conteudoXmlTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.GerarNfseV2(ambiente, codIbgeMunicipio, conteudoXmlTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of RecepcionarLoteRpsV2.
        /// </summary>
        public string RecepcionarLoteRpsOleV2(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsV2(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of RecepcionarLoteRpsTxtV2.
        /// </summary>
        public string RecepcionarLoteRpsTxtOleV2(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.RecepcionarLoteRpsTxtV2(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseV2.
        /// </summary>
        public string CancelarNfseOleV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance method whose return is declared as LPStr, so its result leaves in ANSI rather
        /// than as the BSTR its region neighbours return. Accented characters in Main's reply
        /// depend on the code page here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public string SubstituirNfseOleV2(string ambiente, string codIbgeMunicipio, string conteudoSubstitutoXml, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseV2(ambiente, codIbgeMunicipio, conteudoSubstitutoXml, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of SubstituirNfseTxtV2, with nine arguments in the same order.
        /// </summary>
        public string SubstituirNfseTxtOleV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseTxtV2(ambiente, codIbgeMunicipio, conteudoRpsTxt, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of the static ConsultarNfsePorRpsV2 declared right below; both call
        /// Main.ConsultarNfsePorRpsV2.
        /// </summary>
        public string ConsultarNfsePorRpsOleV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfsePorRpsV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Static despite sitting in the BSTR region, so it follows the static LPStr pattern rather
        /// than the region's.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfsePorRpsV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfsePorRpsV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Static counterpart of ConsultarNfseServicoPrestadoOleV2; both forward the same sixteen
        /// arguments to Main.ConsultarNfseServicoPrestadoV2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfseServicoPrestadoV2(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseServicoPrestadoV2(ambiente, codIbgeMunicipio, cnpjEmissor, inscricaoEmissor, numNfse, dataInicialEmissao, dataFinalEmissao, dataInicialCompetencia, dataFinalCompetencia, cnpjTomador, inscricaoTomador, cnpjIntermediario, inscricaoIntermediario, pagina, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Eighteen arguments: cnpjConsulente and inscricaoConsulente come first, before the
        /// sixteen-field shape of ConsultarNfseServicoPrestadoV2. There is no return attribute, so
        /// default string marshaling applies.
        /// </summary>
        public static string ConsultarNfseServicoTomadoV2(string ambiente, string codIbgeMunicipio, string cnpjConsulente, string inscricaoConsulente, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseServicoTomadoV2(ambiente, codIbgeMunicipio, cnpjConsulente, inscricaoConsulente, cnpjEmissor, inscricaoEmissor, numNfse, dataInicialEmissao, dataFinalEmissao, dataInicialCompetencia, dataFinalCompetencia, cnpjTomador, inscricaoTomador, cnpjIntermediario, inscricaoIntermediario, pagina, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarNfseServicoTomadoV2. Its eighteen arguments must stay in the
        /// same order as both Main and the static copy.
        /// </summary>
        public string ConsultarNfseServicoTomadoOleV2(string ambiente, string codIbgeMunicipio, string cnpjConsulente, string inscricaoConsulente, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseServicoTomadoV2(ambiente, codIbgeMunicipio, cnpjConsulente, inscricaoConsulente, cnpjEmissor, inscricaoEmissor, numNfse, dataInicialEmissao, dataFinalEmissao, dataInicialCompetencia, dataFinalCompetencia, cnpjTomador, inscricaoTomador, cnpjIntermediario, inscricaoIntermediario, pagina, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarLoteRpsV2.
        /// </summary>
        public string ConsultarLoteRpsOleV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRpsV2(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of EnviarLoteGenerico.
        /// </summary>
        public string EnviarLoteGenericoOle(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.EnviarLoteGenerico(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarLoteGenerico.
        /// </summary>
        public string ConsultarLoteGenericoOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteGenerico(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseGenerico.
        /// </summary>
        public string CancelarNfseGenericoOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseGenerico(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarNfseGenerico, with the same fourteen arguments.
        /// </summary>
        public string ConsultarNfseGenericoOle(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarNfseGenerico(
                ambiente,
                codIbgeMunicipio,
                cnpjEmissor,
                inscricaoEmissor,
                numNfse,
                dataInicial,
                dataFinal,
                cnpjTomador,
                inscricaoTomador,
                cnpjIntermediario,
                inscricaoIntermediario,
                razaoSocialIntermediario,
                certFileNameOrThumbPrint,
                senha);
        }

        /// <summary>
        /// Instance twin of SubstituirNfseGenerico.
        /// </summary>
        public string SubstituirNfseGenericoOle(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.SubstituirNfseGenerico(ambiente, codIbgeMunicipio, conteudoRpsTxt, cnpj, inscricaoEmissor, numNfse, codCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of IncluirOutrasInformacoesNaNfseSaatri. Since it returns a BSTR, accented
        /// characters in the reply avoid the ANSI conversion.
        /// </summary>
        public string IncluirOutrasInformacoesNaNfseSaatriOle(string ambiente, string codIbgeMunicipio, string inscricao, string numNfse, string codVerificacao, string outrasObs, string certFileNameOrThumbPrint, string senha)
        {
            return Main.IncluirOutrasInformacoesNaNfseSaatri(ambiente, codIbgeMunicipio, inscricao, numNfse, codVerificacao, outrasObs, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of RecepcionarNfseSmarapd, with the same two-password order.
        /// </summary>
        public string RecepcionarNfseSmarapdOle(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarNfseSmarapd(ambiente, codIbgeMunicipio, conteudoLoteXml, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of RecepcionarNfseTxtSmarapd.
        /// </summary>
        public string RecepcionarNfseTxtSmarapdOle(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarNfseTxtSmarapd(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarNfseSmarapd, still keyed by recibo.
        /// </summary>
        public string ConsultarNfseSmarapdOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string recibo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarNfseSmarapd(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, recibo, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseSmarapd.
        /// </summary>
        public string CancelarNfseSmarapdOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string motCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.CancelarNfseSmarapd(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNFSe, motCancelamento, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of EnviarLoteRpsDsf.
        /// </summary>
        public string EnviarLoteRpsDsfOle(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha)
        {
            return Main.EnviarLoteRpsDsf(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseDsf, with ten arguments including both city codes.
        /// </summary>
        public string CancelarNfseDsfOle(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string numNfse, string codVerificacao, string motCancelamento, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, inscricao, numNfse, codVerificacao, motCancelamento, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarLoteRpsDsf.
        /// </summary>
        public string ConsultarLoteRpsDsfOle(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string numLote, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarLoteRpsDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, numLote, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarSequencialRpsDsf.
        /// </summary>
        public string ConsultarSequencialRpsDsfOle(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string seriePrestacao, string certFileNameOrThumbPrint, string senha)
        {
            return Main.ConsultarSequencialRpsDsf(ambiente, codIbgeMunicipio, codCidade, cnpjRemetente, inscricao, seriePrestacao, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseGiap, with eleven arguments.
        /// </summary>
        public string CancelarNfseGiapOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricao, string numRps, string numNFSe, string codCancelamento, string operacao, string token, string certFileNameOrThumbPrint, string senha)
        {
            return Main.CancelarNfseGiap(ambiente, codIbgeMunicipio, cnpj, inscricao, numRps, numNFSe, codCancelamento, operacao, token, certFileNameOrThumbPrint, senha);
        }

        /// <summary>
        /// Instance twin of RecepcionarLoteRpsTxtFiorilli.
        /// </summary>
        public string RecepcionarLoteRpsTxtFiorilliOle(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.RecepcionarLoteRpsTxtFiorilli(ambiente, codIbgeMunicipio, conteudoLoteTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of GerarNfseTxtFiorilli.
        /// </summary>
        public string GerarNfseTxtFiorilliOle(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.GerarNfseTxtFiorilli(ambiente, codIbgeMunicipio, conteudoRpsTxt, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarLoteRpsFiorilli.
        /// </summary>
        public string ConsultarLoteRpsFiorilliOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarLoteRpsFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, protocolo, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of ConsultarNfsePorRpsFiorilli.
        /// </summary>
        public string ConsultarNfsePorRpsFiorilliOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.ConsultarNfsePorRpsFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Instance twin of CancelarNfseFiorilli.
        /// </summary>
        public string CancelarNfseFiorilliOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha)
        {
            return Main.CancelarNfseFiorilli(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numNFSe, codCancelamento, certFileNameOrThumbPrint, senhaCert, usuario, senha);
        }

        /// <summary>
        /// Despite the Ole suffix, this method is static and carries no return attribute. It calls
        /// the same Main method as ConsultarLoteNotaImperial.
        /// </summary>
        public static string ConsultarLoteNotaImperialOle(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string protocolo)
        {
            return Main.ConsultarLoteNotaImperial(ambiente, codIbgeMunicipio, cnpj, codigoContribuinte, codigoUsuario, protocolo);
        }

        /// <summary>
        /// Also static, with no return attribute; it forwards the same twelve arguments as
        /// CancelarNfseNotaImperial.
        /// </summary>
        public static string CancelarNfseNotaImperialOle(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string serieNota, string numeroNota, string serieRps, string numeroRps, string valorNota, string motivoCancelamento, string podeCancelarGuia)
        {
            return Main.CancelarNfseNotaImperial(ambiente, codIbgeMunicipio, cnpj, codigoContribuinte, codigoUsuario, serieNota, numeroNota, serieRps, numeroRps, valorNota, motivoCancelamento, podeCancelarGuia);
        }

        /// <summary>
        /// Authenticates with usuario and senha alone, with no certificate reference, and forwards
        /// eight arguments, including numeroLote and sequenciaIdRps, to
        /// Main.CancelarNfseAssessorPublico.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseAssessorPublico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoMunicipal, string numeroLote, string sequenciaIdRps, string usuario, string senha)
        {
            return Main.CancelarNfseAssessorPublico(ambiente, codIbgeMunicipio, cnpj, inscricaoMunicipal, numeroLote, sequenciaIdRps, usuario, senha);
        }

        /// <summary>
        /// Takes two separate secrets, senhaCert for the certificate and senhaWs after it. Both are
        /// strings, so their order must match Main.ConsultarLoteRpsEloTech by hand.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarLoteRpsEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroLote, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.ConsultarLoteRpsEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numeroLote, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        /// <summary>
        /// Static method with no return attribute that makes the same call as
        /// ConsultarLoteRpsEloTech.
        /// </summary>
        public static string ConsultarLoteRpsEloTechOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroLote, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.ConsultarLoteRpsEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numeroLote, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        /// <summary>
        /// Ten arguments: the RPS number, series and type, followed by the certificate, senhaCert
        /// and senhaWs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string ConsultarNfsePorRpsEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.ConsultarNfsePorRpsEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        /// <summary>
        /// Static method with no return attribute that makes the same call as
        /// ConsultarNfsePorRpsEloTech.
        /// </summary>
        public static string ConsultarNfsePorRpsEloTechOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.ConsultarNfsePorRpsEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numRps, serieRps, tipoRps, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        /// <summary>
        /// Adds chaveAcesso next to numeroNfse and codCancelamento. Ten arguments go to
        /// Main.CancelarNfseEloTech in order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string CancelarNfseEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroNfse, string chaveAcesso, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.CancelarNfseEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numeroNfse, chaveAcesso, codCancelamento, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        /// <summary>
        /// Instance twin of CancelarNfseEloTech, so it appears on the COM class interface and
        /// returns a BSTR.
        /// </summary>
        public string CancelarNfseEloTechOle(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroNfse, string chaveAcesso, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string senhaWs)
        {
            return Main.CancelarNfseEloTech(ambiente, codIbgeMunicipio, cnpj, inscricaoEmissor, numeroNfse, chaveAcesso, codCancelamento, certFileNameOrThumbPrint, senhaCert, senhaWs);
        }

        #endregion
    }
}
