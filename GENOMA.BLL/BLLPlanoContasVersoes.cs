/*
 * Business rules for chart-of-accounts versions, forwarding persistence to DALPlanoContasVersoes.
 * Mensagem and Validar are private, so validation runs only through Incluir and Alterar, and its
 * text reaches callers only as the message of the Exception they throw. Validar combines a
 * required-field check on Mascara and Descricao with format rules on the dots in the mask.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLPlanoContasVersoes
    {

        /// <summary>
        /// Private result text of the last Validar call, reset at the start of each call.
        /// </summary>
        private string Mensagem = string.Empty;

        /// <summary>
        /// Returns true when the version is valid. Rule groups are separated by a blank line. For
        /// Mascara "0.01..", the mask both ends with a dot and contains "..", so both format
        /// messages are appended after the empty required-field text, joined by "\n\n".
        /// </summary>
        private bool Validar(PlanoContasVersoes pVersoes)
        {
            Mensagem = string.Empty;
            if (string.IsNullOrEmpty(pVersoes.Mascara))
                Mensagem += "Máscara#";
            if (string.IsNullOrEmpty(pVersoes.Descricao))
                Mensagem += "Descrição#";

            string[] campos_obrigatorios = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string item in campos_obrigatorios)
            {
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem += ", " + item;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = item;
            }

            if (campos_obrigatorios.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (campos_obrigatorios.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;
            // The format rules run only on a non-empty mask, which also keeps the Substring calls
            // within range.
            if (!string.IsNullOrEmpty(pVersoes.Mascara))
            {
                //nao pode inciar com .01.01...ou 0.01...
                if (pVersoes.Mascara.Substring(0, 1) == "." || pVersoes.Mascara.Substring(pVersoes.Mascara.Length - 1, 1) == ".")
                {
                    // The separator is added only when earlier text exists, so the first message
                    // never starts with blank lines. A one-character mask "." fails both the
                    // first-character and the last-character test with this single message.
                    if (Mensagem != string.Empty)
                        Mensagem += "\n\n";
                    Mensagem += "O campo máscara não deve iniciar nem terminar com \" . \" (ponto).";
                }
                // nao pode ter pontos juntos 0..1.05
                if (pVersoes.Mascara.IndexOf("..") >= 0)
                {
                    if (Mensagem != string.Empty)
                        Mensagem += "\n\n";
                    Mensagem += "O campo máscara não deve conter dois ou mais pontos juntos.";
                }
            }
            // The closing instruction is added only when some rule failed, so an empty Mensagem
            // still means success.
            if (Mensagem != string.Empty)
                Mensagem += "\n\nVerifique e tente novamente.";

            return Mensagem == string.Empty;
        }

        public void Incluir(PlanoContasVersoes pVersoes)
        {
            if (!Validar(pVersoes))
                throw new Exception(Mensagem);

            DALPlanoContasVersoes pversoes = new DALPlanoContasVersoes();
            pversoes.Incluir(pVersoes);
        }

        public void Alterar(PlanoContasVersoes pVersoes)
        {
            if (!Validar(pVersoes))
                throw new Exception(Mensagem);

            DALPlanoContasVersoes pversoes = new DALPlanoContasVersoes();
            pversoes.Alterar(pVersoes);
        }

        public void Excluir(int idVersao)
        {
            DALPlanoContasVersoes pversoes = new DALPlanoContasVersoes();
            pversoes.Excluir(idVersao);
        }

        /// <summary>
        /// exibir_selecione is passed unchanged to the data layer's listing.
        /// </summary>
        public DataTable Listar(bool exibir_selecione)
        {
            DALPlanoContasVersoes pversoes = new DALPlanoContasVersoes();
            return pversoes.Listar(exibir_selecione);
        }

        public PlanoContasVersoes Exibir(int idVersao)
        {
            DALPlanoContasVersoes pversoes = new DALPlanoContasVersoes();
            return pversoes.Exibir(idVersao);
        }

    }
}
