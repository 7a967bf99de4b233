/*
 * Static vehicle service over DALVeiculos. Brands and models are read and saved by id or code,
 * while vehicles and their extra data are handled by plate. Incluir orders its writes: brand, then
 * model, then vehicle, then extra. It finishes by refreshing UltimoAtendimento on the object that
 * was passed in.
 */
using GENOMA.Modelos.Veiculos;
using System.Collections.Generic;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLVeiculos
    {
        public static VeiculoMarcas ExibirMarca(int Id, string Codigo = "") => DALVeiculos.ExibirMarca(Id, Codigo);

        public static void GravarMarca(VeiculoMarcas marca) => DALVeiculos.GravarMarca(marca);

        public static List<VeiculoMarcas> ListarMarcas() => DALVeiculos.ListarMarcas();

        public static VeiculoModelos ExibirModelo(int Id, string Codigo = "") => DALVeiculos.ExibirModelo(Id, Codigo);

        public static void GravarModelo(VeiculoModelos modelo) => DALVeiculos.GravarModelo(modelo);

        public static List<VeiculoModelos> ListarModelos() => DALVeiculos.ListarModelos();

        public static VeiculoExtras ExibirExtra(string placa) => DALVeiculos.ExibirExtra(placa);

        /// <summary>
        /// A null extra or an extra with an empty plate is skipped silently, so callers can pass
        /// veiculo.Extra without checking it first.
        /// </summary>
        public static void GravarExtra(VeiculoExtras extra)
        {
            if (!string.IsNullOrEmpty(extra?.Placa))
                DALVeiculos.GravarExtra(extra);
        }

        public static void Incluir(VeiculoInformacoes veiculo, long idAtendimento = 0)
        {
            // A vehicle without a plate is ignored entirely: nothing is written and
            // UltimoAtendimento is left unchanged.
            if (string.IsNullOrEmpty(veiculo.Placa)) return;

            if (!veiculo.GravadoBD)
            {
                // The lookup by plate prevents duplicate vehicles. If the plate already exists,
                // the method returns at once, and neither the extra nor UltimoAtendimento is
                // updated.
                var v = Exibir(veiculo.Placa, idAtendimento);
                if (v != null)
                    return;

                // The brand is saved before the model, and both are saved before the vehicle.
                // Errors are rethrown carrying only their message.
                try { GravarMarca(veiculo.Modelo.Marca); }
                catch (System.Exception e) { throw new System.Exception(e.Message); }

                try { GravarModelo(veiculo.Modelo); }
                catch (System.Exception e) { throw new System.Exception(e.Message); }

                DALVeiculos.Incluir(veiculo);
            }

            // The extra is saved both for new vehicles and for vehicles already marked GravadoBD.
            GravarExtra(veiculo.Extra);

            // With the default idAtendimento of 0, the DAL call receives 0 as the attendance id.
            veiculo.UltimoAtendimento = DALVeiculos.UltimoAtendimento(veiculo.Placa, idAtendimento);
        }

        /// <summary>
        /// The vehicle is updated first and its extra afterwards. The extra is skipped when it is
        /// null or its plate is empty.
        /// </summary>
        public static void Alterar(VeiculoInformacoes veiculo)
        {
            DALVeiculos.Alterar(veiculo);
            GravarExtra(veiculo.Extra);
        }

        public static bool Excluir(string placa) => DALVeiculos.Excluir(placa);

        public static VeiculoInformacoes Exibir(string placa, long idAtendimento = 0)
        {
            // A null or empty plate returns null without calling the DAL.
            if (!string.IsNullOrEmpty(placa))
                return DALVeiculos.Exibir(placa, idAtendimento);
            return null;
        }

        public static VeiculoUltimoAtendimento UltimoAtendimento(string placa, long idAtendimento) => DALVeiculos.UltimoAtendimento(placa, idAtendimento);

        public static List<VeiculoInformacoes> Listar() => DALVeiculos.Listar();
    }
}
