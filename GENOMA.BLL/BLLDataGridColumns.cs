/*
 * Forwards column settings for each user and grid to DALDataGridColumns. Every method creates a
 * new DAL instance and passes its arguments through unchanged, keyed by person id and grid name.
 * No state is kept between calls, so the methods can be called in any order.
 */
using GENOMA.DAL;
using System.Collections.Generic;
using Modelos=GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLDataGridColumns
    {
        public void GravarLargura(long idPessoa, string Grid, string Coluna, int Largura)
        {
            DALDataGridColumns dal = new DALDataGridColumns();
            dal.GravarLargura(idPessoa, Grid, Coluna, Largura);
        }

        public void GravarConfiguracao(Modelos.DataGridColumns coluna)
        {
            DALDataGridColumns dal = new DALDataGridColumns();
            dal.GravarConfiguracao(coluna);
        }

        public List<Modelos.DataGridColumns> ListarConfiguracao(long idPessoa, string grid)
        {
            DALDataGridColumns dal = new DALDataGridColumns();
            return dal.ListarConfiguracao(idPessoa, grid);
        }

        public void Limpar(long idPessoa, string Grid)
        {
            DALDataGridColumns dal = new DALDataGridColumns();
            dal.Limpar(idPessoa, Grid);
        }
    }
}
