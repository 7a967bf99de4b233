/*
 * Passes vehicle operations straight to DALPessoasVeiculos and creates a new one on every call. No
 * state is kept between calls, so the methods can run in any order.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Vehicles of a person (table Veiculos) used by the MDF-e; hands on to DALPessoasVeiculos.
    /// </summary>
    public class BLLPessoasVeiculos
    {
        public void Incluir(VeiculosMDFe veiculo) => new DALPessoasVeiculos().Incluir(veiculo);

        public void Alterar(VeiculosMDFe veiculo) => new DALPessoasVeiculos().Alterar(veiculo);

        public void Excluir(int idVeiculo) => new DALPessoasVeiculos().Excluir(idVeiculo);

        /// <summary>
        /// The plate defaults to empty. How id and plate combine in the lookup is decided by the
        /// data layer.
        /// </summary>
        public VeiculosMDFe Exibir(int idVeiculo, string placa = "") => new DALPessoasVeiculos().Exibir(idVeiculo, placa);

        public List<VeiculosMDFe> ListarVeiculos(long idPessoa) => new DALPessoasVeiculos().ListarVeiculos(idPessoa);

        public DataTable Relatorio(long idPessoa) => new DALPessoasVeiculos().Relatorio(idPessoa);
    }
}
