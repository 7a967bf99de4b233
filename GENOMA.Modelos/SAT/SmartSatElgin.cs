/*
 * Adds no members. All of its data comes from the inherited ComunicacaoSat fields.
 */
using GENOMA.Modelos.SAT.Base;

namespace GENOMA.Modelos.SAT {
    public class SmartSatElgin : ComunicacaoSat {
    }
}
