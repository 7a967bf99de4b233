/*
 * Looks up barcode records whose own code, or a related code in ItensCodBarrasRelacionados,
 * matches any of the given codes, by building one SQL text with the codes inlined as quoted
 * literals.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALItensCodBarras : DataAccessBaseDB<ItensCodBarras>
    {
        public DALItensCodBarras() : base() { }
        public DALItensCodBarras(Conexoes conexao) : base(conexao) { }

        public IEnumerable<ItensCodBarras> ExibirPorCodigoBarras(
            IEnumerable<string> codigos
        )
        {
            // Single quotes are doubled so each code stays inside its literal. For example, "7891"
            // and "O'K" become 7891', 'O''K, which the template wraps as '7891', 'O''K'.
            string codigosSql = string.Join("', '", codigos.Select(c => c?.Replace("'", "''")));
            // DISTINCT removes the repeats that arise when one barcode row joins to several
            // related rows.
            return this.MontarList($@"SELECT DISTINCT i.* FROM ItensCodBarras i
LEFT JOIN ItensCodBarrasRelacionados r ON I.idItem = r.idItem AND i.idCodBarras = i.idCodBarras
WHERE (i.Codigo IN ('{codigosSql}')) OR
      (r.Codigo IN ('{codigosSql}') AND i.idCodBarras = r.idCodBarras)", null);
        }
    }
}
