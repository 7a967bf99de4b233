
namespace GENOMA.UserInterface
{
    // Controls that InitializeComponent builds but no slice of frmTitulosBaixa declares (their field
    // declarations are absent from the first commit).
    partial class frmTitulosBaixa
    {
        private zFerramentas.zCaixaValores txtValor;
    }
}
