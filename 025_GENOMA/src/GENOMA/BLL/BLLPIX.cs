using System.Collections.Generic;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Chaves PIX das contas (DALPIX); as telas de pagamento usam a lista de todas as contas.
    /// </summary>
    public class BLLPIX
    {
        /// <summary>As chaves da conta, ou de todas quando idConta é 0; null quando não há nenhuma.</summary>
        public List<PIX> PIXs(long idConta) => new DALPIX().PIXs(idConta);
    }
}
