/*
 * Validates and stores measure records, passing them to DALMedidas. Incluir and Alterar first run
 * Validar, which rebuilds the public Mensagem field and returns true when a field is missing; they
 * then throw with that text, so nothing reaches the DAL. Excluir, Relatorio and RetornarMedida
 * forward directly, each creating a new DALMedidas.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLMedidas : BusinessBase<Medidas, DALMedidas>
    {
        /// <summary>
        /// Holds the text of the latest validation; it is cleared at the start of each Validar call
        /// and stays empty when the record is complete.
        /// </summary>
        public string Mensagem;

        public BLLMedidas()
        {

        }
        public BLLMedidas(Conexoes conexao) : base(conexao)
        {

        }

        #region Métodos Privados
        /// <summary>
        /// Returns true when the record is invalid. Missing names are gathered as a #-separated
        /// list, then joined with commas and a closing period. With both fields blank, "Sigla da
        /// Medida#Descrição#" splits into three parts, the last one empty, which gives "Sigla da
        /// Medida, Descrição." plus the plural notice.
        /// </summary>
        private bool Validar(Medidas medida)
        {
            Mensagem = string.Empty;

            if (string.IsNullOrEmpty(medida.idMedida))
                Mensagem += "Sigla da Medida#";

            if (string.IsNullOrEmpty(medida.Descricao))
                Mensagem += "Descrição#";


            string[] divNome = Mensagem.Split('#');
            Mensagem = string.Empty;

            foreach (string nome in divNome)
                if (Mensagem != string.Empty)
                {
                    if (nome != string.Empty)
                        Mensagem = Mensagem + ", " + nome;
                    else
                        Mensagem = Mensagem + "." + nome;
                }
                else
                {
                    Mensagem = nome;
                }

            // The number of missing names is the part count minus one, because the trailing #
            // always leaves an empty last part. One blank field gives 1 and the singular notice;
            // no blank field gives 0 and an empty message.
            if ((divNome.Length - 1) > 1)
                Mensagem += "\nSão obrigatórios os seguintes campos.";
            else if ((divNome.Length - 1) == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            if (Mensagem != String.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != String.Empty;
        }
        #endregion

        #region Métodos Públicos
        public void Incluir(Medidas medida)
        {
            //Verifica se os dados obrigatórios foram preenchidos
            if (this.Validar(medida))
                throw new Exception(Mensagem);

            DALMedidas dalMedida = new DALMedidas();
            dalMedida.Incluir(medida);
        }

        public void Alterar(Medidas medida)
        {
            //Verifica se os dados obrigatórios foram preenchidos
            if (this.Validar(medida))
                throw new Exception(Mensagem);

            DALMedidas dalMedida = new DALMedidas();
            dalMedida.Alterar(medida);
        }

        public void Excluir(string idMedida)
        {
            DALMedidas dalMedida = new DALMedidas();
            dalMedida.Excluir(idMedida);
        }

        public DataTable Relatorio(bool exibirLinhaSelecione = false)
        {
            DALMedidas dalMedida = new DALMedidas();
            return dalMedida.Relatorio(exibirLinhaSelecione);
        }
        public Medidas RetornarMedida(string idMedida)
        {
            DALMedidas dalMedida = new DALMedidas();
            return dalMedida.RetornarMedida(idMedida);
        }
        #endregion
    }
}
