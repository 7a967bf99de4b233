/*
 * Describes one column of a table or view, with its constraint name and separate foreign-key and
 * primary-key flags.
 */
namespace GENOMA.Modelos
{
    public class EstruturaTablesViews
    {
        public TablesViews Tipo { get; set; }

        public string Nome { get; set; }

        public string Coluna { get; set; }

        public string Constraint_Name { get; set; }

        public bool FK { get; set; }

        public bool PK { get; set; }
    }
}
