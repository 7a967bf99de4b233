namespace GENOMA.Modelos
{
    /// <summary>
    /// A person's id and name, as listed for pickers (attendants, technicians, users...).
    /// </summary>
    public class PessoasIdNome
    {
        public long? Id { get; set; }
        public string Nome { get; set; }
    }
}
