using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALAtendimentosClasse : DAL.Base.Classes.DataAccessBaseDB<AtendimentosClasse>
    {
        public DALAtendimentosClasse() : base() { }
        public DALAtendimentosClasse(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// Fetches the classification of each given service call. A null list is treated as a
        /// single id of 0.
        /// </summary>
        public IEnumerable<AtendimentosClasse> ObterClassificacaoPorIdAtendimento(IEnumerable<long> listaIdAtendimento)
        {
            // The ids are long values, so the joined text contains only digits and separators. An
            // empty list, though, would produce "IN ()", which is invalid SQL, so it returns nothing.
            var idAtendimento = string.Join(", ", listaIdAtendimento ?? new long[1]);
            if (idAtendimento.Length == 0)
                return Enumerable.Empty<AtendimentosClasse>();
            var strSql = $@"
SELECT at.idAtendimento idAtendimento, ac.*
FROM AtendimentosClasse ac
JOIN Atendimentos at ON at.idClasse = ac.idClasse
WHERE idAtendimento IN ({idAtendimento})
";
            return MontarList(strSql, null);
        }
    }
}
