/*
 * Modal picker that shows one row per dCEP entry and, when the user confirms, stores the selected
 * row's position in indice and closes with DialogResult.OK. Rows follow array order, so a row
 * index is also the array index the caller reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Auxiliar
{
    /// <summary>
    /// Lista os endereços encontrados para o logradouro pesquisado; o escolhido fica em indice
    /// </summary>
    public class frmListaCEP : Form
    {
        /// <summary>
        /// Posição, no vetor recebido, do endereço escolhido
        /// </summary>
        public int indice = 0;

        private readonly ListView lvCEP = new ListView();
        private readonly Button btnOK = new Button();

        public frmListaCEP(dCEP[] ceps)
        {
            Text = "Selecione o Endereço";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(640, 320);

            lvCEP.View = View.Details;
            lvCEP.FullRowSelect = true;
            lvCEP.MultiSelect = false;
            lvCEP.HideSelection = false;
            lvCEP.SetBounds(8, 8, 624, 270);
            lvCEP.Columns.Add("CEP", 80);
            lvCEP.Columns.Add("Logradouro", 220);
            lvCEP.Columns.Add("Bairro", 130);
            lvCEP.Columns.Add("Cidade", 140);
            lvCEP.Columns.Add("UF", 40);
            // The ?. lets a null entry still add a row, keeping row positions equal to array
            // positions.
            foreach (dCEP c in ceps)
                lvCEP.Items.Add(new ListViewItem(new[] { c?.CEP, c?.Logradouro, c?.Bairro, c?.Cidade, c?.UF }));
            // Preselecting the first row means confirming at once yields index 0.
            if (lvCEP.Items.Count > 0)
                lvCEP.Items[0].Selected = true;
            lvCEP.DoubleClick += (s, e) => Selecionar();

            btnOK.Text = "OK";
            btnOK.SetBounds(552, 286, 80, 26);
            btnOK.Click += (s, e) => Selecionar();
            // Pressing Enter also runs Selecionar through the OK button.
            AcceptButton = btnOK;

            Controls.Add(lvCEP);
            Controls.Add(btnOK);
        }

        private void Selecionar()
        {
            // With no selection, as with an empty array, indice keeps its value (0 by default),
            // yet the dialog still returns OK.
            if (lvCEP.SelectedIndices.Count > 0)
                indice = lvCEP.SelectedIndices[0];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
