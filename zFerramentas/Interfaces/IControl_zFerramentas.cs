namespace zFerramentas.Interfaces
{
    /// <summary>
    /// Controle que mostra uma mensagem de validação passada pela própria tela.
    /// </summary>
    public interface IControl_zFerramentas
    {
        void Validacao(string message);
    }
}
