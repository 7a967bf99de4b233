using System;

namespace GENOMA.Modelos
{
    /// <summary>
    /// A partner of a company (table PessoasSocios).
    /// </summary>
    public class PessoasSocios
    {
        public long idPessoa { get; set; }
        public int idSocio { get; set; }
        public string Sexo { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public DateTime? Nascimento { get; set; }
        public string Telefones { get; set; }
        public decimal Percentual { get; set; }
        public bool Adm { get; set; }
    }

    /// <summary>
    /// A bank account of a person (table PessoasContas); Tipo is stored as "C" or "P".
    /// </summary>
    public class PessoasContas
    {
        public long idPessoa { get; set; }
        public int idConta { get; set; }
        public PessoaTipoConta Tipo { get; set; }
        public int idBanco { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public string Obs { get; set; }
    }

    /// <summary>
    /// Work and income details of a person (table PessoasComplementos).
    /// </summary>
    public class PessoasComplementos
    {
        public long idPessoa { get; set; }
        public string LocalTrabalho { get; set; }
        public string Endereco { get; set; }
        public string Telefones { get; set; }
        public string Profissao { get; set; }
        public decimal RendaMensal { get; set; }
        public DateTime? Admissao { get; set; }
    }

    /// <summary>
    /// A person's own price for an item (table PessoasItens), with the item's description and
    /// weights read with it.
    /// </summary>
    public class PessoasItens
    {
        public long idPessoa { get; set; }
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal PesoLiquido { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }

    /// <summary>
    /// A person and the total they bought in a period.
    /// </summary>
    public class PessoasConsumo
    {
        public long idPessoa { get; set; }
        public string Nome { get; set; }
        public string Fantasia { get; set; }
        public string CPFCNPJ { get; set; }
        public decimal Total { get; set; }
        /// <summary>Name, trade name and CPF/CNPJ in upper case, for the lists' search box.</summary>
        public string Busca => $"{Nome} {Fantasia} {CPFCNPJ}".ToUpper();
    }
}
