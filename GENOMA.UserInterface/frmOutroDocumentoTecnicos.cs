using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os técnicos que executam um serviço (item tipo 9): a lista de técnicos com os já escolhidos
    /// marcados. Quem abre a tela lê os marcados em listaTecnicos (InsereItens, Cod = idPessoa).
    /// </summary>
    public partial class frmOutroDocumentoTecnicos : Form
    {
        /// <summary>Ao incluir: os técnicos da escolha anterior, sobre a lista dada.</summary>
        public frmOutroDocumentoTecnicos(long[] idTecnicos, List<PessoasIdNome> tecnicos)
        {
            InitializeComponent();
            foreach (var tecnico in tecnicos ?? new List<PessoasIdNome>())
            {
                long id = tecnico.Id ?? 0;
                listaTecnicos.Items.Add(new InsereItens { Cod = id, Texto = tecnico.Nome }, idTecnicos?.Contains(id) ?? false);
            }
        }

        /// <summary>Ao alterar: os técnicos gravados no item.</summary>
        public frmOutroDocumentoTecnicos(AtendimentosItens item)
            : this(item?.idsTecnicos, new BLLPessoas().ListarTecnico(false))
        {
        }

        private void btOk_Click(object sender, EventArgs e) => Close();
    }
}
