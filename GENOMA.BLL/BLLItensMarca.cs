using System;
using System.Data;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    /// <summary>
    /// Camada da regra de negócio da tabela BLLItensMarca
    /// </summary>
    public class BLLItensMarca
    {
        /// <summary>
        /// Accumulates error lines across calls on the same instance and is never reset.
        /// </summary>
        string Mensagem;
        private Boolean Validar(ItensMarca marca)
        {
            Int32 Erro = 0;

            // Trimming makes a description of only spaces fail too. A null description throws
            // NullReferenceException here, not the validation message.
            if (marca.Descricao.Trim() == String.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e nao deve ficar em branco.\n";
                Erro++;
            }
            return (Erro > 0);
        }

        public void Incluir(ItensMarca marca)
        {
            // se a validação retornar true, o sistema gera o erro. se retornar false, segue em frente
            if(Validar(marca))
            throw new Exception(Mensagem);

            DALItensMarca dal = new DALItensMarca();
            dal.Incluir(marca);
        }

        public void Alterar(ItensMarca marca)
        {
            // se a validação retornar true, o sistema gera o erro. se retornar false, segue em frente
            if (Validar(marca))
                throw new Exception(Mensagem);

            DALItensMarca dal = new DALItensMarca();
            dal.Alterar(marca);
        }

        /// <summary>
        /// Takes an Int64 id, while Exibir takes an Int32.
        /// </summary>
        public void Excluir(Int64 idMarca)
        {
            DALItensMarca dal = new DALItensMarca();
            dal.Excluir(idMarca);
        }

        public DataTable Relatorio(Boolean exibir_linha_selecione)
        {
            DALItensMarca dal = new DALItensMarca();
            return dal.Relatorio(exibir_linha_selecione);
        }

        public ItensMarca Exibir(Int32 id)
        {
            DALItensMarca dal = new DALItensMarca();
            return dal.Exibir(id);
        }
    }
}
