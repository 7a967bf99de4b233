using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    /// <summary>
    /// One checked item of a service call, with the quantity counted and the person who checked it,
    /// kept both as id and as name.
    /// </summary>
    public class AtendConfItens
    {
        /// <summary>
        /// idAtendimento
        /// idAtendimento
        /// Relacionado com a PK e a FK
        /// Atendimentos
        /// </summary>
        public long idAtendimento { get; set; }
        
		/// <summary>
        ///  Código de barras conferido.
        ///  idCodBarras
        /// </summary>
        public int idCodBarras { get; set; }
        
        /// <summary>
        ///  Item conferido.
        ///  idItem
        /// </summary>
        public long idItem { get; set; }
        
        /// <summary>
        ///  Quantidade conferida.
        ///  Quantidade
        /// </summary>
        public decimal Quantidade { get; set; }
        
		/// <summary>
        /// Id da pessoa
        /// idPessoa
        /// FK relacionado com a tabela pessoas
        /// </summary>
        public long idPessoaConfere { get; set; }
        
		/// <summary>
        /// Pessoa que confere
        /// Pessoa
        /// FK relacionado com a tabela pessoas
        /// </summary>
        public string PessoaConfere { get; set; }
    }
}
