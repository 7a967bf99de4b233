namespace GENOMA.Modelos
{
    /// <summary>
    /// Indicador da forma de pagamento (indPag), gravado em DocumentosFiscais.FormaPagamento.
    /// </summary>
    public enum FormasPagamentoNFe
    {
        a_vista = 0,
        a_prazo = 1
    }

    /// <summary>
    /// Indicador da IE do destinatário (indIEDest), gravado em DocumentosFiscais.IndIEDest.
    /// </summary>
    public enum IndicadorIEDestinatario
    {
        Contribuinte = 1,
        NaoContribuinte = 9
    }

    /// <summary>
    /// Tipo de operação (tpNF), gravado em DocumentosFiscais.TipoOperacao.
    /// </summary>
    public enum OperacaoNota
    {
        Entrada = 0,
        Saida = 1
    }

    /// <summary>
    /// Identificador de local de destino da operação (idDest), gravado em DocumentosFiscais.idDest.
    /// </summary>
    public enum IdentificadorDestinoOp
    {
        Interno = 1,
        Interestadual = 2,
        Exterior = 3
    }

    /// <summary>
    /// Modalidade do frete (modFrete), gravada em DocumentosFiscais.ModFrete.
    /// </summary>
    public enum ModalidadeFrete
    {
        SemFrete = 9
    }

    /// <summary>
    /// Código do país (tabela do BACEN, cPais), gravado em DocumentosFiscais.codPais.
    /// </summary>
    public enum PaisNFe
    {
        Brasil = 1058
    }
}
