/*
 * Returns the IBSCBS_CST list from DALIBSCBS directly, so each call goes to the DAL without
 * caching.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.BLL.ReformaTributaria;

using System.Data.SqlClient;
using GENOMA.DAL.ReformaTributaria;
using GENOMA.Modelos.ReformaTributaria;
using System.IO.Compression;

namespace GENOMA.BLL.ReformaTributaria
{
    public static class BLLIBSCBS
    {
        public static List<IBSCBS_CST> TabelaClassificacaoIBSCBS() =>
            DALIBSCBS.TabelaClassificacaoIBSCBS();
    }
}
