using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using ImpressorasEtiqueta.Classes;
using ImpressorasEtiqueta.Classes.Etiquetas;
using ImpressorasEtiqueta.Classes.Impressoras;
using ImpressorasEtiqueta.Interfaces;
using zFerramentas;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// The label printer the label screens (frmImprimirEtiqueta, frmProducaoEtiquetas) print to: the
    /// issuer's label configuration (BLLConfigImpressaoEtiqueta, kept in the registry) names the
    /// printer and, for the Brother, the roll; the choice made on screen is kept for the next time.
    /// </summary>
    public static class ImpressorasDeEtiqueta
    {
        public static void Carregar(zCaixaCombo cboImpressora, ComboBox cboModelo)
        {
            var config = new BLLConfigImpressaoEtiqueta().Exibir(Util.EmitentePadrao.idEmitente);
            cboImpressora.PopularComboBoxComEnum<TipoImpressora>();
            if (!string.IsNullOrEmpty(config.NomeImpressora)) cboImpressora.SetEnum(config.NomeImpressoraWrapper);
            cboModelo.Items.Clear();
            cboModelo.Items.AddRange(Enum.GetValues(typeof(modeloBrother)).Cast<modeloBrother>().Select(x => (object)x.GetDisplayDescription()).ToArray());
            cboModelo.SelectedIndex = Math.Min(Math.Max(config.IndexTipoEtiqueta, 0), cboModelo.Items.Count - 1);
        }

        /// <summary>
        /// Prints the labels on the chosen printer and keeps the choice; returns the printer's
        /// refusal, or null when the labels were sent.
        /// </summary>
        public static string Imprimir(zCaixaCombo cboImpressora, ComboBox cboModelo, IEnumerable<IItemEtiqueta> itens, bool exibirPreco)
        {
            var tipo = cboImpressora.GetSelectedItemEnum<TipoImpressora>();
            var bll = new BLLConfigImpressaoEtiqueta();
            bll.Excluir(WhereCollection<ConfigImpressaoEtiqueta>.CreateWhere(x => x.IdEmitente, Util.EmitentePadrao.idEmitente));
            bll.Gravar(new ConfigImpressaoEtiqueta { IdEmitente = Util.EmitentePadrao.idEmitente, NomeImpressoraWrapper = tipo, IndexTipoEtiqueta = cboModelo.SelectedIndex });

            var impressora = Criar(tipo, cboModelo.SelectedIndex);
            var dados = new DadosImpressao { Empresa = Util.EmitentePadrao.NomeFantasia ?? string.Empty, ListaItens = itens.ToList(), ExibirPreco = exibirPreco };
            if (!impressora.IsValid(out string mensagem, dados)) return mensagem;
            impressora.Imprimir(dados);
            return null;
        }

        public static IImpressoraEtiqueta Criar(TipoImpressora tipo, int modelo)
        {
            switch (tipo)
            {
                case TipoImpressora.Brother: return new BrotherQL800((modeloBrother)Math.Max(modelo, 0));
                case TipoImpressora.Elgin: return new ElginL42<EtiquetaUmaColuna>();
                case TipoImpressora.ElginPro: return new ElginL42Pro<EtiquetaUmaColuna>();
                case TipoImpressora.Argox_OS2140: return new Argox<EtiquetaUmaColuna>("Argox OS-2140 PPLA");
                case TipoImpressora.Argox_OS214EX: return new Argox<EtiquetaUmaColuna>("Argox OS-214EX PPLA");
                default: return new ComumA4();
            }
        }
    }
}
