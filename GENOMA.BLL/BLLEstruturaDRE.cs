using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Income-statement layouts (EstruturaDRE). Incluir, Alterar, Excluir and GerarDRE work on the
    /// layout given to the constructor, as DALEstruturaDRE does.
    /// </summary>
    public class BLLEstruturaDRE
    {
        private readonly DALEstruturaDRE dal;

        public BLLEstruturaDRE(EstruturaDRE dre)
        {
            dal = new DALEstruturaDRE(dre);
        }

        public void Incluir() => dal.Incluir();

        public void Alterar() => dal.Alterar();

        public void Excluir() => dal.Excluir();

        public EstruturaDRE Exibir(int idEstrutura) => dal.Exibir(idEstrutura);

        public DataTable Listar(bool exibirSelecione) => dal.Listar(exibirSelecione);

        public void GerarDRE(int RefMes, int RefAno, TipoDRE tipo, bool exibirContasZeradas) => dal.GerarDRE(RefMes, RefAno, tipo, exibirContasZeradas);
    }
}
