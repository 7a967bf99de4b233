/*
 * Filters a list of person grid rows by the text in txtPessoa, keeping any row where one of its
 * name, contact, document, phone, address or state fields contains that text, ignoring case.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;


namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form{

    /// <summary>
    /// Delegate with the same signature as CarregaPessoas.
    /// </summary>
    private delegate void CarregarPessoas(List<GENOMA.Modelos.PessoasGrid> dtPessoas);

    private void CarregaPessoas(List<GENOMA.Modelos.PessoasGrid> dtPessoas = null)
        {
                // Lowering both the search text and each field makes the match case-insensitive;
                // empty text matches any row with a non-null field.
                string termo = txtPessoa.Text.ToLower();
                // A null list filters as empty. A null field gives null, which fails == true and
                // is skipped without throwing; text "ana" matches Nome "Mariana".
                var dtPessoasFiltrados = (dtPessoas ?? new List<GENOMA.Modelos.PessoasGrid>()).Where(
                    p =>
                        p.Nome?.ToLower().Contains(termo) == true ||
                        p.Fantasia?.ToLower().Contains(termo) == true ||
                        p.Contato?.ToLower().Contains(termo) == true ||
                        p.CPFCNPJ?.ToLower().Contains(termo) == true ||
                        p.RGIE?.ToLower().Contains(termo) == true ||
                        p.TelefoneCom?.ToLower().Contains(termo) == true ||
                        p.TelefoneRes?.ToLower().Contains(termo) == true ||
                        p.Celular?.ToLower().Contains(termo) == true ||
                        p.Logradouro?.ToLower().Contains(termo) == true ||
                        p.Numero?.ToLower().Contains(termo) == true ||
                        p.Bairro?.ToLower().Contains(termo) == true ||
                        p.Cidade?.ToLower().Contains(termo) == true ||
                        p.idUF?.ToLower().Contains(termo) == true
                   ).ToList();
        }
    }
}
