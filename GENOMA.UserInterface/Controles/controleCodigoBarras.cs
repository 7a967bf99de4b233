/*
 * Edits the barcodes of one item as a stack of controleItemCodigoBarras rows under a header inside
 * a scrolling panel. Rows are added one at a time or all at once from stored records, and they
 * share one lazily loaded list of Medidas. Rows report back through events: a delete removes the
 * record through BLLItens, a measure-list change is pushed to every row, and a row asking for the
 * others' values is handed GetValues. IsValid checks each row first, then looks for codes repeated
 * on screen, then for codes already held by other stored records.
 */
using GENOMA.BLL;
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleCodigoBarras : UserControl
    {
        private Panel pnMain;
        private IContainer components = null;
        private IEnumerable<Medidas> Medidas = null;
        /// <summary>
        /// The header is kept as the last child of pnMain, so Dock Top layout places it above every
        /// row.
        /// </summary>
        private controleItemCodigoBarrasHeader header = new controleItemCodigoBarrasHeader { Dock = DockStyle.Top };
        public controleCodigoBarras() : base()
        {
            InitializeComponent();
            // Both header columns are shown when no config is loaded.
            header.ExibirCRI = Modelos.Util.Config?.ConfItens ?? true;
            header.ExibirBalanca = Modelos.Util.Config?.PossuiBalanca ?? true;
            pnMain.Controls.Add(header);
        }

        public void AddItemCodBarras(ItensCodBarras itemCodBarras)
        {
            // Measures are read on first use only, and the same list is handed to every row.
            Medidas = Medidas ?? new BLLMedidas().Exibir();
            // Remembers the item of the latest row, so a blank row for the same item can be added
            // after the last row is deleted.
            IdItem = itemCodBarras?.idItem ?? 0;
            var control = new controleItemCodigoBarras(Medidas) { Dock = DockStyle.Top };
            control.AoExcluirCodigoBarras += Controle_AoExcluirCodigoBarras;
            control.AoAtualizaListaMedidas += Controle_AoAtualizaListaMedidas;
            control.AoRequisitarCodBarras += Controle_AoRequisitarCodBarras;
            control.SetValue(itemCodBarras);
            // Taking the header out and adding it back after the new row keeps it last in the
            // collection, which keeps it docked on top.
            pnMain.Controls.Remove(header);
            pnMain.Controls.Add(control);
            pnMain.Controls.Add(header);
        }

        private void Controle_AoRequisitarCodBarras(object sender, Modelos.Base.Infraestructure.Events.Args.ListDataItemEventArgs<ItensCodBarras> e)
        {
            // Lets a row see the current values of all rows, its own included.
            e.ListDataItem = GetValues();
        }

        private void Controle_AoAtualizaListaMedidas(object sender, Modelos.Base.Infraestructure.Events.Args.ListDataItemEventArgs<Medidas> e)
        {
            // A measure list published by one row is pushed into every row, the sender included.
            var data = pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarras);
            if (data is null) return;
            data.Cast<controleItemCodigoBarras>().ToList().ForEach(control =>
            {
                control.PopularMedidas(e.ListDataItem);
            });
        }

        private void Controle_AoExcluirCodigoBarras(object sender, Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<ItensCodBarras> e)
        {
            var control = sender as controleItemCodigoBarras;
            try
            {
                // The record is removed before the row is; if removal throws, the error is shown
                // and the row stays on screen.
                new BLLItens().CodBarrasRemove(e.DataItem.idCodBarras, e.DataItem.idItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir Código de Barras...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Disposing the row takes it out of pnMain; if no row is left, a blank one for IdItem
            // is added so the user still has a row to type into.
            control?.Dispose();
            var itemCodBarras = ItensCodBarras.Empty;
            itemCodBarras.idItem = IdItem;
            if (!pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarras).Any())
                AddItemCodBarras(itemCodBarras);
        }

        public void SetItensCodBarras(ItensCodBarras itensCodBarras) => SetItensCodBarras(new ItensCodBarras[1] { itensCodBarras });

        public void SetItensCodBarras(IEnumerable<ItensCodBarras> itensCodBarras)
        {
            Medidas = Medidas ?? new BLLMedidas().Exibir();
            // This is an inner join: each item gets its Medida object, and items whose idMedida
            // matches no measure are left out.
            itensCodBarras = itensCodBarras.Join(Medidas,
                itemCodBarras => itemCodBarras.idMedida,
                medida => medida.idMedida,
                (itemCodBarras, medida) =>
                {
                    itemCodBarras.Medida = medida;
                    return itemCodBarras;
                }
                );
            // Clearing drops the header too; AddItemCodBarras puts it back with the first row.
            pnMain.Controls.Clear();
            itensCodBarras.ToList().ForEach(itemCodBarra =>
            {
                AddItemCodBarras(itemCodBarra);
            });
        }

        public void ClonarCodBarras()
        {
            var data = pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarras);
            if (data is null) return;
            data.Cast<controleItemCodigoBarras>().ToList().ForEach(control =>
            {
                control.Clonar();
            });
        }

        private long IdItem { get; set; }

        /// <summary>
        /// Counts the children of pnMain minus one for the header.
        /// </summary>
        public int QuantidadeItem { get => pnMain.Controls.Count - 1; }

        /// <summary>
        /// Values come back in pnMain child order.
        /// </summary>
        public IEnumerable<ItensCodBarras> GetValues() => pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarras).Cast<controleItemCodigoBarras>().Select(x => x.GetValue()).ToList();

        public bool IsValid(out string message)
        {
            message = string.Empty;
            string mensagemRetornoControl = string.Empty;
            // Despite its name, isValid is true when some row failed. TrueForAll stops at the
            // first failing row, so message carries that row's text.
            var isValid = !pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarras)?.Cast<controleItemCodigoBarras>().ToList().TrueForAll(control =>
            {
                return control.IsValid(out mensagemRetornoControl);
            }) ?? false;

            if (isValid)
            {
                message = mensagemRetornoControl;
                return false;
            }
            
            IEnumerable<ItensCodBarras> itensCodBarras = GetValues();
            // Only non-empty masked codes take part in the on-screen duplicate check.
            IEnumerable<string> codigosBarrasList = itensCodBarras.Select(x => x.CodigoBalancaMascarado).Where(x => !string.IsNullOrEmpty(x));
            //Obtém lista de códigos de barras que tiveram duplicidade
            List<string> duplicados = codigosBarrasList
                .GroupBy(x => x) //Agrupa por código
                .Where(x => x.Count() > 1) //Remove grupos com um único código
                .Select(x => x.Key) //Pega apenas o código
                .ToList();
            //Se houver códigos duplicados então fora do processamento inferior
            if (duplicados.Any())
            {
                // The wording follows the count. With 789 twice and 123 twice, the text says the
                // codes (789, 123) estão duplicados; with only 789 repeated, it says o código
                // (789) está duplicado.
                bool multiplos = duplicados.Count() > 1;
                string plural = multiplos ? "s" : string.Empty, // s
                    simples_composto = multiplos ? "ão" : "á"; // á/ão

                message = $"Duplicidade de Código de Barras!\nO{plural} código{plural} de barras ({string.Join(", ", duplicados.Distinct())}) est{simples_composto} duplicado{plural}.";
                return false;
            }

            // The stored lookup uses both the masked codes and the codes ObterCodigoBalanca
            // derives from them, without repeats.
            var codigoBalancaMascaradoList = itensCodBarras.Select(x => ItensCodBarras.ObterCodigoBalanca(x.CodigoBalancaMascarado));
            
            //EXIBIR ITENS CÓDIGOS DE BARRAS E RELACIONADOS...
            var itensCodBarrasCadastrados = new BLLItensCodBarras().ExibirPorCodigoBarras(codigosBarrasList.Concat(codigoBalancaMascaradoList).Distinct()).ToList();
            
            //GERAR LISTA UNIFICADA PARA COMPARAÇÃO
            var duplicidade = itensCodBarrasCadastrados.Concat(itensCodBarras)
            .Select(x => new { Codigo = x.CodigoBalancaMascarado, IdItem = x.idItem, IdCodBarras = x.idCodBarras })
            .Concat(
            itensCodBarrasCadastrados.SelectMany(x => x.ItensCodBarrasRelacionados)
            .Select(x => new { Codigo = x.CodigoBalancaMascarado, IdItem = x.IdItem, IdCodBarras = x.IdCodBarras })
            )
            .Distinct()
            .GroupBy(x => x.Codigo.ToUpper())
            .Where(x => x.Count() > 1)
            .Select(x => x.Key).ToList();

            // duplicidade merges stored records, on-screen rows and stored related codes as code,
            // item and record-id triples. Distinct drops exact repeats, so a row that is the
            // stored record itself counts once; grouping by the upper-cased code then flags codes
            // held more than once. For example, screen {ABC, 5, 10} plus stored {ABC, 5, 10} and
            // stored {abc, 7, 22} leave two triples under ABC, so ABC is reported.
            if (duplicidade.Any())
            {
                bool multiplos = duplicidade.Count() > 1;
                string plural = multiplos ? "s" : string.Empty, // s
                        verboRam = multiplos ? "ram" : "i"; // i/ram

                message = $"Duplicidade de Código de Barras!\nO{plural} código{plural} de barras {string.Join(", ", duplicidade)} já fo{verboRam} cadastrado{plural}.";
                return false;
            }

            return true;
        }

        public void LimparItens()
        {
            // Resets the rows to the single one built from ItensCodBarras.Empty, passing through
            // the same join as SetItensCodBarras.
            SetItensCodBarras(ItensCodBarras.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnMain = new Panel();
            SuspendLayout();
            pnMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnMain.AutoScroll = true;
            pnMain.Location = new Point(3, 3);
            pnMain.Name = "pnMain";
            pnMain.Size = new Size(505, 99);
            pnMain.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(pnMain);
            DoubleBuffered = true;
            MinimumSize = new Size(500, 50);
            Name = "controleCodigoBarras";
            Size = new Size(511, 105);
            ResumeLayout(false);
        }
    }
}
