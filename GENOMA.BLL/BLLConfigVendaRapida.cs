/*
 * Business-layer wrapper for quick-sale configuration that passes saving and lookup by issuer id
 * straight to the inherited DataAccess object.
 */
namespace GENOMA.BLL
{
    public class BLLConfigVendaRapida : Base.Classes.BusinessBase<Modelos.ConfigVendaRapida, DAL.DALConfigVendaRapida>
    {
        public BLLConfigVendaRapida()
        {
        }

        public BLLConfigVendaRapida(Modelos.Conexoes conexao)
            : base(conexao)
        {
        }

        /// <summary>
        /// Passes the record through unchanged, so any null handling is up to the data layer.
        /// </summary>
        public void IncluirAlterar(Modelos.ConfigVendaRapida config)
        {
            DataAccess.IncluirAlterar(config);
        }

        public Modelos.ConfigVendaRapida Exibir(int idEmitente)
        {
            return DataAccess.Exibir(idEmitente);
        }
    }
}
