using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Atualizações pontuais do documento fiscal (chave, QR Code, protocolos, contingência, total
    /// de tributos) e as exclusões de documento com o financeiro e o estoque que ele gerou.
    /// </summary>
    public partial class DALDocumentosFiscais
    {
        private static int AtualizarDF(string sql, params SqlParameter[] parametros) => ComandosSql.Executar(Dados.StringDeConexao, sql, parametros);

        /// <summary>Sem transação, como o de cima; com ela, o comando roda na transação do chamador.</summary>
        private static int AtualizarDF(SqlTransaction transacao, string sql, params SqlParameter[] parametros)
        {
            if (transacao == null) return AtualizarDF(sql, parametros);
            SqlCommand cmd = new SqlCommand(sql, transacao.Connection, transacao) { CommandTimeout = 120 };
            cmd.Parameters.AddRange(parametros);
            return cmd.ExecuteNonQuery();
        }

        private static SqlParameter Param(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// Antes da atualização do status de uma nota sem atendimento (AtualizarStatus): a nota que volta à
        /// edição (NF, como fazem os Alterar) sai de AU, se nem a SEFAZ nem a prefeitura a autorizou
        /// (protocolo ou data de autorização).
        /// </summary>
        private const string SqlVoltarEdicao = "UPDATE DocumentosFiscais SET Status = @status WHERE idDFiscal = @idDFiscal AND Status = 'AU' " +
            "AND COALESCE(ProtAutorizacao, '') = '' AND COALESCE(ProtAutorizacaoNFSe, '') = '' AND DataAutorizacao IS NULL; ";

        public void Alterar(long idDFiscal, string ChaveAcesso)
            => AtualizarDF("UPDATE DocumentosFiscais SET ChaveNfe = @ChaveNfe, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@ChaveNfe", ChaveAcesso), Param("@idDFiscal", idDFiscal));

        public void GravarChaveNFe(long idDFiscal, string chave)
            => AtualizarDF("UPDATE DocumentosFiscais SET ChaveNfe = @ChaveNfe, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@ChaveNfe", chave), Param("@idDFiscal", idDFiscal));

        public void GravarQRCode(long idDFiscal, string qRCode)
            => AtualizarDF("UPDATE DocumentosFiscais SET QRCode = @QRCode, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@QRCode", qRCode), Param("@idDFiscal", idDFiscal));

        public void GravarQRCodeDigestValue(DocumentosFiscais DF)
            => AtualizarDF("UPDATE DocumentosFiscais SET QRCode = @QRCode, DigestValue = @DigestValue, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@QRCode", DF.QRCode), Param("@DigestValue", DF.DigestValue), Param("@idDFiscal", DF.idDFiscal));

        public void AlterarVTotTrib(long idDFiscal, decimal vTotTrib)
            => AtualizarDF("UPDATE DocumentosFiscais SET vTotTrib = @vTotTrib WHERE idDFiscal = @idDFiscal",
                Param("@vTotTrib", vTotTrib), Param("@idDFiscal", idDFiscal));

        /// <summary>Total do ISS e total da nota.</summary>
        public void AlterarISS(long idDFiscal, decimal TotalISS, decimal TotalNota, SqlTransaction transacao = null)
            => AtualizarDF(transacao, "UPDATE DocumentosFiscais SET TotalISS = @TotalISS, TotalNota = @TotalNota, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@TotalISS", TotalISS), Param("@TotalNota", TotalNota), Param("@idDFiscal", idDFiscal));

        private static readonly string[] CamposTotais =
        {
            "BaseCalculoICMS", "BaseCalculoICMSST", "TotalProdutos", "TotalServicos", "TotalSeguro", "TotalII", "PIS", "OutrasDespesas", "TotalICMS",
            "TotalICMSST", "TotalFrete", "TotalDesconto", "TotalIPI", "COFINS", "vFCPUFDest", "vICMSUFDest", "vICMSUFRemet", "vTotTrib", "TotalNota",
            "BaseCalculoISS", "PISServico", "TotalISS", "COFINSServico", "ISSNaoTributICMS", "vICMSDesonTot", "vFCPTot", "vFCPSTTot", "vFCPSTRetTot",
            "vIPIDevolTot", "Acrescimo", "Desconto"
        };

        /// <summary>Grava os totais do documento (bases, impostos, produtos, serviços e total da nota).</summary>
        public void AlterarTotais(DocumentosFiscais DF, SqlTransaction transacao = null)
        {
            var parametros = CamposTotais.Select(c => Param("@" + c, typeof(DocumentosFiscais).GetProperty(c)?.GetValue(DF))).ToList();
            parametros.Add(Param("@idDFiscal", DF.idDFiscal));
            AtualizarDF(transacao, "UPDATE DocumentosFiscais SET " + string.Join(", ", CamposTotais.Select(c => c + " = @" + c)) + ", Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                parametros.ToArray());
        }

        /// <summary>Forma de emissão, entrada em contingência e justificativa.</summary>
        public void AlterarDetalhesContingencia(DocumentosFiscais dFiscal)
            => AtualizarDF("UPDATE DocumentosFiscais SET TipoEmissao = @TipoEmissao, dhCont = @dhCont, JustContingencia = @JustContingencia, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@TipoEmissao", dFiscal.TipoEmissao), Param("@dhCont", dFiscal.dhCont), Param("@JustContingencia", dFiscal.JustContingencia), Param("@idDFiscal", dFiscal.idDFiscal));

        /// <summary>Grava o protocolo de autorização da SEFAZ e marca o documento como autorizado.</summary>
        public bool AlterarProtAutorizacao(long idDFiscal, string ProtAutorizacao, DateTime DataAutorizacao, string verAplic)
            => AtualizarDF("UPDATE DocumentosFiscais SET ProtAutorizacao = @ProtAutorizacao, DataAutorizacao = @DataAutorizacao, verAplic = @verAplic, Status = 'AU', Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                Param("@ProtAutorizacao", ProtAutorizacao), Param("@DataAutorizacao", DataAutorizacao), Param("@verAplic", verAplic), Param("@idDFiscal", idDFiscal)) > 0;

        /// <summary>Protocolo da NFS-e: de autorização (status AU, com o número da nota) ou de cancelamento (status CA).</summary>
        public void AlterarProtNFSe(long idDFiscal, string protocolo, bool cancelamento, string idNFSe)
        {
            if (cancelamento)
                AtualizarDF("UPDATE DocumentosFiscais SET ProtCancelamentoNFSe = @protocolo, DataCancelamento = GETDATE(), Status = 'CA', Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                    Param("@protocolo", protocolo), Param("@idDFiscal", idDFiscal));
            else
                AtualizarDF("UPDATE DocumentosFiscais SET ProtAutorizacaoNFSe = @protocolo, idNFSe = COALESCE(@idNFSe, idNFSe), DataAutorizacao = GETDATE(), Status = 'AU', ErroNFSe = NULL, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal",
                    Param("@protocolo", protocolo), Param("@idNFSe", string.IsNullOrEmpty(idNFSe) ? null : idNFSe), Param("@idDFiscal", idDFiscal));
        }

        /// <summary>
        /// Exclui o documento com itens, pagamentos, referências, lançamentos e títulos em aberto que
        /// ele gerou; o título de contrato ao qual a nota foi vinculada (ContratoToDFiscal) fica, sem a
        /// nota. Sem ignorarStatus, um documento autorizado, cancelado ou denegado não é excluído.
        /// </summary>
        public void Excluir(long idDFiscal, bool ignorarStatus = false)
        {
            if (!ignorarStatus)
            {
                object status = ComandosSql.Escalar(Dados.StringDeConexao, "SELECT Status FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal", Param("@idDFiscal", idDFiscal));
                if (status != null && new[] { "AU", "CA", "DN" }.Contains(status.ToString().Trim()))
                    throw new Exception("Documento fiscal autorizado, cancelado ou denegado não pode ser excluído.");
            }
            if (TemTitulosBaixados(idDFiscal))
                throw new Exception("Documento fiscal possui títulos baixados e não pode ser excluído.");

            AtualizarDF(
                "DELETE FROM Lancamentos WHERE idDFiscal = @idDFiscal; " +
                "UPDATE Titulos SET idDFiscal = NULL WHERE idDFiscal = @idDFiscal AND idContrato IS NOT NULL; " +
                "DELETE FROM TitulosDocFiscal WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM Titulos WHERE idDFiscal = @idDFiscal AND DataBaixa IS NULL; " +
                "DELETE FROM DocumentosFiscaisDetalhesPagto WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensGrade WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensSerie WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensRefNFItem WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensVeiculo WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensDIAdic WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensDI WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItensRT WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisRefNF WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisObs WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisEnderecos WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisDuplicatasAvulsas WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscaisArquivos WHERE idDFiscal = @idDFiscal; " +
                "UPDATE AtendimentosItens SET idDFiscal = NULL WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM AtendDocFiscal WHERE idDFiscal = @idDFiscal; " +
                "DELETE FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal;",
                Param("@idDFiscal", idDFiscal));
        }

        /// <summary>NFS-e rejeitada pela prefeitura: só é excluída se não foi autorizada nem cancelada.</summary>
        public void ExcluirNFSeComErro(long idDFiscal)
        {
            object prot = ComandosSql.Escalar(Dados.StringDeConexao, "SELECT COALESCE(ProtAutorizacaoNFSe, ProtCancelamentoNFSe) FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal", Param("@idDFiscal", idDFiscal));
            if (prot != null && !string.IsNullOrWhiteSpace(prot.ToString()))
                throw new Exception("NFS-e com protocolo da prefeitura não pode ser excluída.");
            Excluir(idDFiscal, true);
        }

        /// <summary>
        /// Nota fiscal de fornecedor (entrada): tira do estoque o que ela deu entrada, se já foi
        /// disponibilizada, e exclui o documento.
        /// </summary>
        public void ExcluirNFF(long idDFiscal)
        {
            int idEmitente = Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao, "SELECT idEmitente FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal", Param("@idDFiscal", idDFiscal)) ?? 0);
            ExcluirMovimetacao(idDFiscal, idEmitente);
            Excluir(idDFiscal, true);
        }

        private static bool TemTitulosBaixados(long idDFiscal)
            => Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao, "SELECT COUNT(1) FROM Titulos WHERE idDFiscal = @idDFiscal AND DataBaixa IS NOT NULL", Param("@idDFiscal", idDFiscal)) ?? 0) > 0;

        /// <summary>
        /// Desfaz o que a gravação da nota lançou, para que a gravação seguinte (Alterar) o lance de novo:
        /// o estoque da nota de entrada no emitente (itens com DataDisponivel, marcados como não
        /// disponibilizados); o estoque que o laço da frmNF moveu numa nota emitida concluída (AU; as de
        /// serviço, SV e SE, não movem), pelo tipo do CFOP, nos itens com xEstoque, fora dos CFOP 5929 e 6929,
        /// sem NaoMovEstoque, cupom importado nem atendimento faturado; os lançamentos de caixa da nota
        /// (GerirFinanceiro: sem título nem atendimento) e os títulos em aberto dela (sem atendimento nem
        /// contrato). Com título baixado nada é desfeito, como na exclusão.
        /// </summary>
        public void ExcluirMovimetacao(long idDFiscal, int idEmitente)
        {
            if (TemTitulosBaixados(idDFiscal))
                throw new Exception("Documento fiscal possui títulos baixados e sua movimentação não pode ser desfeita.");

            AtualizarDF(
                "UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) - m.Qtd, Atualizacao = GETDATE() " +
                "FROM ItensEmitente JOIN (SELECT dfi.idItem, SUM(dfi.QtdeComercial * COALESCE(cb.Fator, 1)) AS Qtd FROM DocumentosFiscaisItens dfi " +
                "  LEFT JOIN ItensCodBarras cb ON cb.idItem = dfi.idItem AND cb.idCodBarras = dfi.idCodBarras " +
                "  WHERE dfi.idDFiscal = @idDFiscal AND dfi.DataDisponivel IS NOT NULL AND COALESCE(dfi.Cancelado, 0) = 0 GROUP BY dfi.idItem) m ON m.idItem = ItensEmitente.idItem " +
                "WHERE ItensEmitente.idEmitente = @idEmitente; " +
                "UPDATE DocumentosFiscaisItens SET DataDisponivel = NULL WHERE idDFiscal = @idDFiscal; " +
                "UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) + m.Qtd, Atualizacao = GETDATE() " +
                "FROM ItensEmitente JOIN (SELECT dfi.idItem, SUM((CASE WHEN c.Tipo = 'E' THEN -1 ELSE 1 END) * dfi.QtdeComercial * COALESCE(cb.Fator, 1)) AS Qtd FROM DocumentosFiscaisItens dfi " +
                "  JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP " +
                "  LEFT JOIN ItensCodBarras cb ON cb.idItem = dfi.idItem AND cb.idCodBarras = dfi.idCodBarras " +
                "  WHERE dfi.idDFiscal = @idDFiscal AND df.Tipo = 'N' AND df.Modelo NOT IN ('SV', 'SE') AND df.Status = 'AU' AND COALESCE(df.NaoMovEstoque, 0) = 0 " +
                "  AND dfi.xEstoque = 1 AND COALESCE(dfi.Cancelado, 0) = 0 AND dfi.CFOP NOT IN (5929, 6929) " +
                "  AND NOT (df.TipoOperacao = 1 AND EXISTS (SELECT 1 FROM DocumentosFiscaisRefECF r WHERE r.idDFiscal = df.idDFiscal)) " +
                "  AND NOT EXISTS (SELECT 1 FROM AtendDocFiscal ad JOIN Atendimentos a ON a.idAtendimento = ad.idAtendimento WHERE ad.idDFiscal = df.idDFiscal AND a.DataFatura IS NOT NULL) " +
                "  GROUP BY dfi.idItem) m ON m.idItem = ItensEmitente.idItem " +
                "WHERE ItensEmitente.idEmitente = @idEmitente; " +
                "UPDATE Lancamentos SET xDel = 1, xidPessoaDel = @xidPessoaDel, Atualizacao = GETDATE() WHERE idDFiscal = @idDFiscal AND idTitulo IS NULL AND idAtendimento IS NULL AND COALESCE(xDel, 0) = 0; " +
                "DELETE FROM Titulos WHERE idDFiscal = @idDFiscal AND DataBaixa IS NULL AND idAtendimento IS NULL AND idContrato IS NULL;",
                Param("@idDFiscal", idDFiscal), Param("@idEmitente", idEmitente), Param("@xidPessoaDel", Util.UsuarioAtual?.idPessoa > 0 ? (object)Util.UsuarioAtual.idPessoa : DBNull.Value));
        }
    }
}
