/*
 * Turns colour lookups into SQL WHERE text that goes to the inherited Exibir. Strings are embedded
 * as literals with single quotes doubled. Numeric codes are joined unquoted. A list becomes an OR
 * chain: equality for brands, and LIKE '%x%' for names and bases.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.DAL
{
    /// <summary>
    /// Paint colours, filtered by brand, name, base, collection and product.
    /// </summary>
    public class DALTintaCor : DataAccessBaseDB<TintaCor>
    {
        #region Constructors

        public DALTintaCor()
        {
        }

        /// <summary>
        /// Passes the chosen connection through to the base class, which the inherited queries then
        /// use.
        /// </summary>
        public DALTintaCor(Conexoes conexao) : base(conexao)
        {
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Brands are always required; a null or empty marcas yields MarcaTinta = '' and matches
        /// only blank brands. Each non-empty filter field adds an AND'ed LIKE '%value%' with quotes
        /// doubled.
        /// </summary>
        public IEnumerable<TintaCor> ExibirPorFiltro(IEnumerable<string> marcas, TintaCor filtro)
        {
            // Brands {"A","B"} give (MarcaTinta = 'A' OR MarcaTinta = 'B'). The parentheses keep
            // the ORs together ahead of the ANDed filters. Each empty filter field passes
            // WhereCollection.Empty, so it adds no condition.
            var result = Exibir(
                WhereCollection<TintaCor>.CreateWhere($"(MarcaTinta = '{string.Join("' OR MarcaTinta = '", marcas.Select(marca => marca?.Replace("'", "''")))}')", Operador.And),
                string.IsNullOrEmpty(filtro?.CodigoCor) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"CodigoCor LIKE '%{filtro?.CodigoCor?.Replace("'", "''") ?? string.Empty}%'", Operador.And),
                string.IsNullOrEmpty(filtro?.NomeCor) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"NomeCor LIKE '%{filtro?.NomeCor?.Replace("'", "''") ?? string.Empty}%'", Operador.And),
                string.IsNullOrEmpty(filtro?.NomeBase) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"NomeBase LIKE '%{filtro?.NomeBase?.Replace("'", "''") ?? string.Empty}%'", Operador.And),
                string.IsNullOrEmpty(filtro?.Colecao) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"Colecao LIKE '%{filtro?.Colecao?.Replace("'", "''") ?? string.Empty}%'", Operador.And),
                string.IsNullOrEmpty(filtro?.SubColecao) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"SubColecao LIKE '%{filtro?.SubColecao?.Replace("'", "''") ?? string.Empty}%'", Operador.And),
                string.IsNullOrEmpty(filtro?.Produto) ? WhereCollection<TintaCor>.Empty : WhereCollection<TintaCor>.CreateWhere($"Produto LIKE '%{filtro?.Produto?.Replace("'", "''") ?? string.Empty}%'"));

            return result;
        }
        /// <summary>
        /// Builds the same OR chain as ExibirPorFiltro but without surrounding parentheses. It is
        /// the only condition here.
        /// </summary>
        public IEnumerable<TintaCor> ExibirPorMarcaDeTinta(IEnumerable<string> marcas) =>
            Exibir(WhereCollection<TintaCor>.CreateWhere($"MarcaTinta = '{string.Join("' OR MarcaTinta = '", marcas.Select(marca => marca?.Replace("'", "''")))}'"));
        /// <summary>
        /// Names {"azul","verde"} give NomeCor LIKE '%azul%' OR NomeCor LIKE '%verde%', so a
        /// partial name matches.
        /// </summary>
        public IEnumerable<TintaCor> ExibirPorNome(IEnumerable<string> nomes) =>
            Exibir(WhereCollection<TintaCor>.CreateWhere($"NomeCor LIKE '%{string.Join("%' OR NomeCor LIKE '%", nomes.Select(nome => nome?.Replace("'", "''")))}%'"));
        /// <summary>
        /// An empty list produces IN (), which SQL Server rejects.
        /// </summary>
        public IEnumerable<TintaCor> ExibirPorCodigo(IEnumerable<long> codigos) =>
            Exibir(WhereCollection<TintaCor>.CreateWhere($"Codigo IN ({string.Join(", ", codigos)})"));
        /// <summary>
        /// Bases are matched by substring like ExibirPorNome, so "A" also matches every base
        /// containing the letter A.
        /// </summary>
        public IEnumerable<TintaCor> ExibirPorBaseDeTinta(IEnumerable<string> bases) =>
            Exibir(WhereCollection<TintaCor>.CreateWhere($"NomeBase LIKE '%{string.Join("%' OR NomeBase LIKE '%", bases.Select(nomeBase => nomeBase?.Replace("'", "''")))}%'"));
        #endregion
    }
}
