/*
 * Holds one entry of a three-level service list as three integer ids. Which ids are zero decides
 * the entry's level, its numeric code and its text code.
 */
using GENOMA.Modelos.Base.Classes;
using System;

namespace GENOMA.Modelos
{
    public class TabelaListaServico : ModelBase
    {
        public int idPrincipal { get; set; }
        public int idSecundario { get; set; }
        public int idTerciario { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// If idSecundario is 0 but idTerciario is not, none of the three flags is true, while the
        /// code properties show only idPrincipal.
        /// </summary>
        public bool Principal => idSecundario == 0 && idTerciario == 0;
        public bool Secundario => idSecundario != 0 && idTerciario == 0;
        public bool Terciario => idSecundario != 0 && idTerciario != 0;
        /// <summary>
        /// For ids 14, 1 and 0, Codigo is 1401, CodListaServico is "14.01" and the unformatted code
        /// is "1401". For 14, 1 and 5, Codigo is 140105.
        /// </summary>
        public int Codigo =>
                idSecundario == 0 ? idPrincipal :
                idTerciario == 0 ? idPrincipal * 100 + idSecundario :
                idPrincipal * 10000 + idSecundario * 100 + idTerciario;
        public string CodListaServico =>
                idSecundario == 0 ? string.Format("{0:D2}", idPrincipal) :
                idTerciario == 0 ? string.Format("{0:D2}.{1:D2}", idPrincipal, idSecundario) :
                string.Format("{0:D2}.{1:D2}.{2:D2}", idPrincipal, idSecundario, idTerciario);
        public string CodListaServico_SemFormatacao =>
                idSecundario == 0 ? string.Format("{0:D2}", idPrincipal) :
                idTerciario == 0 ? string.Format("{0:D2}{1:D2}", idPrincipal, idSecundario) :
                string.Format("{0:D2}{1:D2}{2:D2}", idPrincipal, idSecundario, idTerciario);
        /// <summary>
        /// Removes every occurrence of the formatted code followed by " - " from the text, not only
        /// a leading one. Throws when Descricao is null.
        /// </summary>
        public string DescSemCodigo=> Descricao.Replace(CodListaServico + " - ", string.Empty);
    }
}
