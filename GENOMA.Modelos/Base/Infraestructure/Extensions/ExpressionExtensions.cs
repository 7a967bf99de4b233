using System;
using System.Linq.Expressions;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class ExpressionExtensions
    {
        /// <summary>
        /// Retorna o Nome do Membro a partir do Lambda
        /// </summary>
        /// <param name="method"></param>
        public static string GetMemberName(this Expression method)
            => method?.GetMemberInfo()?.Member?.Name;

        /// <summary>
        /// Recupera os Membros do Objeto e retorna um Tipo MemberExpression com as informações do membro
        /// </summary>
        /// <param name="method"></param>
        public static MemberExpression GetMemberInfo(this Expression method)
        {
            // The lambda must be a member access, or a conversion of one. Boxing a value type
            // wraps the body in a Convert node.
            if (method == null) throw new ArgumentNullException("method");

            // Any expression that is not a lambda is rejected with the same exception type as
            // null.
            if (!(method is LambdaExpression lambda)) throw new ArgumentNullException("method");

            MemberExpression memberExpr = null;

            if (lambda.Body.NodeType == ExpressionType.Convert)
            {
                memberExpr = ((UnaryExpression)lambda.Body).Operand as MemberExpression;
            }
            else if (lambda.Body.NodeType == ExpressionType.MemberAccess)
            {
                memberExpr = lambda.Body as MemberExpression;
            }

            // A method call or a nested conversion leaves memberExpr null and is rejected here.
            if (memberExpr == null) throw new ArgumentNullException("method");

            return memberExpr;
        }
    }
}
