/*
 * Builds raw command text for a label printer with the EtiquetaElginL42 helpers and sends it
 * through RawPrinterHelper to the queue named by the subclass. TNumColuna supplies the layout:
 * column count, per-field coordinates, description limit and price font. Copies are placed left to
 * right across the columns. When a row is full, or the last copy has been placed, the buffer is
 * closed with Fim and sent as one job, then restarted for the next row.
 */
using ImpressorasEtiqueta.Classes.Etiquetas;
using ImpressorasEtiqueta.Classes.Infraestructure.Helper;
using ImpressorasEtiqueta.Interfaces;
using System;
using System.Linq;
using System.Text;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    /// <summary>
    /// Implements the IImpressoraEtiqueta members without declaring the interface; the concrete
    /// subclasses declare it.
    /// </summary>
    public abstract class ElginL42Base<TNumColuna>
        where TNumColuna : INumColuna, new()
    {
        public abstract string NomeImpressora { get; }

        public bool Configurada() => true;

        public void Imprimir(IDadosImpressao dadosImpressao)
        {
            StringBuilder stringEtiqueta = new StringBuilder();
            var numeroColuna = new TNumColuna();
            var colunaAtual = 0;
            // Total copies across all items, used to recognize the last label; if it is zero,
            // nothing is sent.
            var quantidadeEtiquetas = dadosImpressao.ListaItens.Sum(x => x.Quantidade);
            var contador = 0;

            stringEtiqueta.Append(EtiquetaElginL42.Inicio(0));

            foreach (ItemEtiqueta item in dadosImpressao.ListaItens)
            {
                for (int num = 0; num < item.Quantidade; num++)
                {
                    // The description is split into two lines of at most LimiteDescricao
                    // characters each. With a limit of 20 and a 30-character text, Desc holds the
                    // first 20 characters. Desc2 then takes the text with every occurrence of Desc
                    // removed, cut to 20, which here leaves the last 10.
                    string Desc = item.Descricao.Substring(0, Math.Min(numeroColuna.LimiteDescricao, item.Descricao.Length));
                    string Desc2 = Desc.Length == 0 ? string.Empty : item.Descricao.Replace(Desc, string.Empty);
                    Desc2 = Desc2.Substring(0, Math.Min(numeroColuna.LimiteDescricao, Desc2.Length));

                    // Each field's X is its first-column position plus colunaAtual times
                    // Multiplicador, so the same layout repeats in every column.
                    stringEtiqueta.Append(
                        EtiquetaElginL42.Escrever(
                            numeroColuna.EixoXDescricao1 + colunaAtual * numeroColuna.Multiplicador,
                            numeroColuna.EixoYDescricao1,
                            EtiquetaElginL42.Rotacao.Normal,
                            EtiquetaElginL42.Fonte.Dois,
                            EtiquetaElginL42.MultiplicaHorizontal.Um,
                            EtiquetaElginL42.MultiplicaVertical.Um,
                            Desc)
                        );

                    // The second description line is written only when the price is hidden; with
                    // the price shown, the description stops at the first line.
                    if (!string.IsNullOrEmpty(Desc2) && !dadosImpressao.ExibirPreco)
                        stringEtiqueta.Append(
                            EtiquetaElginL42.Escrever(
                                numeroColuna.EixoXDescricao2 + colunaAtual * numeroColuna.Multiplicador,
                                numeroColuna.EixoYDescricao2,
                                EtiquetaElginL42.Rotacao.Normal,
                                EtiquetaElginL42.Fonte.Dois,
                                EtiquetaElginL42.MultiplicaHorizontal.Um,
                                EtiquetaElginL42.MultiplicaVertical.Um,
                                Desc2)
                            );

                    stringEtiqueta.Append(
                        EtiquetaElginL42.CodigoBarras(
                            numeroColuna.EixoXCodBarras + colunaAtual * numeroColuna.Multiplicador,
                            numeroColuna.EixoYCodBarras,
                            EtiquetaElginL42.Rotacao.Normal,
                            2,
                            4,
                            numeroColuna.AlturaCodBarras,
                            item.CodBarras)
                            );

                    if (dadosImpressao.ExibirPreco)
                        stringEtiqueta.Append(
                            EtiquetaElginL42.Escrever(
                                numeroColuna.EixoXPreco + colunaAtual * numeroColuna.Multiplicador,
                                numeroColuna.EixoYPreco,
                                EtiquetaElginL42.Rotacao.Normal,
                                numeroColuna.TamanhoFontePreco,
                                EtiquetaElginL42.MultiplicaHorizontal.Um,
                                numeroColuna.MultiplicadorVerticalPreco,
                                item.Preco?.ToString("C2"))
                        );

                    contador++;

                    // The column is not advanced after the very last copy, so the check below
                    // fires on contador alone. With 3 columns and 7 copies, jobs are sent after
                    // copies 3, 6 and 7.
                    if (contador < quantidadeEtiquetas)
                        colunaAtual++;

                    if (colunaAtual == numeroColuna.NumeroDeColunas || contador == quantidadeEtiquetas)
                    {
                        colunaAtual = 0;

                        stringEtiqueta.Append(EtiquetaElginL42.Fim(1));

                        RawPrinterHelper.SendStringToPrinter(NomeImpressora, stringEtiqueta.ToString());

                        // The buffer restarts only if more copies follow.
                        if (contador < quantidadeEtiquetas)
                        {
                            stringEtiqueta.Clear();
                            stringEtiqueta.Append(EtiquetaElginL42.Inicio(0));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts any data with an empty message.
        /// </summary>
        public bool IsValid(out string message, IDadosImpressao dadosImpressao)
        {
            message = string.Empty;
            return true;
        }
    }
}
