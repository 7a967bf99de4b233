/*
 * Produces the store record for each of two fixed literal values. Both queries read the same
 * default emitter and its city, so the result holds two rows that differ only in CnpjFornecedor.
 * StatusLoja is always 'A'.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Accera
{
    public class DALAccera_Sites : DataAccessBaseDB<SitesItens>
    {
        public DALAccera_Sites() { }
        public DALAccera_Sites(Conexoes conexao) : base(conexao) { }

        public IEnumerable<SitesItens> ExibirDados()
        {
            return MontarList(ObterSql("24502351000240")).Concat(MontarList(ObterSql("22301988000161"))).ToList();
        }

        private string ObterSql(string cnpj)
        {
            // The CnpjLoja subquery has no FROM and reads the outer Emitentes row. The inner JOIN
            // means an emitter whose idCidade has no match in Cidades yields no row at all.
            return $@"SELECT Convert(DATE, GetDate()) DataArquivo, 
       {cnpj} CnpjFornecedor, 
       CAST((SELECT REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '')) AS BIGINT) CnpjLoja, 
       CAST(e.RazaoSocial AS VARCHAR(60)) RazaoSocialLoja, 
       CAST(c.idEstado AS VARCHAR(2)) UfLoja, 
       CAST(c.Descricao AS VARCHAR(60)) Cidade, 
       CAST(e.Bairro AS VARCHAR(60)) BairroLoja, 
       CAST(e.CEP AS VARCHAR(8)) CepLoja, 
       'A' StatusLoja 
FROM Emitentes e 
JOIN Cidades c on e.idCidade = c.idCidade 
WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p) ";
        }
    }
}
