/*
 * Builds client rows for two fixed supplier CNPJs by running one SQL query per CNPJ, turning each
 * result into ClientesItens through the base class's MontarList, and joining the two lists.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Accera
{
    public class DALAccera_Clientes : DataAccessBaseDB<ClientesItens>
    {
        public DALAccera_Clientes() { }
        /// <summary>
        /// Passes the given connection to the base class, which runs the queries.
        /// </summary>
        public DALAccera_Clientes(Conexoes conexao) : base(conexao) { }

        public IEnumerable<ClientesItens> ExibirDados()
        {
            // The query runs once per supplier CNPJ, and both results are joined into one list in
            // that order.
            return MontarList(ObterSql("24502351000240")).Concat(MontarList(ObterSql("22301988000161"))).ToList();
        }

        /// <summary>
        /// The cnpj is placed in the SQL unquoted, both as a column value and as the
        /// Accera_Clientes argument, so it must be digits only and is read as a number.
        /// </summary>
        private string ObterSql(string cnpj)
        {
            // Store CNPJ and seller name both come from the emitter named in EmitentePadrao.
            // CPF/CNPJ values lose '.', '/' and '-' before the BIGINT cast, so "1.234/5-6" becomes
            // 123456.
            return $@"SELECT Convert(DATE, GetDate()) DataArquivo, 
       {cnpj} CnpjFornecedor, 
       CAST((SELECT REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '') FROM Emitentes e WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p)) AS BIGINT) CnpjLoja, 
       CAST(REPLACE(REPLACE(REPLACE(CPFCNPJ, '.', ''), '/', ''), '-', '') AS BIGINT) CpfCnpjCliente, 
       CAST(Nome AS VARCHAR(60)) RazaoSocial, 
       CAST(Fantasia AS VARCHAR(60)) NomeFantasia, 
       NULL Regiao, 
       CAST(Estado AS VARCHAR(60)) Estado, 
       CAST(REPLACE(Cidade, ';', ',') AS VARCHAR(60)) Cidade, 
       CAST(REPLACE(Bairro, ';', ',') AS VARCHAR(60)) Bairro, 
       CAST(REPLACE(Endereco, ';', ',') AS VARCHAR(120)) Endereco, 
       NULL GrupoRede, 
       CAST(Classificacao AS VARCHAR(14)) ClassificacaoCliente, 
       CAST((SELECT e.RazaoSocial FROM Emitentes e WHERE  e.idEmitente = (SELECT p.idEmitente FROM EmitentePadrao p)) AS VARCHAR(60)) NomeVendedor, 
       CONVERT(DATE, Cadastro) DataCadastro, 
       CAST(Cep AS VARCHAR(8)) CepCliente, 
       CAST(Contato AS VARCHAR(60)) ContatoEmail, 
       CAST(Status AS VARCHAR(1)) Status 
FROM Accera_Clientes({cnpj}) ORDER BY Nome ";
        }
    }
}
