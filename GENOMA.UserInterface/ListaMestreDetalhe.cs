using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Um combo mestre e o seu detalhe ligados por uma relação do DataSet (pessoa e endereços,
    /// estado e cidades). As listas do Mono não aceitam os caminhos de relação ("Tabela.Relacao.
    /// Coluna"): o mestre recebe a tabela e o detalhe é refeito com as linhas filhas da linha
    /// escolhida a cada troca.
    /// </summary>
    internal static class ListaMestreDetalhe
    {
        private static readonly ConditionalWeakTable<ComboBox, EventHandler> Ligacoes = new ConditionalWeakTable<ComboBox, EventHandler>();

        public static void Vincular(ComboBox mestre, ComboBox detalhe, DataSet ds, string tabela, string relacao,
            string exibirMestre, string valorMestre, string exibirDetalhe, string valorDetalhe)
        {
            if (Ligacoes.TryGetValue(mestre, out EventHandler anterior))
            {
                mestre.SelectedValueChanged -= anterior;
                Ligacoes.Remove(mestre);
            }
            EventHandler filhos = (s, e) => detalhe.DataSource = (mestre.SelectedItem as DataRowView)?.CreateChildView(relacao);
            Ligacoes.Add(mestre, filhos);
            mestre.DisplayMember = exibirMestre;
            mestre.ValueMember = valorMestre;
            detalhe.DisplayMember = exibirDetalhe;
            detalhe.ValueMember = valorDetalhe;
            mestre.SelectedValueChanged += filhos;
            mestre.DataSource = ds.Tables[tabela];
        }
    }
}
