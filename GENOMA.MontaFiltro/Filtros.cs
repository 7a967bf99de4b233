using System;

namespace GENOMA.MontaFiltro
{
    /// <summary>
    /// A saved grid filter. Each instance keeps its own connection string and uses it for every
    /// read and write it makes.
    /// </summary>
    public class Filtros
    {
        private string _StringDeConexao;

        public Filtros(string StringDeConexao)
        {
            _StringDeConexao = StringDeConexao;
        }

        /// <summary>
        /// Loads the filter from the database. When no row has this id, filtro is null and the next
        /// line throws NullReferenceException.
        /// </summary>
        public Filtros(long id, string StringDeConexao)
        {
            _StringDeConexao = StringDeConexao;

            Filtros filtro = DALFiltros.Exibir(id, StringDeConexao);

            idFiltro = id;
            Descricao = filtro.Descricao;
            NomeGrid = filtro.NomeGrid;
            Cadastro = filtro.Cadastro;
            idPessoa = filtro.idPessoa;
            Publico = filtro.Publico;
            Script = filtro.Script;
        }

        /// <summary>
        /// Código
        /// </summary>
        public long idFiltro { get; set; }

        /// <summary>
        /// Descrição/Nome do Filtro
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Nome do Grid para relacionar o Filtro
        /// </summary>
        public string NomeGrid { get; set; }

        /// <summary>
        /// Data de cadastro
        /// </summary>
        public DateTime Cadastro { get; set; }

        /// <summary>
        /// Código da Pessoa
        /// </summary>
        public long idPessoa { get; set; }

        /// <summary>
        /// Público/Privado
        /// </summary>
        public bool Publico { get; set; }

        /// <summary>
        /// Script a ser regravado
        /// </summary>
        public string Script { get; set; }

        /// <summary>
        /// Detalhes do Filtro
        /// </summary>
        public FiltrosDetalhes[] Detalhes
        {
            // Queries the database on every read and may return null. Cache the result when it is
            // used more than once.
            get
            {
                return DALFiltros.ExibirDetalhes(idFiltro, _StringDeConexao);
            }
        }

        /// <summary>
        /// Detalhes temporários do Filtro
        /// </summary>
        public FiltrosDetalhes[] DetalhesTemporarios { get; set; }



        /// <summary>
        /// Inserts or updates the filter row only. Detail rows are written through each
        /// FiltrosDetalhes.
        /// </summary>
        public bool Gravar()
        {
            return DALFiltros.Gravar(this, _StringDeConexao);
        }

        /// <summary>
        /// Deletes only the filter row. Call ExcluirDetalhes to remove its criteria rows.
        /// </summary>
        public bool Excluir()
        {
            return DALFiltros.Excluir(idFiltro, _StringDeConexao);
        }

        public bool ExcluirDetalhes()
        {
            return DALFiltros.ExcluirDetalhes(idFiltro, _StringDeConexao);
        }
    }






    /// <summary>
    /// One criteria row of a filter, identified by the pair idFiltro and idFiltroItem.
    /// </summary>
    public class FiltrosDetalhes
    {
        private string _StringDeConexao;

        public FiltrosDetalhes(string StringDeConexao)
        {
            _StringDeConexao = StringDeConexao;
        }

        /// <summary>
        /// Loads one criteria row. When the pair does not exist, filtroDetalhe is null and reading
        /// its members throws NullReferenceException.
        /// </summary>
        public FiltrosDetalhes(long idF, int idFD, string StringDeConexao)
        {
            _StringDeConexao = StringDeConexao;

            FiltrosDetalhes filtroDetalhe = DALFiltros.Exibir(idF, idFD, StringDeConexao);


            idFiltro = idF;
            idFiltroItem = idFD;
            IndiceColuna = filtroDetalhe.IndiceColuna;
            IndiceCombo = filtroDetalhe.IndiceCombo;
            ValorString = filtroDetalhe.ValorString;
            ValorDateIni = filtroDetalhe.ValorDateIni;
            ValorDateFim = filtroDetalhe.ValorDateFim;
            ValorDecimalIni = filtroDetalhe.ValorDecimalIni;
            ValorDecimalFim = filtroDetalhe.ValorDecimalFim;
            ValorIntegerIni = filtroDetalhe.ValorIntegerIni;
            ValorIntegerFim = filtroDetalhe.ValorIntegerFim;
            ValorBoolean = filtroDetalhe.ValorBoolean;
            E = filtroDetalhe.E;
            OU = filtroDetalhe.OU;
        }

        /// <summary>
        /// Código do Filtro
        /// </summary>
        public long idFiltro { get; set; }

        /// <summary>
        /// Código do Filtro/Item
        /// </summary>
        public int idFiltroItem { get; set; }

        /// <summary>
        /// Índice da Grid que representa a propriedade que será filtrada
        /// </summary>
        public int IndiceColuna { get; set; }

        /// <summary>
        /// Índice do Combo do Tipo Filtro referente ao tipo da string a ser filtrada 
        /// </summary>
        public int IndiceCombo { get; set; }

        /// <summary>
        /// Valor string a ser filtrado
        /// </summary>
        public string ValorString { get; set; }

        /// <summary>
        /// Valor Inicial DateTime a ser filtrado
        /// </summary>
        public DateTime? ValorDateIni { get; set; }

        /// <summary>
        /// Valor Final DateTime a ser filtrado
        /// </summary>
        public DateTime? ValorDateFim { get; set; }

        /// <summary>
        /// Valor Inicial Decimal a ser filtrado
        /// </summary>
        public decimal ValorDecimalIni { get; set; }

        /// <summary>
        /// Valor Final Decimal a ser filtrado
        /// </summary>
        public decimal ValorDecimalFim { get; set; }

        /// <summary>
        /// Valor Inicial Integer a ser filtrado
        /// </summary>
        public long ValorIntegerIni { get; set; }

        /// <summary>
        /// Valor Final Integer a ser filtrado
        /// </summary>
        public long ValorIntegerFim { get; set; }

        /// <summary>
        /// Valor Boolean a ser filtrado
        /// </summary>
        public bool ValorBoolean { get; set; }

        /// <summary>
        /// Operador E
        /// </summary>
        public bool E { get; set; }

        /// <summary>
        /// Operador OU
        /// </summary>
        public bool OU { get; set; }


        /// <summary>
        /// idFiltro must already hold the saved filter's key, since new items are numbered within
        /// that filter.
        /// </summary>
        public bool Gravar()
        {
            return DALFiltros.Gravar(this, _StringDeConexao);
        }
        public bool Excluir()
        {
            return DALFiltros.Excluir(this, _StringDeConexao);
        }

    }
}
