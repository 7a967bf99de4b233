/*
 * Pairs a reflected property with the object it is read from and with its Ordem, as
 * AcceraClass.MyProperties produces them.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using System.Reflection;

namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes
{
    public class AcceraPropertyType
    {
        /// <summary>
        /// False for getter-only properties such as Produtos.DescricaoFornecedor.
        /// </summary>
        public bool PropriedadeAceitaReceberValores => PropertyInfo?.SetMethod != null;

        public PropertyInfo PropertyInfo { get; set; }

        public AcceraClass AcceraObject { get; set; }

        public int Ordem { get; set; }

        public int this[int index] => this.Ordem;

        public override string ToString() => PropertyInfo?.Name;
    }
}
