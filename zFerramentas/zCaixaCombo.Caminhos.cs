using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace zFerramentas
{
    /// <summary>
    /// The screens bind the combo to a DataSet through member paths, as WinForms does on .NET:
    /// "Tabela.Coluna" lists the table's rows, and "Tabela.Relacao.Coluna" the child rows of the
    /// row chosen in the combo bound to "Tabela" on the same DataSet (master and detail, e.g. state
    /// and city). Mono's list controls take no such paths, so the combo resolves them itself.
    /// </summary>
    public partial class zCaixaCombo
    {
        private static readonly ConditionalWeakTable<DataSet, Dictionary<string, zCaixaCombo>> mestres = new ConditionalWeakTable<DataSet, Dictionary<string, zCaixaCombo>>();
        private DataSet dataSet;
        private string exibir, valor;
        private zCaixaCombo mestre;

        public new object DataSource
        {
            get => (object)dataSet ?? base.DataSource;
            set { dataSet = value as DataSet; if (dataSet == null) base.DataSource = value; else Vincular(); }
        }

        public new string DisplayMember
        {
            get => exibir ?? base.DisplayMember;
            set { exibir = value; if (dataSet == null) base.DisplayMember = value; else Vincular(); }
        }

        public new string ValueMember
        {
            get => valor ?? base.ValueMember;
            set { valor = value; if (dataSet == null) base.ValueMember = value; else Vincular(); }
        }

        private void Vincular()
        {
            string membro = exibir ?? valor;
            if (string.IsNullOrEmpty(membro) || !membro.Contains('.')) return;
            string caminho = membro.Substring(0, membro.LastIndexOf('.'));
            int ponto = caminho.LastIndexOf('.');
            if (ponto < 0)
            {
                mestres.GetOrCreateValue(dataSet)[caminho] = this;
                Ligar(dataSet.Tables[caminho]);
                return;
            }
            if (mestre != null) mestre.SelectedIndexChanged -= Mestre_SelectedIndexChanged;
            mestres.GetOrCreateValue(dataSet).TryGetValue(caminho.Substring(0, ponto), out mestre);
            if (mestre != null) mestre.SelectedIndexChanged += Mestre_SelectedIndexChanged;
            Mestre_SelectedIndexChanged(mestre, System.EventArgs.Empty);
        }

        private void Mestre_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string relacao = (exibir ?? valor).Split('.').Reverse().Skip(1).First();
            Ligar((mestre?.SelectedItem as DataRowView)?.CreateChildView(relacao));
        }

        private void Ligar(object lista)
        {
            base.DataSource = lista;
            base.DisplayMember = exibir?.Substring(exibir.LastIndexOf('.') + 1) ?? string.Empty;
            base.ValueMember = valor?.Substring(valor.LastIndexOf('.') + 1) ?? string.Empty;
        }
    }
}
