/*
 * Holds session data shared by the whole process in static properties, plus three helpers built on
 * it. CFOP and ExisteUsuarios read the lookup lists that are loaded elsewhere. CabecalhoHTML
 * writes a report header from EmitentePadrao. ModeloNFDescricao maps a fiscal model code to a
 * fixed text. UsuarioSuporte builds a support user that uses -100 for all its ids and takes its
 * photo from the embedded resources. The static properties have no locking, and a new value is
 * seen by every caller from then on.
 */
using GENOMA.Modelos.Properties;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Process-wide session state shared through static properties; values are set elsewhere and
    /// may be null until then.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Replacing this object switches the active user for all code that reads Util, because
        /// there is only one copy per process.
        /// </summary>
        public static Pessoas UsuarioAtual { get; set; }
        /// <summary>
        /// CabecalhoHTML reads this object once for each field it writes, so changing it during a
        /// write would mix two issuers in one header.
        /// </summary>
        public static Emitentes EmitentePadrao { get; set; }
        public static PlanoContasVersoes PlanoConta { get; set; }
        public static Configuracoes Config { get; set; }
        public static Conexoes conexao { get; set; }
        /// <summary>
        /// CFOP(short) scans this list in order; if two entries share a NumCFOP, only the first is
        /// ever returned.
        /// </summary>
        public static List<CFOP> TabelaCFOP { get; set; }
        //---------------------------------------
        public static List<CotacoesStatus> StatusCotacoes { get; set; }

        /// <summary>
        /// Throws if TabelaCFOP is null; returns null when the code is not in the table.
        /// </summary>
        public static CFOP CFOP(short cfop) => TabelaCFOP.Where(x => x.NumCFOP == cfop).FirstOrDefault();
        //---------------------------------------
        /// <summary>
        /// Tabela LC116 Lista de Serviços de Municípios e Estados.
        /// </summary>
        public static List<TabelaListaServico> TabelaLC116 { get; set; }
        /// <summary>
        /// Verificar se existe usuários cadastrados no sistema.
        /// </summary>
        public static bool ExisteUsuarios => ListaUsuarios?.Any() == true;
        /// <summary>
        /// Null is treated as no users by ExisteUsuarios.
        /// </summary>
        public static List<PessoasIdNome> ListaUsuarios { get; set; }
        //---------------------------------------
        public static string VersaoGenoma { get; set; }
        public static int VersaoDB { get; set; }
        /// <summary>
        /// Not cached: each read asks the WinForms Application object again.
        /// </summary>
        public static string NomeAplicacao => Application.ProductName;

        /// <summary>
        /// Writes the issuer header table into an HTML report; EmitentePadrao must be set or this
        /// throws.
        /// </summary>
        public static void CabecalhoHTML(StreamWriter sw)
        {
            // Writes a fixed 800-pixel table with a 200-pixel logo cell followed by a 600-pixel
            // text cell. The caller owns the stream and the markup around this fragment, and must
            // dispose of the writer.
            sw.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");
            sw.WriteLine("\t\t\t<tr>");
            sw.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
            // Image path is relative, so logotipo.png must sit beside the written HTML file.
            sw.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='190px' height='60px' />");
            sw.WriteLine("\t\t\t\t</td>");
            // This text cell holds five lines: the company name in bold 14px, then four 12px lines
            // joined by br tags.
            sw.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");
            // Values are concatenated without HTML encoding, so markup characters in the data pass
            // through.
            sw.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + Util.EmitentePadrao.RazaoSocial + "</font><br>");
            // Concatenation turns a null part into empty text, so a missing field leaves only its
            // separator. For example Logradouro "Rua A", Numero "10" and Bairro "Centro" give "Rua
            // A, 10 - Centro", while a null Numero gives "Rua A,  - Centro".
            sw.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro + "</font><br>");
            // The city and state are joined by a slash, for example "Campinas/SP - CEP:
            // 13000-000". The values are written as they are stored, with no formatting.
            sw.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Util.EmitentePadrao.Cidade + "/" + Util.EmitentePadrao.Estado + " - CEP: " + Util.EmitentePadrao.CEP + "</font><br>");
            // CNPJ and IE are written as stored, so any punctuation must already be in the data.
            sw.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + Util.EmitentePadrao.CNPJ + " - INSC.EST: " + Util.EmitentePadrao.IE + "</font><br>");
            // This last line has no trailing br, which ends the text cell with no blank line.
            sw.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + Util.EmitentePadrao.Fone + " / CELULAR: " + Util.EmitentePadrao.Celular + "</font>");
            sw.WriteLine("\t\t\t\t</td>");
            sw.WriteLine("\t\t\t</tr>");
            sw.WriteLine("\t\t</table>");
            // The rule after the table separates the header from whatever the caller writes next.
            sw.WriteLine("\t\t<hr>");
        }
        /// <summary>
        /// Maps a fiscal document model code to its description; codes are case sensitive strings.
        /// </summary>
        public static string ModeloNFDescricao(string modelo)
        {
            // A C# string switch compares codes exactly, so "55" matches, but " 55" or "nfs" fall
            // to the default. The order of the labels has no effect: "17" comes before "16" and
            // changes nothing. Example: "65" returns the NFCe text.
            switch (modelo)
            {
                case "01":
                    return "NOTA FISCAL";
                // Some codes mix digits and letters, such as "1B", "2D", "2E" and "8B". They must
                // be passed in upper case to match.
                case "1B":
                    return "NOTA FISCAL AVULSA";
                case "02":
                    return "NOTA FISCAL DE VENDA A CONSUMIDOR";
                case "2D":
                    return "CUPOM FISCAL";
                case "2E":
                    return "CUPOM FISCAL BILHETE DE PASSAGEM";
                case "04":
                    return "NOTA FISCAL DE PRODUTOR";
                case "06":
                    return "NOTA FISCAL/CONTA DE ENERGIA ELÉTRICA";
                case "07":
                    return "NOTA FISCAL DE SERVIÇO DE TRANSPORTE";
                case "08":
                    return "CONHECIMENTO DE TRANSPORTE RODOVIÁRIO DE CARGAS";
                case "8B":
                    return "CONHECIMENTO DE TRANSPORTE DE CARGAS AVULSO";
                case "09":
                    return "CONHECIMENTO DE TRANSPORTE AQUAVIÁRIO DE CARGAS";
                case "10":
                    return "CONHECIMENTO AÉREO";
                case "11":
                    return "CONHECIMENTO DE TRANSPORTE FERROVIÁRIO DE CARGAS";
                case "13":
                    return "BILHETE DE PASSAGEM RODOVIÁRIO";
                case "14":
                    return "BILHETE DE PASSAGEM AQUAVIÁRIO";
                case "15":
                    return "BILHETE DE PASSAGEM E NOTA DE BAGAGEM";
                case "17":
                    return "DESPACHO DE TRANSPORTE";
                case "16":
                    return "BILHETE DE PASSAGEM FERROVIÁRIO";
                case "18":
                    return "RESUMO DE MOVIMENTO DIÁRIO";
                case "20":
                    return "ORDEM DE COLETA DE CARGAS";
                case "21":
                    return "NOTA FISCAL DE SERVIÇO DE COMUNICAÇÃO";
                case "22":
                    return "NOTA FISCAL DE SERVIÇO DE TELECOMUNICAÇÃO";
                case "23":
                    return "GNRE";
                case "24":
                    return "AUTORIZAÇÃO DE CARREGAMENTO E TRANSPORTE";
                case "25":
                    return "MANIFESTO DE CARGA";
                case "26":
                    return "CONHECIMENTO DE TRANSPORTE MULTIMODAL DE CARGAS";
                case "27":
                    return "NOTA FISCAL DE TRANSPORTE FERROVIÁRIO DE CARGA";
                case "28":
                    return "NOTA FISCAL/CONTA DE FORNECIMENTO DE GÁS CANALIZADO";
                case "29":
                    return "NOTA FISCAL/CONTA DE FORNECIMENTO D'ÁGUA CANALIZADA";
                case "55":
                    return "NOTA FISCAL ELETRÔNICA – NFe";
                case "57":
                    return "CONHECIMENTO DE TRANSPORTE ELETRÔNICO – CTe";
                case "59":
                    return "CUPOM FISCAL ELETRÔNICO – CFe";
                case "65":
                    return "NOTA FISCAL DE CONSUMIDOR ELETRÔNICA – NFCe";
                // "NFS" and "SV" are the only codes that are not two characters long.
                case "NFS":
                    return "NOTA FISCAL DE SERVIÇO";
                case "SV":
                    return "NOTA FISCAL DE SERVIÇO ELETRÔNICA";
                // Unknown or null codes fall through to this text instead of throwing.
                default:
                    // A caller can tell an unknown code apart only by comparing the result with
                    // this exact text.
                    return "Modelo não identificado.";
            }
        }
        /// <summary>
        /// Built anew on every read, so each access yields a separate object and image reference.
        /// </summary>
        public static Pessoas UsuarioSuporte => new Pessoas()
        {
            Nome = "SUPORTE GENOMA",
            CPFCNPJ = "000.000.000-00",
            DescricaoDepartamento = "Tecnologia da Informação",
            DescricaoFuncao = "SUPORTE GENOMA",
            DescricaoGrupoAcesso = "SUPORTE",
            Email = "suporte@helpdesk.example",
            Foto = Resources.UserSuporteLogin,
            idAcessoGrupo = -100,
            idDepartamento = -100,
            idFuncao = -100,
            idPessoa = -100,
            Pessoa = "F",
            xAtendente = true,
            xCliente = true,
            xColaborador = true,
            xFornecedor = true,
            xFuncionario = true,
            xTecnico = true,
            Perfil = new PerfilUsuario()
            {
                idPessoa = -100,
                ExibirDadosTopo = false,
                ExibirDadosRodape = true,
                ExibirData = true,
                ExibirLembretes = false,
                ExibirPlanoFundo = true,
                ImagemFundo = null,
                Transparencia = 100,
                SSL = false
            }
        };
    }
}
