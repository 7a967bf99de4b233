using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Classe responsável pela integração entre as classes Modelos.Paises e DAL.DALPaises
    /// </summary>
    public class BLLPaises
    {
        #region Variaveis
        public string Mensagem;
        #endregion

        #region Metodos

        /// <summary>
        /// Faz a validação dos dados de paises
        /// </summary>
        /// <param name="pais">Dados a serem inseridos</param>
        public bool Validar(Paises pais)
        {
            // Returns true when invalid, using the same '#' joining as the void validation; a null
            // Descricao, codPais or TribFavorecida throws.
            Mensagem = string.Empty;

            if (pais.Descricao.Trim() == string.Empty) Mensagem += "Descrição#";
            if (pais.codPais.Equals("")) Mensagem += "Código do País#";
           
             
            if (pais.TribFavorecida.Equals("")) Mensagem += "Tributação Favorecida#";


            string[] split = Mensagem.Split('#');
            Mensagem = string.Empty;

            foreach (string str in split)
            {
                if (Mensagem != string.Empty)
                {
                    if (str != string.Empty) Mensagem += ", " + str;
                    else Mensagem += ".";
                }
                else Mensagem = str;
            }
            if (split.Length - 1 > 1) Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (split.Length - 1 == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else Mensagem = string.Empty;

            // A blank line is appended whenever a required field is missing, before the length
            // check.
            if (Mensagem != string.Empty) Mensagem += "\n\n";
            // Runs even when Descricao is blank; only more than 100 characters fails.
            if (pais.Descricao.Length > 100) Mensagem += "Descrição deve ter no máximo 100 caracteres.\n";

            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Inclui Paises no Banco de Dados
        /// </summary>
        public void Incluir(Paises pais)
        {
            // Inclusion and update both validate first and throw with the text from Mensagem.
            if (Validar(pais)) throw new Exception(Mensagem);
            DALPaises paises = new DALPaises();
            paises.Incluir(pais);
        }

        /// <summary>
        /// Altera um Pais no Banco de Dados
        /// </summary>
        public void Alterar(Paises pais)
        {
            if (Validar(pais)) throw new Exception(Mensagem);
            DALPaises paises = new DALPaises();
            paises.Alterar(pais);
        }

        /// <summary>
        /// Exclui um Pais no Banco de Dados
        /// </summary>
        public void Excluir(int idPais)
        {
            DALPaises paises = new DALPaises();
            paises.Excluir(idPais);
        }

        /// <summary>
        /// Relatório dos Paises do Banco de Dados
        /// </summary>
        public DataTable Relatorio()
        {
            DALPaises paises = new DALPaises();
            return paises.Relatorio();
        }

        /// <summary>
        /// Localiza os endereçamentos.
        /// </summary>
        /// <param name="exterior"></param>
        public DataSet Enderecamento(bool exterior)
        {
            DALPaises dPaises = new DALPaises();
            return dPaises.Enderecamento(exterior);
        }

        /// <summary>
        /// Retorna todos os Paises
        /// </summary>
        public DataTable ListarPaises()
        {
            DALPaises dPaises = new DALPaises();
            return dPaises.ListarPaises();
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Localiza um Pais expecífico e retorna um model da classe Paises
        /// </summary>
        public Paises Exibir(int idPais)
        {
            DALPaises paises = new DALPaises();
            return paises.Exibir(idPais);
        }

        /// <summary>
        /// Looks up a country by its country code instead of its id.
        /// </summary>
        public Paises Exibir(string codPais)
        {
            DALPaises paises = new DALPaises();
            return paises.Exibir(codPais);
        }


        #endregion
    }
}
