/*
 * Moves values between raw data and object properties through reflection. Conversion is
 * special-cased for properties derived from ZType and for bool, certificate, image and
 * byte-array-to-string conversions. ZType properties are written and read through a fresh instance
 * from Activator.CreateInstance, so each such type needs a public parameterless constructor. That
 * instance's SetValue, GetValue and BaseType do the conversion. Errors are wrapped in
 * ApplicationException, and the read path tags each stage 001 to 005 so the message shows which
 * step failed.
 */
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class PropertyInfoExtensions
    {
        /// <summary>
        /// Used when the value is not "True"/"False" text: it is converted to a byte and only 1
        /// counts as true. So 1 gives true, and 0 or 2 give false.
        /// </summary>
        private const int BOOL_TRUE_VALUE = 1;

        /// <summary>
        /// Set a value in a specific property info can be ZType or another type
        /// </summary>
        /// <param name="propertyInfo">Property Information</param>
        /// <param name="obj">class</param>
        /// <param name="value">value</param>
        public static void SetUnderlyingValue(this PropertyInfo propertyInfo, object obj, object value)
        {
            try
            {
                // IsSubclassOf excludes ZType itself, so a property typed exactly as ZType goes
                // through the general path.
                if (propertyInfo.PropertyType.IsSubclassOf(typeof(ZType)))
                {
                    // A new wrapper is built on every write and receives the raw value, null
                    // included.
                    ZType iZType = (ZType)Activator.CreateInstance(propertyInfo.PropertyType);
                    iZType.SetValue(value);
                    propertyInfo.SetValue(obj, iZType);
                }
                else
                {
                    if (value == null)
                    {
                        propertyInfo.SetValue(obj, value);
                        return;
                    }

                    if (propertyInfo.PropertyType == typeof(bool))
                    {
                        if (!bool.TryParse(value?.ToString(), out bool resultBool))
                            resultBool = Convert.ToByte(value) == BOOL_TRUE_VALUE;

                        propertyInfo.SetValue(obj, resultBool);
                        return;
                    }

                    if (propertyInfo.PropertyType == typeof(X509Certificate2))
                    {
                        // A value that is not a byte array leaves the property unchanged.
                        if (!(value is byte[] bytes)) return;

                        propertyInfo.SetValue(obj, X509Certificate2Extensions.ObterCertificado(bytes));
                        return;
                    }

                    if (propertyInfo.PropertyType == typeof(Image))
                    {
                        // A value that is not a byte array leaves the property unchanged.
                        if (!(value is byte[] bytes)) return;

                        // The image is created while the stream is still open. The stream is
                        // left open because the image reads from it for its whole lifetime.
                        var stream = new MemoryStream(bytes);
                        propertyInfo.SetValue(obj, Image.FromStream(stream));
                        return;
                    }

                    if (value?.GetType() == typeof(byte[]) && propertyInfo.PropertyType == typeof(string))
                    {
                        byte[] arrayBytes = value as byte[];
                        // A byte array assigned to a string property is decoded as UTF-8 text.
                        string strText = Encoding.UTF8.GetString(arrayBytes);

                        propertyInfo.SetValue(obj, strText);
                        return;
                    }

                    // The target is the unwrapped type, so an int? property given a long 5
                    // receives the int 5. Values that cannot be converted throw and are wrapped
                    // below.
                    object objectSetValue = value == null ? value : Convert.ChangeType(value, propertyInfo.GetUnderlyingType());

                    propertyInfo.SetValue(obj, objectSetValue);

                }
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw new ApplicationException(string.Format("Falha ao converter tipo: {0}, em: {1}", propertyInfo.PropertyType, value), ex);
            }
        }

        /// <summary>
        /// Recupera o valor da propriedade que pode ser tanto do type ZType,
        /// igual ao geral como não ter valor Nulo,
        /// e converter de ZType 
        /// </summary>
        /// <param name="propertyInfo">Propriedade de Retorno</param>
        /// <param name="obj">Valor da Propriedade</param>
        public static object GetUnderlyingValue(this PropertyInfo propertyInfo, object obj)
        {
            // A null target returns null without touching the property.
            if (obj is null) return null;

            object objectValue;

            try
            {
                if (propertyInfo.PropertyType == typeof(X509Certificate2))
                {
                    var certificate = (X509Certificate2)propertyInfo.GetValue(obj);
                    // A null certificate yields null.
                    return certificate?.ObterCertificado();
                }

                // Non-ZType properties are returned exactly as stored.
                if (!propertyInfo.PropertyType.IsSubclassOf(typeof(ZType)))
                    return propertyInfo.GetValue(obj);
            }
            catch (System.Exception ex)
            { throw new ApplicationException("001 - Erro ao obter valor subjacente da propriedade: " + propertyInfo.Name, ex); }


            ZType iZType;

            try
            {
                iZType = (ZType)Activator.CreateInstance(propertyInfo.PropertyType);
            }
            catch (System.Exception ex)
            { throw new ApplicationException("002 - Erro ao obter valor subjacente da propriedade: " + propertyInfo.Name, ex); }
            try
            {
                // Reads again by name from the object's runtime type rather than through
                // propertyInfo.
                objectValue = obj.GetType().GetProperty(propertyInfo.Name).GetValue(obj);
            }
            catch (System.Exception ex)
            { throw new ApplicationException("003 - Erro ao obter valor subjacente da propriedade: " + propertyInfo.Name, ex); }

            try
            {
                // The stored value is loaded into a fresh wrapper, and its GetValue supplies the
                // converted result.
                iZType.SetValue(objectValue);
            }
            catch (System.Exception ex)
            { throw new ApplicationException("004 - Erro ao obter valor subjacente da propriedade: " + propertyInfo.Name, ex); }

            try
            {
                return iZType.GetValue();
            }
            catch (System.Exception ex)
            { throw new ApplicationException(string.Format("005 - Erro ao obter valor subjacente da propriedade: {0} - Value: {1}", propertyInfo.Name, objectValue), ex); }
        }


        /// <summary>
        /// Recupera o tipo subjacente da propriedade, que pode ser tanto do type ZType
        /// quanto Nullable ou um tipo geral
        /// </summary>
        /// <param name="propertyInfo">Propriedade de Retorno</param>
        public static Type GetUnderlyingType(this PropertyInfo propertyInfo) 
        {
            // A non-ZType property with a Nullable type is unwrapped, so int? gives int, while
            // string stays string.
            if (!propertyInfo.PropertyType.IsSubclassOf(typeof(ZType)))
                return Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;

            ZType iZType = (ZType)Activator.CreateInstance(propertyInfo.PropertyType);
            // For ZType properties, the type comes from the BaseType of a throwaway instance.
            return iZType.BaseType;
        }
    }
}
