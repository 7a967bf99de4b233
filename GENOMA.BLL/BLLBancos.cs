using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    /// <summary>
    /// Business rules for banks.
    /// </summary>
    public class BLLBancos
    {
        /// <summary>
        /// Messages accumulate across calls on the same instance and are never cleared.
        /// </summary>
        string Mensagem;

        /// <summary>
        /// Checa se o Banco é válido
        /// </summary>
        /// <param name="banco">Banco</param>
        /// <returns>bool</returns>
        bool Validar(Bancos banco)
        {
            int Erros = 0;

            if (banco.Descricao.Trim() == string.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                Erros++;
            }

            // The length is checked without trimming, so surrounding spaces count toward the
            // 65-character limit.
            if (banco.Descricao.Length > 65)
            {
                Mensagem += "O campo Descrição deve ter no máximo 65 caracteres.\n";
                Erros++;
            }

            if (banco.URL.Length > 100)
            {
                // The message calls the URL field "Home".
                Mensagem += "O campo Home deve ter no máximo 100 caracteres.\n";
                Erros++;
            }

            return Erros > 0;
        }

        /// <summary>
        /// Inclui um novo registro nos Bancos
        /// </summary>
        /// <param name="banco">Banco</param>
        public void Incluir(Bancos banco)
        {
            if (Validar(banco))
                throw new Exception(Mensagem);

            DALBancos objBanco = new DALBancos();
            objBanco.Incluir(banco);
        }

        /// <summary>
        /// Altera um registro nos Bancos
        /// </summary>
        /// <param name="banco">Banco</param>
        public void Alterar(Bancos banco)
        {
            if (Validar(banco))
                throw new Exception(Mensagem);

            DALBancos objBanco = new DALBancos();
            objBanco.Alterar(banco);
        }

        /// <summary>
        /// Exclui um Banco
        /// </summary>
        /// <param name="idBanco">Identificador de Banco</param>
        public void Excluir(long idBanco)
        {
            DALBancos objBanco = new DALBancos();
            objBanco.Excluir(idBanco);
        }

        /// <summary>
        /// Lista os Bancos cadastrados
        /// </summary>
        /// <returns>List<Bancos></returns>
        public List<Bancos> ListarBancos()
        {
            DALBancos objBanco = new DALBancos();
            return objBanco.ListarBancos();
        }

        /// <summary>
        /// Emite um relatorio de Bancos
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable Relatorio()
        {
            DALBancos objbanco = new DALBancos();
            return objbanco.Relatorio();
        }

        /// <summary>
        /// Retorna instância de Banco selecionado pelo usuário.
        /// </summary>
        /// <param name="idBanco">Identificador de Banco</param>
        /// <returns>Banco</returns>
        public Bancos Exibir(int idBanco)
        {
            DALBancos objbanco = new DALBancos();
            return objbanco.Exibir(idBanco);
        }
    }
}
