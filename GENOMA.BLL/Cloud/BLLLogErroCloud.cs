/*
 * Reads cloud error logs. ExibirErros passes the requested count, as text, to the string overload
 * of Where, and Exibir asks for one entry.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.BLL.Cloud
{
    public class BLLLogErroCloud : BusinessCloudJsonBase<LogErroCloud, DALLogErroCloud>
    {
        public IEnumerable<LogErroCloud> ExibirErros(int quantidadeExibir)
        {
            return Exibir(Where(quantidadeExibir.ToString()));
        }

        public LogErroCloud Exibir()
        {
            // Returns null when the query yields no entries.
            return ExibirErros(1).FirstOrDefault();
        }
    }
}
