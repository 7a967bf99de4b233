namespace SolsaLor.Classes.InterAPI
{
    public static class UtilInter
    {
        /// <summary>
        /// Situação da cobrança usada como filtro de consulta; NENHUMA não filtra.
        /// </summary>
        public enum Situacao
        {
            NENHUMA,
            RECEBIDO,
            A_RECEBER,
            MARCADO_RECEBIDO,
            ATRASADO,
            CANCELADO,
            EXPIRADO,
            FALHA_EMISSAO,
            EM_PROCESSAMENTO,
            PROTESTO
        }
    }
}
