/*
 * Fills DadosCEP from a CEP lookup web service, parsing its comma-separated replies into dCEP
 * objects. The address constructor collects every match, lets the user pick one in frmListaCEP and
 * swallows any error, leaving DadosCEP null. The CEP constructor always builds a dCEP, sets Status
 * true only for a five-field reply, and rethrows failures with an explanatory message.
 */
using System;
using System.Windows.Forms;
using System.Net;
using Auxiliar.CEPBuscas;

namespace Auxiliar
{
    public class WebServiceCEP
    {
        public dCEP DadosCEP;

        /// <summary>
        /// Busca o endereço conforme Logradouro fornecido no parâmetro. Abrirá uma tela para seleção caso encontre mais de um registro.
        /// </summary>
        /// <param name="logradouro">Logradouro. Ex. Rua Exemplo,100</param>
        /// <param name="cidade">Cidade</param>
        /// <param name="uf">Sigla do Estado. Ex: SP</param>
        public WebServiceCEP(string logradouro, string cidade, string uf)
        {
            try
            {
                // Process-wide setting: new connections made by later web requests, not only this
                // one, stop waiting for a 100-Continue reply before sending a body.
                ServicePointManager.Expect100Continue = false;

                var cepService = new Auxiliar.CEPBuscas.CEPService();
                string[] resultado = cepService.obterCEPAuth(logradouro, cidade, uf, "USUARIO_CEP", "SENHA_CEP");

                dCEP[] cep = new dCEP[resultado.Length];
                int Indice = 0;
                foreach (string linha in resultado)
                {
                    // Each line must hold at least six fields, in the order CEP, street, district,
                    // city, state and IBGE code; a shorter line throws, and the empty catch leaves
                    // DadosCEP null.
                    string[] dados = linha.Split(',');

                    dCEP tempCEP = new dCEP();
                    tempCEP.CEP = dados[0].Trim();
                    tempCEP.Logradouro = Converter.toSemAcento(dados[1]).ToUpper().Trim();
                    tempCEP.Bairro = Converter.toSemAcento(dados[2]).ToUpper().Trim();
                    tempCEP.Cidade = Converter.toSemAcento(dados[3]).ToUpper().Trim();
                    tempCEP.UF = Converter.toSemAcento(dados[4]).ToUpper().Trim();
                    tempCEP.CodigoIBGE = Convert.ToInt32(dados[5]);
                    tempCEP.Mensagem = string.Empty;
                    tempCEP.Status = true;

                    cep[Indice] = tempCEP;
                    Indice++;
                }

                frmListaCEP myForm = new frmListaCEP(cep);
                myForm.ShowInTaskbar = false;
                myForm.ShowDialog();
                // The index chosen in the dialog picks the entry; an index outside the array
                // throws and is swallowed like any other error.
                DadosCEP = cep[myForm.indice];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Busca CEP informado em parâmetro. Caso encontre, preenche propriedades.
        /// </summary>
        /// <param name="cep">CEP a ser pesquisado</param>
        public WebServiceCEP(string cep)
        {
            try
            {
                ServicePointManager.Expect100Continue = false;

                var cepService = new Auxiliar.CEPBuscas.CEPService();
                string strResposta = cepService.obterLogradouroAuth(cep, "USUARIO_CEP", "SENHA_CEP");
                string[] resultado = strResposta.Split(',');

                DadosCEP = new dCEP();
                DadosCEP.CEP = cep;
                DadosCEP.Logradouro = string.Empty; ;
                DadosCEP.Bairro = string.Empty; ;
                DadosCEP.Cidade = string.Empty; ;
                DadosCEP.UF = string.Empty; ;
                DadosCEP.CodigoIBGE = 0;
                // The defaults describe a failed lookup, with the first field kept as the message,
                // so any reply shape not handled below still returns a dCEP with Status false.
                DadosCEP.Mensagem = resultado[0].Trim();
                DadosCEP.Status = false;

                // Five fields mean a match, read as street, district, city, state and IBGE code;
                // the state is only trimmed.
                if (resultado.Length == 5)
                {
                    DadosCEP.Logradouro = Converter.toSemAcento(resultado[0]).ToUpper().Trim();
                    DadosCEP.Bairro = Converter.toSemAcento(resultado[1]).ToUpper().Trim();
                    DadosCEP.Cidade = Converter.toSemAcento(resultado[2]).ToUpper().Trim();
                    DadosCEP.UF = resultado[3].Trim();
                    DadosCEP.CodigoIBGE = Convert.ToInt32(resultado[4].Trim());
                    DadosCEP.Mensagem = string.Empty;
                    DadosCEP.Status = true;
                }
                else if (resultado.Length == 1)
                {
                    // A single-field reply is copied into Logradouro as well as Mensagem, and
                    // Status stays false.
                    DadosCEP.Logradouro = resultado[0].Trim();
                }
            }
            catch (Exception Erro)
            {
                // Any failure, including a non-numeric IBGE code, is replaced by a plain Exception
                // carrying the original message.
                string Mensagem = "Ocorreu um problema ao obter o endereço para o CEP informado.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                    Erro.Message + "\n\nVerifique também sua conexão com a internet.";
                throw new Exception(Mensagem);
            }
        }
    }

    /// <summary>
    /// Result record; Status is true only when a reply was parsed into a full address.
    /// </summary>
    public class dCEP
    {
        public String CEP { get; set; }
        public String Logradouro { get; set; }
        public String Bairro { get; set; }
        public String Cidade { get; set; }
        public String UF { get; set; }
        public int CodigoIBGE { get; set; }
        public String Mensagem { get; set; }
        public bool Status { get; set; }
    }
}
