using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Raccolta di helpers per le espressioni.
    /// </summary>
    public static class ExpressionsHelper
    {
        /// <summary>
        /// Ritorna il nome della proprietà contenuto nella lambda expression passata.
        /// </summary>
        /// <typeparam name="TProperty">
        /// Tipo proprietà.
        /// </typeparam>
        /// <param name="property">
        /// Lambda expression con la proprietà.
        /// </param>
        /// <returns>
        /// Il membro come stringa.
        /// </returns>
        public static string GetPropertyName<TProperty>(Expression<Func<TProperty, object>> property)
        {
           // Value-type properties are boxed to object, which puts a Convert node around the
           // member access. GetMemberInfo unwraps it.
           return GetMemberInfo(property).Name;
        }

        /// <summary>
        /// Ritorna il nome della proprietà contenuto nella lambda expression passata.
        /// </summary>
        /// <typeparam name="TProperty">
        /// Tipo proprietà.
        /// </typeparam>
        /// <param name="property">
        /// Lambda expression con la proprietà.
        /// </param>
        /// <returns>
        /// Il membro come stringa.
        /// </returns>
        public static string GetPropertyName<TProperty>(Expression<Func<TProperty>> property)
        {
            return GetMemberInfo(property).Name;
        }

        /// <summary>
        /// Ritorna il meber info della lambda expression passata.
        /// </summary>
        /// <param name="expression">
        /// Espressione lambda.
        /// </param>
        /// <returns>
        /// Il MemberInfo passato in input.
        /// </returns>
        public static MemberInfo GetMemberInfo(Expression expression)
        {
            // The expression must be a lambda whose body is a member access, optionally wrapped in
            // a conversion. Anything else fails with an InvalidCastException.
            LambdaExpression lambda = (LambdaExpression)expression;
            MemberExpression memberExpression;
            // A UnaryExpression body is the conversion added when a property is returned as
            // object, for example x => x.Count.
            if (lambda.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = (UnaryExpression)lambda.Body;
                memberExpression = (MemberExpression)unaryExpression.Operand;
            }
            else
            {
                memberExpression = (MemberExpression)lambda.Body;
            }

            return memberExpression.Member;
        }
    }
}
