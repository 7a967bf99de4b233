using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Chaves PIX das contas (DALPIX); as telas de pagamento usam a lista de todas as contas.
    /// O comprovante do PIX recebido numa venda ou na baixa de um crediário sai na mini-impressora
    /// ou, sem ela, numa página HTML.
    /// </summary>
    public class BLLPIX
    {
        /// <summary>As chaves da conta, ou de todas quando idConta é 0; null quando não há nenhuma.</summary>
        public List<PIX> PIXs(long idConta) => new DALPIX().PIXs(idConta);

        /// <summary>O valor pago em PIX na venda (idAtendimento) ou no título (idTitulo).</summary>
        private static decimal ValorPIX(long id, Enums.OrigemPIX origem) =>
            (origem == Enums.OrigemPIX.Venda ? new DALAtendimentos().TipoPagtos(id) : new DALTitulos().TipoPagtos(id)).PIX;

        private static string Referencia(long id, Enums.OrigemPIX origem) =>
            (origem == Enums.OrigemPIX.Venda ? "VENDA: " : "CREDIARIO - TITULO: ") + id;

        /// <summary>Comprovante na mini-impressora; a porta segue o local, como nos comprovantes de caixa.</summary>
        public void ImpCompPIX(long id, int modeloMiniImpressora, LocalMiniImpressora lmi, Enums.OrigemPIX origem)
        {
            var printer = new Auxiliar.TermicaNaoFiscalCodigos(modeloMiniImpressora, lmi == LocalMiniImpressora.VendaRapida ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta);
            string margem = printer.MargemInicial ?? string.Empty;
            string linha = margem + printer.Condensado(new string('=', printer.TamanhoCaracteresPagina_Condensado));
            var texto = new StringBuilder();
            texto.AppendLine(margem + printer.Negrito(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia)));
            texto.AppendLine(margem + printer.Condensado(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial)));
            texto.AppendLine(linha);
            texto.AppendLine(margem + printer.Negrito(printer.Centralizar("COMPROVANTE DE PAGAMENTO PIX", Auxiliar.tFonte.Normal, modeloMiniImpressora)));
            texto.AppendLine(linha);
            texto.AppendLine(margem + printer.Condensado(Referencia(id, origem)));
            texto.AppendLine(margem + printer.Negrito(printer.Condensado("VALOR PAGO EM PIX: " + ValorPIX(id, origem).ToString("N2"))));
            texto.AppendLine(margem + printer.Condensado("DATA E HORA: " + BLLGeral.DataHoraServidor.ToString("g")));
            texto.AppendLine(margem + printer.Condensado("OPERADOR: " + Auxiliar.Converter.toSemAcento(Util.UsuarioAtual.Nome)));
            texto.AppendLine(linha);
            texto.AppendLine(margem + printer.Guilhotina());
            printer.Imprimir(texto.ToString());
        }

        /// <summary>Comprovante em comprovantepix.html na pasta do programa, aberto pelo programa padrão (como o vale compra).</summary>
        public void ImpCompPIX_HTML(long id, Enums.OrigemPIX origem)
        {
            string caminho = System.Windows.Forms.Application.StartupPath + "\\comprovantepix.html";
            File.WriteAllText(caminho, "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: COMPROVANTE PIX ::.</title></head><body style='font-family:Calibri'>" +
                $"<b>{Util.EmitentePadrao.RazaoSocial}</b><br/>{Util.EmitentePadrao.Logradouro}, {Util.EmitentePadrao.Numero} - {Util.EmitentePadrao.Bairro} - {Util.EmitentePadrao.Cidade}<hr/>" +
                $"<h2>COMPROVANTE DE PAGAMENTO PIX</h2>{Referencia(id, origem)}<br/>Valor pago em PIX: <b>{ValorPIX(id, origem):C2}</b><br/>" +
                $"Data e hora: {BLLGeral.DataHoraServidor:g}<br/>Operador: {Util.UsuarioAtual.Nome}</body></html>", Encoding.UTF8);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(caminho) { UseShellExecute = true });
        }
    }
}
