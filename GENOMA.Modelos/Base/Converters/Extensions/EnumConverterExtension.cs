using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.Modelos.Base.Converters.Extensions
{
    public static class EnumConverterExtension
    {
        /// <summary>
        /// A number as the enum member it describes (see EnumExtension.GetEnumByDescription), e.g.
        /// 55 as the model _55 of an XML layout.
        /// </summary>
        public static T GetEnumByDescription<T>(this int description) => EnumExtension.GetEnumByDescription<T>(description);
    }
}
