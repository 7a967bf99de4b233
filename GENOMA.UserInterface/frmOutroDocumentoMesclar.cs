namespace GENOMA.UserInterface
{
    /// <summary>
    /// A mesclagem dos atendimentos abertos escolhidos na lista de outros documentos
    /// (ctrRelatOutrosDocumentos): a mesma de frmAtendimentosMesclar, para atendimentos que não
    /// são DAV.
    /// </summary>
    public class frmOutroDocumentoMesclar : frmAtendimentosMesclar
    {
        public frmOutroDocumentoMesclar(long[] ids) : base(ids, false)
        {
            Text = "Mesclar atendimentos";
        }
    }
}
