using System;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Enum que representa o tipo de documento em que o usuário escolhe a ação.
    /// </summary>
    public enum TipoDoc
    {
        /// <summary>
        /// Atendimento is 0, so it is the default of an unassigned field.
        /// </summary>
        Atendimento,
        DocumentoFiscal
    };
}
