/*
 * Builds Argox command text for a batch of labels and sends it as raw jobs to a printer named by
 * the subclass. The TNumColuna type supplies the layout: the coordinates, the character limit, the
 * price font, the barcode settings and how many labels sit side by side. Imprimir repeats each
 * item Quantidade times and shifts every field right by the current column. After a full row, or
 * after the last label, it closes the block, sends it and opens a new one.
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
    /// Uses the same row batching as the Elgin printers. Each row of NumeroDeColunas labels goes
    /// out as one raw job to NomeImpressora.
    /// </summary>
    public abstract class ArgoxBase<TNumColuna> : IImpressoraEtiqueta
        where TNumColuna : INumColuna, new()
    {
        /// <summary>
        /// The queue name each raw job in Imprimir is sent to.
        /// </summary>
        protected abstract string NomeImpressora { get; }

        /// <summary>
        /// No check is made, so the printer is reported as configured unconditionally.
        /// </summary>
        public bool Configurada() => true;

        public void Imprimir(IDadosImpressao dadosImpressao)
        {
            string nomeEmpresa = dadosImpressao.Empresa;
            // A null Empresa is replaced by an empty string before Length is read. The trimmed
            // copy is not used below.
            if (nomeEmpresa == null) nomeEmpresa = string.Empty;
            if (nomeEmpresa.Length > 15) nomeEmpresa = nomeEmpresa.Substring(0, 15);

            // A fresh layout instance is created per call, which is why TNumColuna needs a
            // parameterless constructor.
            var coluna = new TNumColuna();
            StringBuilder stringEtiqueta = new StringBuilder();
            int colunas = 0;
            // When the quantities sum to zero the loops add nothing and the opening block built
            // below is never sent.
            int quantidadeEtiquetas = dadosImpressao.ListaItens.Sum(x => x.Quantidade);
            int contador = 0;

            stringEtiqueta.Append(EtiquetaArgox.Inicio());

            foreach (ItemEtiqueta item in dadosImpressao.ListaItens)
            {
                for (int num = 0; num < item.Quantidade; num++)
                {
                    if (coluna.ImprimeNomeEmpresa)
                    {
                        // The company name is cut to QuantidadeMaximaCaracteres on every label
                        // where the column layout asks for it.
                        stringEtiqueta.Append(EtiquetaArgox.Escrever(
                            EtiquetaArgox.Orientacao.Normal,
                            EtiquetaArgox.Fonte.Dois,
                            EtiquetaArgox.Multiplicador.Um,
                            EtiquetaArgox.Multiplicador.Um,
                            coluna.EixoYEmpresa,
                            coluna.EixoXEmpresa + colunas * coluna.Multiplicador,
                            dadosImpressao.Empresa?.Substring(0, Math.Min(coluna.QuantidadeMaximaCaracteres, dadosImpressao.Empresa.Length))
                        ));
                    }
                    // The horizontal position is the layout's base X plus the column index times
                    // Multiplicador. For example, base 10 and Multiplicador 280 put column 2 at
                    // 570.
                    stringEtiqueta.Append(EtiquetaArgox.Escrever(
                        EtiquetaArgox.Orientacao.Normal, 
                        EtiquetaArgox.Fonte.Dois, 
                        EtiquetaArgox.Multiplicador.Um, 
                        EtiquetaArgox.Multiplicador.Um, 
                        coluna.EixoYDescricao1, 
                        coluna.EixoXDescricao1 + colunas * coluna.Multiplicador, 
                        item.Descricao.Substring(0, Math.Min(coluna.QuantidadeMaximaCaracteres, item.Descricao.Length))
                        ));
                    
                    stringEtiqueta.Append(EtiquetaArgox.Escrever(
                        EtiquetaArgox.Orientacao.Normal, 
                        coluna.TamanhoFonte, 
                        EtiquetaArgox.Multiplicador.Um, 
                        EtiquetaArgox.Multiplicador.Um,
                        coluna.EixoYPreco,
                        coluna.EixoXPreco + colunas * coluna.Multiplicador,
                        item.Preco?.ToString("C2")));

                    // The barcode uses fixed multipliers of four and two, while its height,
                    // position and symbology come from the layout.
                    stringEtiqueta.Append(EtiquetaArgox.CodigoBarras(
                        EtiquetaArgox.Orientacao.Normal,
                        EtiquetaArgox.Multiplicador.Quatro,
                        EtiquetaArgox.Multiplicador.Dois,
                        coluna.AlturaCodBarras,
                        coluna.EixoYCodBarras, 
                        coluna.EixoXCodBarras + colunas * coluna.Multiplicador,
                        item.CodBarras,
                        coluna.TipoCodBarras
                        ));

                    contador++;
                    // The counter stays on the last column after the final label, so the
                    // total-count check flushes a partial row.
                    if (contador < quantidadeEtiquetas) colunas++;
                    // With 5 labels and 2 columns, rows flush after labels 2 and 4. Label 5 leaves
                    // colunas at 0, and contador equal to the total sends a one-label job.
                    if (colunas == coluna.NumeroDeColunas || contador == quantidadeEtiquetas)
                    {
                        colunas = 0;

                        stringEtiqueta.Append(EtiquetaArgox.Fim());

                        RawPrinterHelper.SendStringToPrinter(NomeImpressora, stringEtiqueta.ToString());
                        // Only a new block is started here, so the last job sent ends with Fim and
                        // nothing is left pending.
                        if (contador < quantidadeEtiquetas)
                        {
                            stringEtiqueta.Clear();
                            stringEtiqueta.Append(EtiquetaArgox.Inicio());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No fields are checked, and the message is empty on the success result.
        /// </summary>
        public bool IsValid(out string message, IDadosImpressao dadosImpressao)
        {
            message = string.Empty;
            return true;
        }
    }
}
