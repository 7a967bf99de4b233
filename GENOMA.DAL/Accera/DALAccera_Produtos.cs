/*
 * Builds the product list by running one query per fixed literal value, each against
 * Accera_Produtos, and appending the second result after the first. Store identity comes from the
 * single EmitentePadrao row. The family and subfamily columns are always NULL.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Accera
{
    public class DALAccera_Produtos : DataAccessBaseDB<ProdutosItens>
    {
        public DALAccera_Produtos() { }
        public DALAccera_Produtos(Conexoes conexao) : base(conexao) { }

        public IEnumerable<ProdutosItens> ExibirDados()
        {
            // ORDER BY applies inside each query only, so the combined list is sorted by
            // description within each value's block, not across both.
            return MontarList(ObterSql("24502351000240")).Concat(MontarList(ObterSql("22301988000161"))).ToList();
        }

        private string ObterSql(string cnpj)
        {
            // CAST to VARCHAR truncates without error, so a 75-character description arrives as
            // its first 60 characters. If EmitentePadrao holds more than one row, the scalar
            // subquery fails the whole query.
            return $@"SELECT Convert(DATE, GetDate()) DataArquivo, 
       {cnpj} CnpjFornecedor, 
       CAST((SELECT REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '') FROM Emitentes e WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p)) AS BIGINT) CnpjLoja, 
       CAST(CodProduto AS VARCHAR(19)) CodigoProduto, 
       CAST(DescProduto AS VARCHAR(60)) DescricaoProduto, 
       CAST(CodGrupo AS VARCHAR(19)) CodigoGrupoDoProduto, 
       CAST(DescGrupo AS VARCHAR(60)) DescricaoGrupoDoProduto, 
       NULL CodigoFamiliaProduto, 
       NULL DescricaoFamiliaProduto, 
       NULL CodigoSubFamiliaProduto, 
       NULL DescricaoSubFamiliaProduto, 
       CAST(CodBarras AS VARCHAR(19)) NumeroIdentificacaoPneu, 
       CAST(Status AS VARCHAR(1)) StatusProduto, 
       CAST(Cadastro AS DATE) DataCadastroProduto 
FROM Accera_Produtos({cnpj}) ORDER BY DescProduto ";
        }
    }
}
