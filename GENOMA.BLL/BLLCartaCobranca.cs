/*
 * Each method creates a new DALCartaCobranca and hands its argument straight on, so this layer
 * adds no checks and keeps no state between calls; inserts, updates, deletes and reads of
 * collection letter templates all reach storage through it.
 */
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Pass-through to the DAL for collection letter templates; the overloads without arguments let
    /// the DAL pick the default record.
    /// </summary>
    public class BLLCartaCobranca
    {
        public void Incluir(CartaCobranca cartaCobranca)
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            dalCartaCobranca.Incluir(cartaCobranca);
        }

        public void Incluir()
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            dalCartaCobranca.Incluir();
        }

        public void Alterar(CartaCobranca cartaCobranca)
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            dalCartaCobranca.Alterar(cartaCobranca);
        }

        public void Excluir(int idCartaCobranca)
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            dalCartaCobranca.Excluir(idCartaCobranca);
        }

        /// <summary>
        /// The DAL result is returned unchanged, with no null check here, so any null the DAL gives
        /// reaches the caller.
        /// </summary>
        public CartaCobranca Exibir(int idCartaCobranca)
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            return dalCartaCobranca.Exibir(idCartaCobranca);
        }

        /// <summary>
        /// Like the overload above, whatever the DAL returns passes through untouched.
        /// </summary>
        public CartaCobranca Exibir()
        {
            DALCartaCobranca dalCartaCobranca = new DALCartaCobranca();
            return dalCartaCobranca.Exibir();
        }
    }
}
