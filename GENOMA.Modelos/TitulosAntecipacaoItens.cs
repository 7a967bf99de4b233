/*
 * Links a titulo to an antecipacao and records the reversal date, account and file for that item.
 */
using System;

namespace GENOMA.Modelos
{
    public class TitulosAntecipacaoItens
    {
        public long idAntecipacao { get; set; }
        public long idTitulo { get; set; }
        public DateTime DataEstorno { get; set; }
        public long idContaEstorno { get; set; }
        public int idArquivoEstorno { get; set; }
    }
}
