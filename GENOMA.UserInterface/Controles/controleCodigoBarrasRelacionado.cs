/*
 * Edits the related codes of one barcode as rows stacked under a header in a scrolling panel.
 * ItemCodBarras is copied into each row when it is created, and into the blank rows added when a
 * list is empty or the last row is deleted, so it should be set before rows are added. Deleting a
 * row only disposes it, and GetValues leaves out rows with a blank Codigo.
 */
using GENOMA.Modelos;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleCodigoBarrasRelacionado : UserControl
    {
        private Panel pnMain;
        private IContainer components = null;
        public ItensCodBarras ItemCodBarras { get; set; } = null;
        private controleItemCodigoBarrasRelacionadoHeader header = new controleItemCodigoBarrasRelacionadoHeader() { Dock = DockStyle.Top };
        public controleCodigoBarrasRelacionado() : base()
        {
            InitializeComponent();
            // The scale column is shown when no config is loaded.
            header.ExibirBalanca = Modelos.Util.Config?.PossuiBalanca ?? true;
            pnMain.Controls.Add(header);
        }

        public void AddItemCodBarrasRelacionado(IEnumerable<ItensCodBarrasRelacionados> itensCodBarrasRelacionados)
        {
            // A null or empty list yields one blank row tied to ItemCodBarras, so there is a row
            // to type into.
            if (!(itensCodBarrasRelacionados?.Any() ?? false))
            {
                AddItemCodBarrasRelacionado(new ItensCodBarrasRelacionados() { IdItem = ItemCodBarras?.idItem ?? 0, ItemCodBarras = ItemCodBarras });
            }
            itensCodBarrasRelacionados?.ToList().ForEach(x =>
            AddItemCodBarrasRelacionado(x)
            );
        }

        public void AddItemCodBarrasRelacionado(ItensCodBarrasRelacionados itensCodBarrasRelacionados)
        {
            var control = new controleItemCodigoBarrasRelacionado(itensCodBarrasRelacionados) { Dock = DockStyle.Top, ItensCodBarras = ItemCodBarras };
            control.AoExcluirCodigo += Controle_AoExcluirCodigo;
            // Re-adding the header after the row keeps it last in the collection, so it stays
            // docked above the rows.
            pnMain.Controls.Remove(header); pnMain.Controls.Add(control); pnMain.Controls.Add(header);
        }

        private void Controle_AoExcluirCodigo(object sender, Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<ItensCodBarrasRelacionados> e)
        {
            var control = sender as controleItemCodigoBarrasRelacionado;
            // Nothing is persisted here; disposing the row takes it out of pnMain, and a blank row
            // replaces the last one removed.
            control.Dispose();
            if (!pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarrasRelacionado).Any())
                AddItemCodBarrasRelacionado(new ItensCodBarrasRelacionados() { IdItem = ItemCodBarras?.idItem ?? 0, ItemCodBarras = ItemCodBarras });
        }

        /// <summary>
        /// Blank placeholder rows are filtered out by the Codigo check.
        /// </summary>
        public IEnumerable<ItensCodBarrasRelacionados> GetValues() => pnMain.Controls.Cast<Control>().Where(x => x is controleItemCodigoBarrasRelacionado)?.Cast<controleItemCodigoBarrasRelacionado>().Select(x => x.GetValue()).Where(x => !string.IsNullOrWhiteSpace(x.Codigo)).ToList();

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
            pnMain.Size = new Size(455, 153);
            pnMain.TabIndex = 3;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(pnMain);
            Name = "controleCodigoDeBarrasRelacionado";
            Size = new Size(461, 159);
            ResumeLayout(false);
        }
    }
}
