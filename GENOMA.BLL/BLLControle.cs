/*
 * Forwards control records and an initial stock registration straight to the data layer, creating
 * a new DALControle per call, without validation or state kept between calls.
 */
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLControle
    {
        public void Incluir(Controle controle)
        {
            DALControle objColabr = new DALControle();
            objColabr.Incluir(controle);
        }
        /// <summary>
        /// The serial number is passed on as given, without checks.
        /// </summary>
        public void RegistrarEstoqueInicial(string NumSerie)
        {
            DALControle objColabr = new DALControle();
            objColabr.RegistrarEstoqueInicial(NumSerie);
        }
        public Controle Exibir(int idEmitente)
        {
            DALControle objColabr = new DALControle();
            return objColabr.Exibir(idEmitente);
        }
    }
}
