/*
 * Builds a stock snapshot by running the same query once for each of two fixed literal values and
 * appending the second result after the first. Each row carries today's date, the default
 * emitter's CNPJ reduced to digits, the barcode, and a quantity scaled down by 1000.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Accera
{
    public class DALAccera_Estoque : DataAccessBaseDB<EstoqueItens>
    {
        public DALAccera_Estoque() { }
        public DALAccera_Estoque(Conexoes conexao) : base(conexao) { }

        public IEnumerable<EstoqueItens> ExibirDados()
        {
            // ToList runs both queries right away, so callers get a finished list rather than a
            // deferred sequence.
            return MontarList(ObterSql("24502351000240")).Concat(MontarList(ObterSql("22301988000161"))).ToList();
        }

        private string ObterSql(string cnpj)
        {
            // The value goes in unquoted, so SQL reads it as a number both for CnpjFornecedor and
            // as the Accera_PosEstoque argument. CnpjLoja strips '.', '/' and '-', so
            // "12.345.678/0001-90" becomes 12345678000190.
            return $@"SELECT 
       Convert(DATE, GetDate()) DataArquivo, 
       {cnpj} CnpjFornecedor, 
       CAST((SELECT REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '') FROM Emitentes e WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p)) AS BIGINT) CnpjLoja, 
       CAST(CodBarras AS VARCHAR(19)) CodigoIdentificadorPneu, 
       NULL NumeroLote, 
       NULL DataValidade, 
       CAST((Quantidade/1000) AS DECIMAL(18,4)) QuantidadeEstoque, 
       'H' TipoEstoque
FROM Accera_PosEstoque({cnpj}) ";
        }
    }
}
