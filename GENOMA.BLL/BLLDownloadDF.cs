using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    /// <summary>
    /// Fiscal documents downloaded from SEFAZ (DownloadDF), keyed by the access key; hands on to
    /// DALDownloadDF.
    /// </summary>
    public class BLLDownloadDF
    {
        public void IncluirAlterar(DownloadDF ddf) => new DALDownloadDF().IncluirAlterar(ddf);

        public void Excluir(string chave) => new DALDownloadDF().Excluir(chave);

        public DownloadDF Exibir(string chave) => new DALDownloadDF().Exibir(chave);

        public long UltimoNSU() => new DALDownloadDF().UltimoNSU();

        public List<DownloadDF> Lista(DateTime? dataini, DateTime? datafim, decimal valorini, decimal valorfim, string outrasinfo)
            => new DALDownloadDF().Lista(dataini, datafim, valorini, valorfim, outrasinfo);
    }
}
