
namespace GENOMA.UserInterface
{
    // Controls that InitializeComponent builds and no other slice of frmTitulosBaixa declares.
    partial class frmTitulosBaixa
    {
        private zFerramentas.zCaixaValores txtValor;
    }
}
