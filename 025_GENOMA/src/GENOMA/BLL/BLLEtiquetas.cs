using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Modelos de etiqueta (folhas A4) para a impressão de etiquetas dos itens.
    /// </summary>
    public class BLLEtiquetas
    {
        public DataTable Relatorio() => new DALEtiquetas().Relatorio();

        public Etiquetas Exibir(int idEtiqueta) => new DALEtiquetas().Exibir(idEtiqueta);
    }
}
