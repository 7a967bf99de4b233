using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.DAL
{
    public partial class DALTitulos
    {
        /// <summary>Baixa em lote (retorno bancário, boletos): cada baixa como a baixa avulsa, sem observação nem caixa.</summary>
        public void BaixarTitulo(List<BaixaTitulo> baixas)
        {
            foreach (BaixaTitulo baixa in baixas ?? new List<BaixaTitulo>())
                BaixarTitulo(baixa, string.Empty, null, false);
        }
    }
}
