/*
 * Builds sales rows by running one query per fixed literal value against Accera_Vendas and
 * appending the second result. The query cleans document numbers, rescales quantity and value, and
 * sorts each block by emission date and invoice number.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Accera
{
    public class DALAccera_Vendas : DataAccessBaseDB<VendasItens>
    {
        public DALAccera_Vendas() { }
        public DALAccera_Vendas(Conexoes conexao) : base(conexao) { }

        public IEnumerable<VendasItens> ExibirDados()
        {
            return MontarList(ObterSql("24502351000240")).Concat(MontarList(ObterSql("22301988000161"))).ToList();
        }

        private string ObterSql(string cnpj)
        {
            // ValorFinal is divided by 100 and Quantidade by 1000. TipoTransacao becomes 'T' when
            // the cleaned client document starts with one of the three listed 8-digit prefixes and
            // Tipo is 'D' or 'V'. Any other case keeps Tipo. Nome and Vendedor have ';' replaced
            // by ',', so those fields never contain a semicolon. CpfCnpjCliente casts to BIGINT
            // only if the cleaned text is all digits; anything else makes the query fail.
            return $@"SELECT Convert(DATE, GetDate()) DataArquivo, 
       {cnpj} CnpjFornecedor, 
       CAST((SELECT REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '') FROM Emitentes e WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p)) AS BIGINT) CnpjLoja, 
       CAST(CodBarras AS VARCHAR(19)) NumeroIdentificacaoPneu, 
       NULL NumeroLote, 
       NULL DataValidadeLote, 
       CAST((Quantidade/1000) AS DECIMAL(18,4)) Quantidade, 
       CAST((ValorFinal/100) AS DECIMAL(18,4)) ValorFinalTransicao, 
       CAST(Numero AS VARCHAR(19)) NumeroNF, 
       CAST(Emissao AS DATE) DataTransacao, 
       CAST(CASE WHEN SUBSTRING(REPLACE(REPLACE(REPLACE(CPFCNPJ, '.', ''), '/', ''), '-', ''), 1, 8) IN ('37549524', '20357708', '16707894') and TIPO IN ('D', 'V') THEN 'T' ELSE Tipo END AS VARCHAR(2)) TipoTransacao, 
       CAST(Cfop AS VARCHAR(4)) Cfop, 
       CAST(TipoPDV AS VARCHAR(1)) TipoIdentificacaoCliente, 
       CAST(REPLACE(REPLACE(REPLACE(CPFCNPJ, '.', ''), '/', ''), '-', '') AS BIGINT) CpfCnpjCliente, 
       CAST(REPLACE(Nome, ';', ',') AS VARCHAR(60)) DescricaoCliente, 
       CAST(Cep AS VARCHAR(8)) CepCliente, 
       CAST(Classificacao AS VARCHAR(14)) ClassificacaoCliente, 
       CAST(REPLACE(Vendedor, ';', ',') AS VARCHAR(60)) NomeVendedor, 
       NULL CampoLivre_1, 
       '' CampoLivre_2 
FROM Accera_Vendas({cnpj}) ORDER BY Emissao, Numero ";
        }
    }
}
