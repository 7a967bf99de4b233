/*
 * IConfigAccera implementations that supply a file-name prefix, CnpjFornecedor and
 * DescricaoFornecedor. Produtos, Sites and Vendas take one as TConfig and build it with new(). The
 * Void variant throws NotImplementedException from every member.
 */
using GENOMA.Modelos.Accera.Base.Interfaces;
using System;

namespace GENOMA.Modelos.Accera.Base.Infraestructure
{
    public class ConfigAcceraVoid : IConfigAccera
    {
        public string SiglaInicialArquivo => throw new NotImplementedException();
        public string CnpjFornecedor => throw new NotImplementedException();
        public string DescricaoFornecedor => throw new NotImplementedException();
    }

    public class ConfigAcceraGalneto : IConfigAccera
    {
        public const string SIGLA_INICIAL_GALNETO = "PRO";
        /// <summary>
        /// Matches a key in AcceraClass's dicRazaoFornecedor, so RazaoSocialFornecedor resolves it.
        /// Change both together.
        /// </summary>
        public const string CNPJ_FORNECEDOR_GALNETO = "22301988000161";
        public const string DESCRICAO_FORNECEDOR_GALNETO = "GALNETO TYRE GROUP INDUSTRIA BRASIL LTDA";

        /// <summary>
        /// This prefix differs from SIGLA_INICIAL_GALNETO. File names use "PRO_ACC".
        /// </summary>
        public string SiglaInicialArquivo => "PRO_ACC";

        public string CnpjFornecedor => CNPJ_FORNECEDOR_GALNETO;

        public string DescricaoFornecedor => DESCRICAO_FORNECEDOR_GALNETO;
    }

    public class ConfigAcceraJaltevia : IConfigAccera
    {
        /// <summary>
        /// Also a key in AcceraClass's dicRazaoFornecedor, so keep the two in step.
        /// </summary>
        public const string CNPJ_FORNECEDOR_JALTEVIA = "24502351000240";
        public const string DESCRICAO_FORNECEDOR_JALTEVIA = "JALTEVIA COMERCIAL DE PNEUS BRASIL LTDA";

        /// <summary>
        /// Reuses AcceraClass's ACC prefix, so Sites file names begin ACC_CADSITE_.
        /// </summary>
        public string SiglaInicialArquivo => GENOMA.Modelos.Accera.Base.Classes.AcceraClass.SIGLA_INICIAL_ARQUIVO;
        public string CnpjFornecedor => CNPJ_FORNECEDOR_JALTEVIA;
        public string DescricaoFornecedor => DESCRICAO_FORNECEDOR_JALTEVIA;
    }
}
