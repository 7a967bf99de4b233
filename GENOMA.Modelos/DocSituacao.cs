namespace GENOMA.Modelos
{
    /// <summary>
    /// Situação do documento fiscal (DocumentosFiscais.Situacao), o código do SPED que a
    /// frmNFEntrada grava dos dois primeiros caracteres de cboSituacao ("02 - DOCUMENTO
    /// CANCELADO" é 2, o índice do item). Só os códigos cujos documentos não trazem valores.
    /// </summary>
    public enum DocSituacao : short
    {
        /// <summary>02 - Documento cancelado.</summary>
        Cancelada = 2,
        /// <summary>04 - NF-e ou CT-e denegada (devolvida pela SEFAZ sem autorização).</summary>
        Devolvida = 4,
        /// <summary>05 - Numeração inutilizada.</summary>
        Processada = 5,
    }
}
