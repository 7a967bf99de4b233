/*
 * Reads products from the database through the ItensCloud() function and stamps pending Produtos
 * rows with a send time. Reading and stamping are separate calls with no shared filter, so a row
 * added between a read and the stamp gets marked even though it was never read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALProdutosCloud : DataAccessBaseDB<ProdutosCloud>, IDataAccesJson<ProdutosCloud>
    {
        public DALProdutosCloud() { }
        /// <summary>
        /// Hands the given Conexoes to the base constructor; the parameterless constructor leaves
        /// the connection to the base.
        /// </summary>
        public DALProdutosCloud(Conexoes conexao) : base(conexao) { }

        public void MarcarComoEnviados()
        {
            var sql = new StringBuilder();
            // Only rows whose DataHoraEnvio is still null change, so a row that is already stamped
            // keeps its first send time.
            sql.AppendLine("UPDATE Produtos SET DataHoraEnvio = CURRENT_TIMESTAMP");
            sql.AppendLine("WHERE DataHoraEnvio IS NULL");

            Execute(sql.ToString());
        }

        public IEnumerable<ProdutosCloud> ExibirTodosProdutos()
        {
            var sql = new StringBuilder();
            // The aliases rename columns in the result, for example QtdDisponivel becomes
            // Quantidade, infAdic becomes InformacaoAdicional and CustoMedio becomes Custo, before
            // MontarList builds the models.
            sql.AppendLine("SELECT SKU,");
            sql.AppendLine("       QtdDisponivel Quantidade,");
            sql.AppendLine("       Descricao,");
            sql.AppendLine("       infAdic InformacaoAdicional,");
            sql.AppendLine("       Preco,");
            sql.AppendLine("       CustoMedio Custo,");
            sql.AppendLine("\t     idItem,");
            sql.AppendLine("\t     EmpresaCnpj");
            sql.AppendLine("FROM ItensCloud()");

            return MontarList(sql.ToString());
        }

        public IEnumerable<ProdutosCloud> Exibir(IQueryParamJson<ProdutosCloud> instance)
        {
            throw new NotImplementedException();
        }
        public String ExtraResource { get; set; }

    }

}
