/*
 * Shows two XML texts side by side, the original read-only on the left and an editable copy on the
 * right, and colours their differences using diff_match_patch. The constructor loads both texts
 * and calls MakeDiff, which diffs them, rebuilds each box from the diff pieces and paints each
 * piece's background. Search boxes highlight matches but first call MakeDiff again, so old
 * highlights are wiped. Aplicar and Gravar pass the edited text to MontarClasse subscribers, which
 * are expected to set XmlClassEditado; Aplicar then reloads and validates that class.
 */
using DiffMatchPatch;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Formularios
{
    public partial class frmXmlEditor : Form
    {
        /// <summary>
        /// One coloured range of a box's text: startpos and length index into that box's Text.
        /// </summary>
        public struct Chunk
        {
            public int startpos; // Position in the input string
            public int length;
            public Color BackColor;
        }

        /// <summary>
        /// Starts as an empty delegate, so invoking it with no subscribers does nothing.
        /// </summary>
        public event Modelos.Base.Infraestructure.Events.Handler.DataItemEventHandler<string> MontarClasse
            = delegate { };
        private diff_match_patch DIFF = new diff_match_patch();
        private List<Diff> diffs;
        private List<Chunk> chunklist1;
        private List<Chunk> chunklist2;
        /// <summary>
        /// Indexed by (int)Operation, whose library order is DELETE=0, INSERT=1, EQUAL=2; equal
        /// text stays white and text found in only one side gets LightGreen.
        /// </summary>
        private Color[] colors1 = { Color.LightGreen, Color.LightSalmon, Color.White };
        private Color[] colors2 = { Color.LightSalmon, Color.LightGreen, Color.White };
        public frmXmlEditor(XmlSources.Classes.Bases.Interfaces.IXmlClass xmlClassOriginal, XmlSources.Classes.Bases.Interfaces.IXmlClass xmlClassEditado)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // The signature is removed before display, so it is not part of the comparison.
            RTB1.Text = xmlClassOriginal?.RemoverAssinatura()?.XmlIdentado?.Trim();
            RTB2.Text = xmlClassEditado?.RemoverAssinatura()?.XmlIdentado?.Trim();
            XmlClassEditado = xmlClassEditado;

            MakeDiff();


        }
        /// <summary>
        /// Rebuilding replaces each box's text, so any search highlight or selection is lost.
        /// </summary>
        private void MakeDiff()
        {
            diffs = DIFF.diff_main(RTB1.Text, RTB2.Text);
            DIFF.diff_cleanupSemanticLossless(diffs);
            chunklist1 = CollectChunks(RTB1);
            chunklist2 = CollectChunks(RTB2);
            paintChunks(RTB1, chunklist1, lblOriginal);
            paintChunks(RTB2, chunklist2, lblEditado);
            // Painting leaves the last chunk selected; this clears it.
            RTB1.SelectionLength = 0;
            RTB2.SelectionLength = 0;
        }

        private void btAplicar_Click(object sender, EventArgs e)
        {
            // Resets a crimson colour left by an earlier failed attempt.
            RTB2.ForeColor = Color.Black;
            MontarClasse?.Invoke(this, new Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<string>(RTB2.Text));
            // A null class after the event means the subscriber could not build one from the text,
            // shown by crimson text.
            if (XmlClassEditado == null) RTB2.ForeColor = Color.Crimson;
            else
            {
                RTB2.Text = XmlClassEditado.XmlIdentado;
                Pesquisar(txtPesquisarEditado.Text, RTB2);
                string mensagem;
                // The cast requires the edited class to be an EnvioXmlClassNfe.
                var result = new BLL.NotasFiscais.BLLNfe(EmitentePadrao.Certificado).IsValid((XmlSources.Classes.Bases.EnvioXmlClassNfe)XmlClassEditado, out mensagem);
                if (!result) MessageBox.Show("Falha ao validar xml\n" + mensagem, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the box and appends each diff piece belonging to that side: the original skips
        /// INSERTs and the edited skips DELETEs. For "abc" against "abXc" the diffs are EQUAL "ab",
        /// INSERT "X", EQUAL "c", giving the edited box chunks (0,2,White), (2,1,LightGreen),
        /// (3,1,White).
        /// </summary>
        private List<Chunk> CollectChunks(RichTextBox RTB)
        {

            RTB.Text = "";
            var theChunks = new List<Chunk>();
            foreach (Diff aDiff in diffs)
            {
                if (RTB == RTB2 && aDiff.operation == Operation.DELETE) continue;
                else if (RTB == RTB1 && aDiff.operation == Operation.INSERT) continue;
                Chunk auxChunk;
                // The text length before appending is where this piece begins.
                int startpos = RTB.TextLength;
                RTB.AppendText(aDiff.text);
                auxChunk.startpos = startpos;
                auxChunk.length = aDiff.text.Length;
                auxChunk.BackColor = RTB == RTB1 ? colors1[(int)aDiff.operation] : colors2[(int)aDiff.operation];
                theChunks.Add(auxChunk);
            }
            return theChunks;
        }

        private void paintChunks(RichTextBox RTB, List<Chunk> theChunks, Label lbl)
        {
            lbl.ForeColor = Color.White;
            foreach (Chunk thisChunk in theChunks)
            {
                RTB.Select(thisChunk.startpos, thisChunk.length);
                RTB.SelectionBackColor = thisChunk.BackColor;
                // The label keeps the colour of the last changed chunk and stays white when
                // nothing differs.
                if (thisChunk.BackColor != Color.White) lbl.ForeColor = thisChunk.BackColor;
            }

        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // The result is not checked; the form closes whatever the subscriber does.
            MontarClasse?.Invoke(this, new Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<string>(RTB2.Text));
            Close();
        }

        public XmlSources.Classes.Bases.Interfaces.IXmlClass XmlClassEditado { get; set; }

        private void frmXmlEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtPesquisarOriginal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar(txtPesquisarOriginal.Text, RTB1);
                e.Handled = true;
                // Suppressing the key press keeps Enter from reaching the text box.
                e.SuppressKeyPress = true;
            }
        }

        private void txtPesquisarEditado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar(txtPesquisarEditado.Text, RTB2);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Matches are found case-insensitively and do not overlap: the next search starts after
        /// each match, so "aa" in "aaa" is found once. Because MakeDiff redraws both boxes, a
        /// search in one box also clears highlights in the other.
        /// </summary>
        private void Pesquisar(string word, RichTextBox myRtb)
        {
            MakeDiff();
            if (string.IsNullOrWhiteSpace(word)) return;
            var selectionStart = myRtb.SelectionStart;

            int matchPos = 0;

            while (matchPos != -1)
            {
                var findPosition = myRtb.Text.ToLower().IndexOf(word.ToLower(), matchPos);
                if (findPosition == -1) break;

                myRtb.Select(findPosition, word.Length);
                myRtb.SelectionColor = Color.White;
                myRtb.SelectionBackColor = Color.Blue;

                matchPos = findPosition + word.Length;
            }

            myRtb.SelectionStart = selectionStart;
            myRtb.SelectionLength = 0;
            // Sets the background for text typed at the restored caret.
            myRtb.SelectionBackColor = Color.White;
        }

        private void lblPesquisarOriginal_MouseDown(object sender, MouseEventArgs e)
        {
            txtPesquisarOriginal.Focus();
        }

        private void lblPesquisarEditado_MouseDown(object sender, MouseEventArgs e)
        {
            txtPesquisarEditado.Focus();
        }

        private void txtPesquisarOriginal_TextChanged(object sender, EventArgs e)
        {
            // The placeholder label shows only while the box is blank, and the clear button only
            // while it is not.
            var value = string.IsNullOrWhiteSpace(txtPesquisarOriginal.Text);
            lblPesquisarOriginal.Visible = value;
            btLimparPesquisaOriginal.Visible = !value;
            Pesquisar(txtPesquisarOriginal.Text, RTB1);
        }

        private void txtPesquisarEditado_TextChanged(object sender, EventArgs e)
        {
            var value = string.IsNullOrWhiteSpace(txtPesquisarEditado.Text);
            lblPesquisarEditado.Visible = value;
            btLimparPesquisaEditado.Visible = !value;
            Pesquisar(txtPesquisarEditado.Text, RTB2);
        }

        private void btLimparPesquisaEditado_Click(object sender, EventArgs e)
        {
            // Emptying the text raises TextChanged, which resets the highlights and the
            // placeholder.
            txtPesquisarEditado.Text = string.Empty;
            txtPesquisarEditado.Focus();
        }

        private void btLimparPesquisaOriginal_Click(object sender, EventArgs e)
        {
            txtPesquisarOriginal.Text = string.Empty;
            txtPesquisarOriginal.Focus();
        }

        private void frmXmlEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Works from any control because KeyPreview is on.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            // The edited side becomes identical, so the redraw shows no differences.
            RTB2.Text = RTB1.Text;
            MakeDiff();
        }
    }
}
