/*
 * Data access for TintaCorante rows built on DataAccessBaseDB. It adds deletes and lookups
 * filtered by color code, each built as WHERE text for the inherited Excluir and Exibir. A null or
 * empty input returns early without touching the database. The Conexoes constructor passes the
 * chosen connection on to the base class.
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
    public class DALTintaCorante : DataAccessBaseDB<TintaCorante>
    {
        #region Constructors

        public DALTintaCorante()
        {
        }

        public DALTintaCorante(Conexoes conexao) : base(conexao)
        {
        }
        #endregion

        #region Métodos
        public void ExcluirPorMarcaDeTinta(IEnumerable<string> marcas)
        {
            // A null or empty input returns early, which also avoids producing an empty IN () list
            // that SQL Server rejects.
            if (!(marcas?.Any() ?? false))
                return;

            // The brand names become quoted literals with each single quote doubled, so A'B
            // becomes 'A''B'. A null brand yields an empty literal ''. The subquery finds the
            // colors of those brands.
            Excluir(WhereCollection<TintaCorante>.CreateWhere(
                $"CodigoCor IN (SELECT Codigo FROM TintaCor WHERE MarcaTinta IN ('{string.Join("', '", marcas.Select(marca => marca?.Replace("'", "''")))}'))")
            );
        }
        public void ExcluirCorantesPorCor(IEnumerable<TintaCor> codigos)
        {
            if (!(codigos?.Any() ?? false))
                return;

            // Codigo values are joined unquoted, so codes 3 and 8 produce CodigoCor IN (3, 8).
            Excluir(WhereCollection<TintaCorante>.CreateWhere(
                $"CodigoCor IN ({string.Join(", ", codigos.Select(x => x.Codigo))})")
            );
        }
        public IEnumerable<TintaCorante> ExibirCorantesPorCor(IEnumerable<TintaCor> codigos)
        {
            if (!(codigos?.Any() ?? false))
                return Enumerable.Empty<TintaCorante>();

            // The result is whatever the inherited Exibir returns for this filter, and an empty
            // sequence when no colors are given.
            return Exibir(
                WhereCollection<TintaCorante>.CreateWhere(
                    $"CodigoCor IN ({string.Join(", ", codigos.Select(x => x.Codigo))})")
            );
        }
        #endregion
    }
}
